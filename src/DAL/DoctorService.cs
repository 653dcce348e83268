/*
 * Data access for Doctor. Each method passes straight to DBHelper with Doctor as the type, so SQL
 * targets the Doctor table and the key is chosen by DBHelper's Key rule. InsertDoctor costs two
 * round trips: the insert, then a reload.
 */
using System.Collections.Generic;
using System.Data;
using Models;

namespace DAL
{
    public static class DoctorService
    {
        /// <summary>
        /// 添加对象，返回新主键
        /// </summary>
        public static int AddDoctor(Doctor doctor)
        {
            return DBHelper.Add(doctor);
        }

        /// <summary>
        /// 插入对象，返回带主键的已存对象
        /// </summary>
        public static Doctor InsertDoctor(Doctor doctor)
        {
            // The row is reloaded by the new key, so the returned object holds the row as stored,
            // key included; it is null if the row is gone by then.
            return GetDoctorById(DBHelper.Add(doctor));
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        public static void DeleteDoctor(Doctor doctor)
        {
            // Only the model's key value is used; its other properties are ignored.
            DBHelper.Delete(doctor);
        }

        /// <summary>
        /// 根据对象Id删除对象，返回删除行数
        /// </summary>
        public static int DeleteDoctorById(int id)
        {
            return DBHelper.DeleteById<Doctor>(id);
        }

        /// <summary>
        /// 修改对象，返回受影响行数
        /// </summary>
        public static int ModifyDoctor(Doctor doctor)
        {
            return DBHelper.Modify(doctor);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static IList<Doctor> GetAllDoctors()
        {
            // A null condition selects every row, ordered by key.
            return DBHelper.GetList<Doctor>(null);
        }

        /// <summary>
        /// 根据对象Id加载指定对象，不存在时返回 null
        /// </summary>
        public static Doctor GetDoctorById(int id)
        {
            return DBHelper.GetById<Doctor>(id);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static DataSet GetAllDoctorsDS()
        {
            return DBHelper.GetDataSet<Doctor>(null);
        }

        /// <summary>
        /// 根据存储过程获取信息
        /// </summary>
        public static DataSet ProcSelDoctors(string procName)
        {
            // procName runs as a stored procedure with no parameters, and each result set it
            // returns becomes a table in the DataSet.
            return DBHelper.GetDataSet(procName, CommandType.StoredProcedure);
        }
    }
}
