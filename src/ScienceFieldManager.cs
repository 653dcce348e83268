/*
 * Forwards ScienceField operations to the static ScienceFieldService methods in DAL: adding for an
 * int result or inserting for a ScienceField result, deleting by object or by id, modifying, and
 * loading one record, a typed list, a DataSet, or a named procedure's output. Each method makes
 * one call and returns the result untouched. No state is held, so calls have no required order.
 * Each catch rethrows with a bare throw, keeping the original stack trace.
 */
using System.Collections.Generic;
using Models;
using DAL;
using System.Data;

namespace BLL
{
    /// <summary>
    /// As a static class without fields, it carries nothing between calls; each call goes straight
    /// to the data layer.
    /// </summary>
    public static class ScienceFieldManager
    {
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="scienceField"></param>
        /// <returns></returns>
        public static int AddScienceField(ScienceField scienceField)
        {
            try
            {
                // The int comes from ScienceFieldService.AddScienceField, and its meaning is set
                // there.
                return ScienceFieldService.AddScienceField(scienceField);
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
        /// <param name="scienceField"></param>
        /// <returns></returns>
        public static ScienceField InsertScienceField(ScienceField scienceField)
        {
            try
            {
                // Unlike AddScienceField, this hands back a ScienceField object built by the data
                // layer.
                return ScienceFieldService.InsertScienceField(scienceField);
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
        /// <param name="scienceField"></param>
        public static void DeleteScienceField(ScienceField scienceField)
        {
            try
            {
                // No value is returned, so callers learn of failure only from the rethrown
                // exception.
                ScienceFieldService.DeleteScienceField(scienceField);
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
        public static int DeleteScienceFieldById(int id)
        {
            try
            {
                // This deletes by key alone and returns the data layer's int without examining it.
                return ScienceFieldService.DeleteScienceFieldById(id);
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
        /// <param name="scienceField"></param>
        /// <returns></returns>
        public static int ModifyScienceField(ScienceField scienceField)
        {
            try
            {
                // The ScienceField object is forwarded with no null or field check.
                return ScienceFieldService.ModifyScienceField(scienceField);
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
        public static IList<ScienceField> GetAllScienceFields()
        {
            try
            {
                // The IList<ScienceField> is returned as received, with no copy or filter applied.
                return ScienceFieldService.GetAllScienceFields();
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
        public static ScienceField GetScienceFieldById(int id)
        {
            try
            {
                // A missing id gets no handling here; the data layer's return value passes
                // straight to the caller.
                return ScienceFieldService.GetScienceFieldById(id);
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
        public static DataSet GetAllScienceFieldsDS()
        {
            try
            {
                // The DataSet variant of the full load, for callers working with tables.
                return ScienceFieldService.GetAllScienceFieldsDS();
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
        public static DataSet ProcSelScienceFields(string procName)
        {
            try
            {
                // procName passes through unchanged and unchecked.
                return ScienceFieldService.ProcSelScienceFields(procName);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }
    }
}
