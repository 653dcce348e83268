/*
 * Data access for HospitalUser through DBHelper, plus AdminLogin, which looks users up by name and
 * password together. Rows are mapped to HospitalUser by reflection, so the class properties and
 * the table columns must match by name. InsertHospitalUser returns a reloaded copy of the stored
 * row.
 */
using System.Collections.Generic;
using System.Data;
using Models;
using MySqlConnector;

namespace DAL
{
    public static class HospitalUserService
    {
        /// <summary>
        /// 添加对象，返回新主键
        /// </summary>
        public static int AddHospitalUser(HospitalUser hospitalUser)
        {
            return DBHelper.Add(hospitalUser);
        }

        /// <summary>
        /// 插入对象，返回带主键的已存对象
        /// </summary>
        public static HospitalUser InsertHospitalUser(HospitalUser hospitalUser)
        {
            // The insert is followed by a lookup on the returned key, so the result is a new
            // object read from the table.
            return GetHospitalUserById(DBHelper.Add(hospitalUser));
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        public static void DeleteHospitalUser(HospitalUser hospitalUser)
        {
            // The row is deleted by the key property; other fields do not matter.
            DBHelper.Delete(hospitalUser);
        }

        /// <summary>
        /// 根据对象Id删除对象，返回删除行数
        /// </summary>
        public static int DeleteHospitalUserById(int id)
        {
            // Returns the number of rows removed, 0 if the id is absent.
            return DBHelper.DeleteById<HospitalUser>(id);
        }

        /// <summary>
        /// 修改对象，返回受影响行数
        /// </summary>
        public static int ModifyHospitalUser(HospitalUser hospitalUser)
        {
            // All non-key columns are overwritten from the model.
            return DBHelper.Modify(hospitalUser);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static IList<HospitalUser> GetAllHospitalUsers()
        {
            // No condition is given, so every user comes back in key order.
            return DBHelper.GetList<HospitalUser>(null);
        }

        /// <summary>
        /// 根据对象Id加载指定对象，不存在时返回 null
        /// </summary>
        public static HospitalUser GetHospitalUserById(int id)
        {
            return DBHelper.GetById<HospitalUser>(id);
        }

        /// <summary>
        /// 管理员登录：返回用户名与密码都相符的用户，没有时为空列表
        /// </summary>
        public static List<HospitalUser> AdminLogin(string name, string pwd)
        {
            // Both values are bound as parameters and must match on the same row. The list holds
            // every matching user, so Count 0 means no match.
            return DBHelper.GetList<HospitalUser>("Name=@Name AND Pwd=@Pwd", new MySqlParameter("@Name", name), new MySqlParameter("@Pwd", pwd));
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static DataSet GetAllHospitalUsersDS()
        {
            return DBHelper.GetDataSet<HospitalUser>(null);
        }

        /// <summary>
        /// 根据存储过程获取信息
        /// </summary>
        public static DataSet ProcSelHospitalUsers(string procName)
        {
            // The procedure is called without parameters.
            return DBHelper.GetDataSet(procName, CommandType.StoredProcedure);
        }
    }
}
