/*
 * Data access for OnLineConsult. Each method is a direct call into DBHelper with OnLineConsult as
 * the type, so SQL targets that table and rows map to the class by property name.
 * InsertOnLineConsult returns the row reloaded after the insert, not the argument.
 */
using System.Collections.Generic;
using System.Data;
using Models;

namespace DAL
{
    public static class OnLineConsultService
    {
        /// <summary>
        /// 添加对象，返回新主键
        /// </summary>
        public static int AddOnLineConsult(OnLineConsult onLineConsult)
        {
            return DBHelper.Add(onLineConsult);
        }

        /// <summary>
        /// 插入对象，返回带主键的已存对象
        /// </summary>
        public static OnLineConsult InsertOnLineConsult(OnLineConsult onLineConsult)
        {
            // After the insert, the new key is used to read the row back, so the result holds the
            // stored values.
            return GetOnLineConsultById(DBHelper.Add(onLineConsult));
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        public static void DeleteOnLineConsult(OnLineConsult onLineConsult)
        {
            // The row is chosen by the key property alone.
            DBHelper.Delete(onLineConsult);
        }

        /// <summary>
        /// 根据对象Id删除对象，返回删除行数
        /// </summary>
        public static int DeleteOnLineConsultById(int id)
        {
            // Returns 0 when nothing has that id.
            return DBHelper.DeleteById<OnLineConsult>(id);
        }

        /// <summary>
        /// 修改对象，返回受影响行数
        /// </summary>
        public static int ModifyOnLineConsult(OnLineConsult onLineConsult)
        {
            // Every non-key property is written, so a null property sets its column to NULL.
            return DBHelper.Modify(onLineConsult);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static IList<OnLineConsult> GetAllOnLineConsults()
        {
            // A null condition lists all consults in key order.
            return DBHelper.GetList<OnLineConsult>(null);
        }

        /// <summary>
        /// 根据对象Id加载指定对象，不存在时返回 null
        /// </summary>
        public static OnLineConsult GetOnLineConsultById(int id)
        {
            // Returns null when the id matches no row.
            return DBHelper.GetById<OnLineConsult>(id);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static DataSet GetAllOnLineConsultsDS()
        {
            // Same rows as GetAllOnLineConsults, returned as a DataSet.
            return DBHelper.GetDataSet<OnLineConsult>(null);
        }

        /// <summary>
        /// 根据存储过程获取信息
        /// </summary>
        public static DataSet ProcSelOnLineConsults(string procName)
        {
            // The named procedure runs without parameters; each result set becomes a table.
            return DBHelper.GetDataSet(procName, CommandType.StoredProcedure);
        }
    }
}
