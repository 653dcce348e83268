using System.Collections.Generic;
using Models;
using DAL;
using System.Data;

namespace BLL
{
    /// <summary>
    /// Forwards HospitalUser operations to the static HospitalUserService methods in DAL: the usual
    /// add, insert, delete, modify and load calls, plus AdminLogin, which passes a name and
    /// password down and returns the list the data layer builds. Arguments and results go through
    /// unchanged, and no state is held, so any call can be made at any time. Each catch rethrows
    /// with a bare throw, keeping the original exception and stack trace for the caller.
    /// </summary>
    public static class HospitalUserManager
    {
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="hospitalUser"></param>
        /// <returns></returns>
        public static int AddHospitalUser(HospitalUser hospitalUser)
        {
            // The class keeps no fields, including no record of a logged-in user; AdminLogin's
            // result must be kept by the caller if it is needed later.
            try
            {
                // The int result is HospitalUserService's own and is not read here.
                return HospitalUserService.AddHospitalUser(hospitalUser);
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
        /// <param name="hospitalUser"></param>
        /// <returns></returns>
        public static HospitalUser InsertHospitalUser(HospitalUser hospitalUser)
        {
            try
            {
                // This returns a HospitalUser object rather than AddHospitalUser's int.
                return HospitalUserService.InsertHospitalUser(hospitalUser);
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
        /// <param name="hospitalUser"></param>
        public static void DeleteHospitalUser(HospitalUser hospitalUser)
        {
            try
            {
                // The method is void, so a failure reaches the caller only as an exception.
                HospitalUserService.DeleteHospitalUser(hospitalUser);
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
        public static int DeleteHospitalUserById(int id)
        {
            try
            {
                // This deletes by key and hands back the data layer's int unexamined.
                return HospitalUserService.DeleteHospitalUserById(id);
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
        /// <param name="hospitalUser"></param>
        /// <returns></returns>
        public static int ModifyHospitalUser(HospitalUser hospitalUser)
        {
            try
            {
                // The full object is forwarded; no field or null check happens first.
                return HospitalUserService.ModifyHospitalUser(hospitalUser);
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
        public static IList<HospitalUser> GetAllHospitalUsers()
        {
            try
            {
                // The list comes back exactly as HospitalUserService returns it.
                return HospitalUserService.GetAllHospitalUsers();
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
        public static HospitalUser GetHospitalUserById(int id)
        {
            try
            {
                // An unknown id gets no special handling; the caller receives what the data layer
                // returns.
                return HospitalUserService.GetHospitalUserById(id);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }

        /// <summary>
        /// 管理员登录
        /// </summary>
        /// <param name="name"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public static List<HospitalUser> AdminLogin(string name, string pwd)
        {
            try
            {
                // name and pwd go to the data layer exactly as given, with no trimming or empty
                // check, and the result is a List rather than a single user, so the caller decides
                // what an empty list or one with several entries means for the login.
                return HospitalUserService.AdminLogin(name, pwd);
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
        public static DataSet GetAllHospitalUsersDS()
        {
            try
            {
                // This is the DataSet form of the full user load, for table-based callers.
                return HospitalUserService.GetAllHospitalUsersDS();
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
        public static DataSet ProcSelHospitalUsers(string procName)
        {
            try
            {
                // The procedure name is forwarded unchanged and is not checked here.
                return HospitalUserService.ProcSelHospitalUsers(procName);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }
    }
}
