/*
 * Data access for H_Offic rows. Each call goes to DBHelper with H_Offic as the type argument, so
 * SQL targets table H_Offic. Typed lists are built by reflection, while the DS method returns the
 * table's rows as read.
 */
using System.Collections.Generic;
using System.Data;
using Models;

namespace DAL
{
    public static class H_OfficService
    {
        /// <summary>
        /// 添加对象，返回新主键
        /// </summary>
        public static int AddH_Offic(H_Offic h_Offic)
        {
            return DBHelper.Add(h_Offic);
        }

        /// <summary>
        /// 插入对象，返回带主键的已存对象
        /// </summary>
        public static H_Offic InsertH_Offic(H_Offic h_Offic)
        {
            // GetH_OfficById reloads by the key from DBHelper.Add, so the returned object is a new
            // instance, not the argument.
            return GetH_OfficById(DBHelper.Add(h_Offic));
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        public static void DeleteH_Offic(H_Offic h_Offic)
        {
            // Only the key property of the argument is read.
            DBHelper.Delete(h_Offic);
        }

        /// <summary>
        /// 根据对象Id删除对象，返回删除行数
        /// </summary>
        public static int DeleteH_OfficById(int id)
        {
            // Returns the number of rows removed, 0 if the id is absent.
            return DBHelper.DeleteById<H_Offic>(id);
        }

        /// <summary>
        /// 修改对象，返回受影响行数
        /// </summary>
        public static int ModifyH_Offic(H_Offic h_Offic)
        {
            // The row is matched by key; this returns 0 if that key no longer exists.
            return DBHelper.Modify(h_Offic);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static IList<H_Offic> GetAllH_Offics()
        {
            // No condition is given, so all offices come back in key order.
            return DBHelper.GetList<H_Offic>(null);
        }

        /// <summary>
        /// 根据对象Id加载指定对象，不存在时返回 null
        /// </summary>
        public static H_Offic GetH_OfficById(int id)
        {
            return DBHelper.GetById<H_Offic>(id);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static DataSet GetAllH_OfficsDS()
        {
            // These are the same rows as GetAllH_Offics, but as a DataSet whose columns come
            // straight from the table.
            return DBHelper.GetDataSet<H_Offic>(null);
        }

        /// <summary>
        /// 根据存储过程获取信息
        /// </summary>
        public static DataSet ProcSelH_Offics(string procName)
        {
            // The procedure runs with no parameters.
            return DBHelper.GetDataSet(procName, CommandType.StoredProcedure);
        }
    }
}
