/*
 * Routes Science record operations to the static ScienceService methods in DAL: add, insert,
 * delete by object or id, modify, load one, load all as an IList<Science> or a DataSet, and load
 * through a named procedure. Each argument and each result passes through unchanged. The class
 * holds no state, and every catch rethrows with a bare throw, so the original exception and its
 * stack trace reach the caller.
 */
using System.Collections.Generic;
using Models;
using DAL;
using System.Data;

namespace BLL
{
    /// <summary>
    /// With no fields, the class needs no setup, and its methods can be called in any order.
    /// </summary>
    public static class ScienceManager
    {
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="science"></param>
        /// <returns></returns>
        public static int AddScience(Science science)
        {
            try
            {
                // The int result is ScienceService's own and is not read here.
                return ScienceService.AddScience(science);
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
        /// <param name="science"></param>
        /// <returns></returns>
        public static Science InsertScience(Science science)
        {
            try
            {
                // This returns a Science object rather than the int that AddScience returns.
                return ScienceService.InsertScience(science);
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
        /// <param name="science"></param>
        public static void DeleteScience(Science science)
        {
            try
            {
                // The method is void, so a failure reaches the caller only as an exception.
                ScienceService.DeleteScience(science);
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
        public static int DeleteScienceById(int id)
        {
            try
            {
                // Deletes by the int key, so no Science object has to be loaded first; the data
                // layer's int comes back unexamined.
                return ScienceService.DeleteScienceById(id);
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
        /// <param name="science"></param>
        /// <returns></returns>
        public static int ModifyScience(Science science)
        {
            try
            {
                // The whole object is handed on; which columns change is decided by
                // ScienceService.
                return ScienceService.ModifyScience(science);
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
        public static IList<Science> GetAllSciences()
        {
            try
            {
                // The list comes back exactly as ScienceService returns it.
                return ScienceService.GetAllSciences();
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
        public static Science GetScienceById(int id)
        {
            try
            {
                // An unknown id is not treated specially; the caller receives whatever the data
                // layer returns.
                return ScienceService.GetScienceById(id);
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
        public static DataSet GetAllSciencesDS()
        {
            try
            {
                // This returns a DataSet rather than Science objects, for table-based callers.
                return ScienceService.GetAllSciencesDS();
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
        public static DataSet ProcSelSciences(string procName)
        {
            try
            {
                // The procedure name is forwarded as a plain string with no check made in this
                // layer.
                return ScienceService.ProcSelSciences(procName);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }
    }
}
