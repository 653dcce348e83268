/*
 * Forwards create, read, update and delete calls for Doctor records to the static DoctorService
 * methods in DAL, making one call per method and passing arguments and results through unchanged.
 * Records come back as Doctor instances, as an IList<Doctor>, or as a DataSet for callers that
 * work with tables. Each call sits in a try whose catch rethrows with a bare throw, so exceptions
 * reach the caller with their original stack trace.
 */
using System.Collections.Generic;
using Models;
using DAL;
using System.Data;

namespace BLL
{
    /// <summary>
    /// The class holds no fields, so calls share no state and none must come before another.
    /// </summary>
    public static class DoctorManager
    {
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="doctor"></param>
        /// <returns></returns>
        public static int AddDoctor(Doctor doctor)
        {
            try
            {
                // The int comes straight from DoctorService.AddDoctor; this layer never reads it,
                // so its meaning is set there.
                return DoctorService.AddDoctor(doctor);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 插入对象
        /// </summary>
        /// <param name="doctor"></param>
        /// <returns></returns>
        public static Doctor InsertDoctor(Doctor doctor)
        {
            try
            {
                // Unlike AddDoctor, this returns a Doctor object from the data layer rather than
                // an int.
                return DoctorService.InsertDoctor(doctor);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="doctor"></param>
        public static void DeleteDoctor(Doctor doctor)
        {
            try
            {
                // The method returns nothing, so a caller learns of a failure only through the
                // rethrown exception; DeleteDoctorById returns an int instead.
                DoctorService.DeleteDoctor(doctor);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 根据对象ID删除对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int DeleteDoctorById(int id)
        {
            try
            {
                // It needs only the key, so a caller does not have to load a Doctor before
                // deleting it.
                return DoctorService.DeleteDoctorById(id);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="doctor"></param>
        /// <returns></returns>
        public static int ModifyDoctor(Doctor doctor)
        {
            try
            {
                return DoctorService.ModifyDoctor(doctor);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        /// <returns></returns>
        public static IList<Doctor> GetAllDoctors()
        {
            try
            {
                // The list is returned exactly as DoctorService builds it; whether it can be empty
                // or null is decided there.
                return DoctorService.GetAllDoctors();
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 根据对象ID加载指定对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Doctor GetDoctorById(int id)
        {
            try
            {
                // No missing-record handling happens here, so whatever DoctorService returns for
                // an unknown id reaches the caller.
                return DoctorService.GetDoctorById(id);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        /// <returns></returns>
        public static DataSet GetAllDoctorsDS()
        {
            try
            {
                // This returns a DataSet rather than an IList<Doctor>, for callers that bind to
                // tables instead of Doctor objects.
                return DoctorService.GetAllDoctorsDS();
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 根据存储过程获取信息
        /// </summary>
        /// <param name="procName"></param>
        /// <returns></returns>
        public static DataSet ProcSelDoctors(string procName)
        {
            try
            {
                // procName is passed on as a plain string with no check here; which names are
                // accepted is up to the data layer.
                return DoctorService.ProcSelDoctors(procName);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }
    }
}
