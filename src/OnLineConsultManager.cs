/*
 * Passes every OnLineConsult operation straight to the static method of the same purpose on
 * OnLineConsultService in DAL: add and insert, delete by object or id, modify, load one, load all
 * as a list or as a DataSet, and load through a named procedure. The class changes neither
 * arguments nor results and keeps no state, so the order of calls is up to the caller. Each method
 * wraps its call in a catch that rethrows with a bare throw, so callers receive the original
 * exception with its stack trace.
 */
using System.Collections.Generic;
using Models;
using DAL;
using System.Data;

namespace BLL
{
    /// <summary>
    /// No fields and no checks live here, so the behaviour of each operation is defined entirely by
    /// OnLineConsultService.
    /// </summary>
    public static class OnLineConsultManager
    {
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="onLineConsult"></param>
        /// <returns></returns>
        public static int AddOnLineConsult(OnLineConsult onLineConsult)
        {
            try
            {
                // AddOnLineConsult returns the data layer's int; this layer neither reads nor
                // changes it.
                return OnLineConsultService.AddOnLineConsult(onLineConsult);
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
        /// <param name="onLineConsult"></param>
        /// <returns></returns>
        public static OnLineConsult InsertOnLineConsult(OnLineConsult onLineConsult)
        {
            try
            {
                // This gives back an OnLineConsult object rather than an int, for callers that
                // want the stored record returned.
                return OnLineConsultService.InsertOnLineConsult(onLineConsult);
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
        /// <param name="onLineConsult"></param>
        public static void DeleteOnLineConsult(OnLineConsult onLineConsult)
        {
            try
            {
                // The method is void, so the only sign of a failed delete is the exception
                // rethrown in the catch.
                OnLineConsultService.DeleteOnLineConsult(onLineConsult);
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
        public static int DeleteOnLineConsultById(int id)
        {
            try
            {
                // This removes a record by its int key and returns the data layer's int, with no
                // need to load the object first.
                return OnLineConsultService.DeleteOnLineConsultById(id);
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
        /// <param name="onLineConsult"></param>
        /// <returns></returns>
        public static int ModifyOnLineConsult(OnLineConsult onLineConsult)
        {
            try
            {
                // The object is passed on as given; a null reaches OnLineConsultService unchanged.
                return OnLineConsultService.ModifyOnLineConsult(onLineConsult);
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
        public static IList<OnLineConsult> GetAllOnLineConsults()
        {
            try
            {
                // The list is returned exactly as the data layer produces it, empty or otherwise.
                return OnLineConsultService.GetAllOnLineConsults();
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
        public static OnLineConsult GetOnLineConsultById(int id)
        {
            try
            {
                // An id with no matching record is not handled specially; the caller gets whatever
                // OnLineConsultService returns.
                return OnLineConsultService.GetOnLineConsultById(id);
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
        public static DataSet GetAllOnLineConsultsDS()
        {
            try
            {
                // This returns the records as a DataSet rather than as OnLineConsult objects, for
                // table binding.
                return OnLineConsultService.GetAllOnLineConsultsDS();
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
        public static DataSet ProcSelOnLineConsults(string procName)
        {
            try
            {
                // The procedure name goes to the data layer unchanged, and any limit on it is
                // applied there.
                return OnLineConsultService.ProcSelOnLineConsults(procName);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }
    }
}
