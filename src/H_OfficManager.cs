/*
 * Routes each H_Offic operation (add, insert, delete by object or id, modify, load one, load all
 * as a list or DataSet, and load through a named procedure) to the static method of the same
 * purpose on H_OfficService in DAL. No method changes its arguments or results, and the class
 * keeps no state, so the calls can be made in any order. Each call is wrapped in a catch that
 * rethrows with a bare throw, so errors keep the stack trace from where they were raised.
 */
using System.Collections.Generic;
using Models;
using DAL;
using System.Data;

namespace BLL
{
    /// <summary>
    /// There are no fields here, so any rules about H_Offic data are enforced only by the data
    /// layer or by callers.
    /// </summary>
    public static class H_OfficManager
    {
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="h_Offic"></param>
        /// <returns></returns>
        public static int AddH_Offic(H_Offic h_Offic)
        {
            try
            {
                // The int result belongs to H_OfficService.AddH_Offic and passes through without
                // being interpreted.
                return H_OfficService.AddH_Offic(h_Offic);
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
        /// <param name="h_Offic"></param>
        /// <returns></returns>
        public static H_Offic InsertH_Offic(H_Offic h_Offic)
        {
            try
            {
                // This returns an H_Offic object rather than the int that AddH_Offic gives back.
                return H_OfficService.InsertH_Offic(h_Offic);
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
        /// <param name="h_Offic"></param>
        public static void DeleteH_Offic(H_Offic h_Offic)
        {
            try
            {
                // Nothing is returned, so a caller can detect failure only through the rethrown
                // exception; DeleteH_OfficById returns an int.
                H_OfficService.DeleteH_Offic(h_Offic);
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
        public static int DeleteH_OfficById(int id)
        {
            try
            {
                // Deletion by key alone; the int result is the data layer's and is not examined
                // here.
                return H_OfficService.DeleteH_OfficById(id);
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
        /// <param name="h_Offic"></param>
        /// <returns></returns>
        public static int ModifyH_Offic(H_Offic h_Offic)
        {
            try
            {
                // The object goes to the data layer as given, with no null or field check made
                // first.
                return H_OfficService.ModifyH_Offic(h_Offic);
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
        public static IList<H_Offic> GetAllH_Offics()
        {
            try
            {
                // The list reference is returned directly from H_OfficService, without filtering
                // or copying.
                return H_OfficService.GetAllH_Offics();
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
        public static H_Offic GetH_OfficById(int id)
        {
            try
            {
                // A missing id gets no special handling here; whatever H_OfficService returns
                // reaches the caller.
                return H_OfficService.GetH_OfficById(id);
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
        public static DataSet GetAllH_OfficsDS()
        {
            try
            {
                // This gives a DataSet instead of an IList<H_Offic>, for table-based callers.
                return H_OfficService.GetAllH_OfficsDS();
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
        public static DataSet ProcSelH_Offics(string procName)
        {
            try
            {
                // procName travels unchanged; which procedures may be named is decided below this
                // layer.
                return H_OfficService.ProcSelH_Offics(procName);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }
    }
}
