/*
 * Data access for Science. Each method is a thin wrapper over DBHelper with Science as the type,
 * so SQL targets the Science table and the key follows DBHelper's Key rule. InsertScience adds a
 * second query to read the new row back.
 */
using System.Collections.Generic;
using System.Data;
using Models;

namespace DAL
{
    public static class ScienceService
    {
        /// <summary>
        /// 添加对象，返回新主键
        /// </summary>
        public static int AddScience(Science science)
        {
            return DBHelper.Add(science);
        }

        /// <summary>
        /// 插入对象，返回带主键的已存对象
        /// </summary>
        public static Science InsertScience(Science science)
        {
            // The key from DBHelper.Add is used to reload the row, so the result reflects what was
            // stored.
            return GetScienceById(DBHelper.Add(science));
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        public static void DeleteScience(Science science)
        {
            // The row is matched by the model's key property only.
            DBHelper.Delete(science);
        }

        /// <summary>
        /// 根据对象Id删除对象，返回删除行数
        /// </summary>
        public static int DeleteScienceById(int id)
        {
            // Returns 0 when no row has that id.
            return DBHelper.DeleteById<Science>(id);
        }

        /// <summary>
        /// 修改对象，返回受影响行数
        /// </summary>
        public static int ModifyScience(Science science)
        {
            // Every non-key column is set from the model, so nulls become NULL.
            return DBHelper.Modify(science);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static IList<Science> GetAllSciences()
        {
            // A null condition yields every row in key order.
            return DBHelper.GetList<Science>(null);
        }

        /// <summary>
        /// 根据对象Id加载指定对象，不存在时返回 null
        /// </summary>
        public static Science GetScienceById(int id)
        {
            // Returns null when the id has no row.
            return DBHelper.GetById<Science>(id);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static DataSet GetAllSciencesDS()
        {
            return DBHelper.GetDataSet<Science>(null);
        }

        /// <summary>
        /// 根据存储过程获取信息
        /// </summary>
        public static DataSet ProcSelSciences(string procName)
        {
            // The procedure is run with no parameters, and each result set fills one table.
            return DBHelper.GetDataSet(procName, CommandType.StoredProcedure);
        }
    }
}
