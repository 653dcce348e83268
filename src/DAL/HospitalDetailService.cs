/*
 * Data access for HospitalDetail. Every method is a single call into DBHelper with HospitalDetail
 * as the type, so that class name is the table and its properties are the columns. Insert pairs
 * DBHelper.Add with a lookup by the new key, and the DS and Proc methods return raw DataSets
 * instead of objects.
 */
using System.Collections.Generic;
using System.Data;
using Models;

namespace DAL
{
    public static class HospitalDetailService
    {
        /// <summary>
        /// 添加对象，返回新主键
        /// </summary>
        public static int AddHospitalDetail(HospitalDetail hospitalDetail)
        {
            return DBHelper.Add(hospitalDetail);
        }

        /// <summary>
        /// 插入对象，返回带主键的已存对象
        /// </summary>
        public static HospitalDetail InsertHospitalDetail(HospitalDetail hospitalDetail)
        {
            // The row is reloaded by the key DBHelper.Add returns, so the result reflects what was
            // stored.
            return GetHospitalDetailById(DBHelper.Add(hospitalDetail));
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        public static void DeleteHospitalDetail(HospitalDetail hospitalDetail)
        {
            // Only the key property of the argument is used to find the row.
            DBHelper.Delete(hospitalDetail);
        }

        /// <summary>
        /// 根据对象Id删除对象，返回删除行数
        /// </summary>
        public static int DeleteHospitalDetailById(int id)
        {
            // Returns 0 when nothing has that id.
            return DBHelper.DeleteById<HospitalDetail>(id);
        }

        /// <summary>
        /// 修改对象，返回受影响行数
        /// </summary>
        public static int ModifyHospitalDetail(HospitalDetail hospitalDetail)
        {
            // Every non-key property is written, so nulls on the model become NULL in the row.
            return DBHelper.Modify(hospitalDetail);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static IList<HospitalDetail> GetAllHospitalDetails()
        {
            // A null condition returns all rows in key order.
            return DBHelper.GetList<HospitalDetail>(null);
        }

        /// <summary>
        /// 根据对象Id加载指定对象，不存在时返回 null
        /// </summary>
        public static HospitalDetail GetHospitalDetailById(int id)
        {
            // Returns null when no row has that id.
            return DBHelper.GetById<HospitalDetail>(id);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static DataSet GetAllHospitalDetailsDS()
        {
            // The rows come back as a DataSet, keeping the table's own column names.
            return DBHelper.GetDataSet<HospitalDetail>(null);
        }

        /// <summary>
        /// 根据存储过程获取信息
        /// </summary>
        public static DataSet ProcSelHospitalDetails(string procName)
        {
            // The named procedure is called with no parameters; each result set becomes a table.
            return DBHelper.GetDataSet(procName, CommandType.StoredProcedure);
        }
    }
}
