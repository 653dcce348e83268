/*
 * Data access for H_new through DBHelper. Besides the generic create, read, update and delete
 * calls, it filters the DataSet listing by the IsNew column. Typed lists are built by reflection
 * from each row, while DataSets are returned as read.
 */
using System.Collections.Generic;
using System.Data;
using Models;
using MySqlConnector;

namespace DAL
{
    public static class H_newService
    {
        /// <summary>
        /// 添加对象，返回新主键
        /// </summary>
        public static int AddH_new(H_new h_new)
        {
            return DBHelper.Add(h_new);
        }

        /// <summary>
        /// 插入对象，返回带主键的已存对象
        /// </summary>
        public static H_new InsertH_new(H_new h_new)
        {
            // The row is reloaded by the key from the insert, so the result carries the stored
            // values.
            return GetH_newById(DBHelper.Add(h_new));
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        public static void DeleteH_new(H_new h_new)
        {
            // The row is deleted by the model's key value only.
            DBHelper.Delete(h_new);
        }

        /// <summary>
        /// 根据对象Id删除对象，返回删除行数
        /// </summary>
        public static int DeleteH_newById(int id)
        {
            return DBHelper.DeleteById<H_new>(id);
        }

        /// <summary>
        /// 修改对象，返回受影响行数
        /// </summary>
        public static int ModifyH_new(H_new h_new)
        {
            // Writes every non-key column, matching the row by key.
            return DBHelper.Modify(h_new);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static IList<H_new> GetAllH_news()
        {
            // A null condition means every row, ordered by key.
            return DBHelper.GetList<H_new>(null);
        }

        /// <summary>
        /// 根据对象Id加载指定对象，不存在时返回 null
        /// </summary>
        public static H_new GetH_newById(int id)
        {
            return DBHelper.GetById<H_new>(id);
        }

        /// <summary>
        /// 按 IsNew 加载新闻列表
        /// </summary>
        public static DataSet GetAllH_newsDS(string isNew)
        {
            // Unlike the other DS methods, this one takes a filter. isNew is bound as @IsNew, so
            // the SQL is SELECT * FROM `H_new` WHERE IsNew=@IsNew, ordered by the key column.
            return DBHelper.GetDataSet<H_new>("IsNew=@IsNew", new MySqlParameter("@IsNew", isNew));
        }

        /// <summary>
        /// 根据存储过程获取信息
        /// </summary>
        public static DataSet ProcSelH_news(string procName)
        {
            // Runs the named procedure without parameters and returns each of its result sets as a
            // table.
            return DBHelper.GetDataSet(procName, CommandType.StoredProcedure);
        }
    }
}
