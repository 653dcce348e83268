/*
 * Runs SQL against MySQL through MySqlConnector, opening a new connection for each call, and maps
 * model classes to tables by reflection. The generic methods treat the type name as the table,
 * each public property as a column of the same name, and the property picked by Key as the primary
 * key. Add, Modify, DeleteById and GetList build their SQL from these three. Every query ends in
 * the private Execute, which binds the parameters, opens the connection and runs a callback before
 * everything is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using MySqlConnector;

namespace DAL
{
    public static class DBHelper
    {
        /// <summary>
        /// 连接字符串：环境变量 HOSPITAL_DB，否则本机默认库
        /// </summary>
        private static string ConnectionString
        {
            get
            {
                // The value is read on every access, so a change to HOSPITAL_DB takes effect on
                // the next query.
                return Environment.GetEnvironmentVariable("HOSPITAL_DB")
                    ?? "Server=localhost;Database=hospital;User ID=hospital;Password=hospital";
            }
        }

        /// <summary>
        /// 执行查询，返回第一行第一列
        /// </summary>
        public static object ExecuteScalar(string sql, params MySqlParameter[] values)
        {
            return Execute(sql, CommandType.Text, values, cmd => cmd.ExecuteScalar());
        }

        /// <summary>
        /// 执行查询（SQL 或存储过程），返回数据集
        /// </summary>
        public static DataSet GetDataSet(string sql, CommandType type, params MySqlParameter[] values)
        {
            return Execute(sql, type, values, cmd =>
            {
                DataSet ds = new DataSet();
                // The adapter reads every result set into the DataSet while the connection is
                // still open, one table per result set.
                new MySqlDataAdapter(cmd).Fill(ds);
                return ds;
            });
        }

        /// <summary>
        /// 执行查询，返回数据表
        /// </summary>
        public static DataTable GetDataTable(string sql, params MySqlParameter[] values)
        {
            // Only the first result table is returned.
            return GetDataSet(sql, CommandType.Text, values).Tables[0];
        }

        /// <summary>
        /// 添加对象（表名即类名），返回新主键
        /// </summary>
        public static int Add<T>(T model)
        {
            // The key is left out of the column list. The trailing SELECT LAST_INSERT_ID() runs on
            // the same connection, so the scalar is the key of this insert.
            PropertyInfo[] columns = Columns<T>();
            string sql = string.Format("INSERT INTO `{0}` ({1}) VALUES ({2}); SELECT LAST_INSERT_ID();", typeof(T).Name,
                string.Join(",", columns.Select(p => "`" + p.Name + "`")), string.Join(",", columns.Select(p => "@" + p.Name)));
            return Convert.ToInt32(ExecuteScalar(sql, Values(model, columns)));
        }

        /// <summary>
        /// 按主键修改对象的所有列，返回受影响行数
        /// </summary>
        public static int Modify<T>(T model)
        {
            PropertyInfo[] columns = Columns<T>();
            // Every non-key property is written, so a null property sets its column to NULL. The
            // key is appended to the parameters because the WHERE clause names it, e.g. UPDATE
            // `Doctor` SET `Name`=@Name,... WHERE `Id`=@Id.
            string sql = string.Format("UPDATE `{0}` SET {1} WHERE `{2}`=@{2}", typeof(T).Name,
                string.Join(",", columns.Select(p => "`" + p.Name + "`=@" + p.Name)), Key<T>().Name);
            return Execute(sql, CommandType.Text, Values(model, columns.Append(Key<T>())), cmd => cmd.ExecuteNonQuery());
        }

        /// <summary>
        /// 按主键删除对象，返回删除行数
        /// </summary>
        public static int DeleteById<T>(int id)
        {
            string sql = string.Format("DELETE FROM `{0}` WHERE `{1}`=@id", typeof(T).Name, Key<T>().Name);
            return Execute(sql, CommandType.Text, new[] { new MySqlParameter("@id", id) }, cmd => cmd.ExecuteNonQuery());
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        public static void Delete<T>(T model)
        {
            // The key property's value is unboxed to int, so this works only for models whose key
            // is an int.
            DeleteById<T>((int)Key<T>().GetValue(model));
        }

        /// <summary>
        /// 按条件（无条件时为 null）查询，按主键排序，返回数据集
        /// </summary>
        public static DataSet GetDataSet<T>(string where, params MySqlParameter[] values)
        {
            // A null where leaves out the WHERE clause, and rows are ordered by the key column
            // either way.
            string sql = string.Format("SELECT * FROM `{0}`{1} ORDER BY `{2}`", typeof(T).Name, where == null ? "" : " WHERE " + where, Key<T>().Name);
            return GetDataSet(sql, CommandType.Text, values);
        }

        /// <summary>
        /// 按条件（无条件时为 null）查询，按主键排序，返回对象列表
        /// </summary>
        public static List<T> GetList<T>(string where, params MySqlParameter[] values) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in GetDataSet<T>(where, values).Tables[0].Rows)
            {
                T model = new T();
                foreach (PropertyInfo p in typeof(T).GetProperties())
                {
                    // Each public property reads the column of the same name, so the query must
                    // return one for every property. DBNull becomes null, and other values are
                    // converted to the property's type.
                    p.SetValue(model, row[p.Name] == DBNull.Value ? null : Convert.ChangeType(row[p.Name], p.PropertyType));
                }
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// 按主键加载对象，不存在时返回 null
        /// </summary>
        public static T GetById<T>(int id) where T : new()
        {
            // FirstOrDefault yields null for a class model when no row has that key.
            return GetList<T>(string.Format("`{0}`=@id", Key<T>().Name), new MySqlParameter("@id", id)).FirstOrDefault();
        }

        /// <summary>
        /// The connection and command are disposed as soon as run returns, so run must hand back a
        /// fully read result, not a live reader.
        /// </summary>
        private static TResult Execute<TResult>(string sql, CommandType type, MySqlParameter[] values, Func<MySqlCommand, TResult> run)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                cmd.CommandType = type;
                cmd.Parameters.AddRange(values);
                conn.Open();
                return run(cmd);
            }
        }

        private static PropertyInfo Key<T>()
        {
            // The key is the property Id, or else the type name plus Id (LimitId for Limit); the
            // model needs one of the two.
            return typeof(T).GetProperty("Id") ?? typeof(T).GetProperty(typeof(T).Name + "Id");
        }

        private static PropertyInfo[] Columns<T>()
        {
            // These are all public properties except the key, in reflection order; Add and Modify
            // use this list for both column names and parameter names.
            return typeof(T).GetProperties().Where(p => p.Name != Key<T>().Name).ToArray();
        }

        private static MySqlParameter[] Values(object model, IEnumerable<PropertyInfo> properties)
        {
            // Parameter names are @ plus the property name, matching the placeholders built in Add
            // and Modify. Null values become DBNull.Value so they bind as SQL NULL.
            return properties.Select(p => new MySqlParameter("@" + p.Name, p.GetValue(model) ?? DBNull.Value)).ToArray();
        }
    }
}
