/*
 * Connects callers to ImportantCaseService in DAL for each ImportantCase operation: adding or
 * inserting, deleting by object or id, modifying, and loading a single record, a typed list, a
 * DataSet, or the result of a named procedure. Each method makes exactly one static call and
 * returns its result unchanged. The class has no fields, so no call depends on an earlier one.
 * Every catch rethrows with a bare throw, so the exception that reaches the caller is the original
 * one with its stack trace intact.
 */
using System.Collections.Generic;
using Models;
using DAL;
using System.Data;

namespace BLL
{
    /// <summary>
    /// Because every method only forwards its call, any validation of ImportantCase data has to
    /// happen in callers or in the data layer.
    /// </summary>
    public static class ImportantCaseManager
    {
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="importantCase"></param>
        /// <returns></returns>
        public static int AddImportantCase(ImportantCase importantCase)
        {
            try
            {
                // This returns ImportantCaseService's int directly; this layer gives it no meaning
                // of its own.
                return ImportantCaseService.AddImportantCase(importantCase);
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
        /// <param name="importantCase"></param>
        /// <returns></returns>
        public static ImportantCase InsertImportantCase(ImportantCase importantCase)
        {
            try
            {
                // Insert returns the ImportantCase object from the data layer, where
                // AddImportantCase returns an int.
                return ImportantCaseService.InsertImportantCase(importantCase);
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
        /// <param name="importantCase"></param>
        public static void DeleteImportantCase(ImportantCase importantCase)
        {
            try
            {
                // There is no return value, so the caller sees a failure only as the rethrown
                // exception.
                ImportantCaseService.DeleteImportantCase(importantCase);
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
        public static int DeleteImportantCaseById(int id)
        {
            try
            {
                // It deletes by key only, so no ImportantCase object needs to be loaded first; the
                // int result is passed back as is.
                return ImportantCaseService.DeleteImportantCaseById(id);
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
        /// <param name="importantCase"></param>
        /// <returns></returns>
        public static int ModifyImportantCase(ImportantCase importantCase)
        {
            try
            {
                // The object is handed on unchecked, so a null argument reaches
                // ImportantCaseService as null.
                return ImportantCaseService.ModifyImportantCase(importantCase);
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
        public static IList<ImportantCase> GetAllImportantCases()
        {
            try
            {
                // The list is the data layer's own, returned without copying or filtering.
                return ImportantCaseService.GetAllImportantCases();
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
        public static ImportantCase GetImportantCaseById(int id)
        {
            try
            {
                // A missing record is not detected here; whatever the data layer returns for the
                // id is passed through.
                return ImportantCaseService.GetImportantCaseById(id);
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
        public static DataSet GetAllImportantCasesDS()
        {
            try
            {
                // This returns a DataSet rather than an IList<ImportantCase>, for callers that
                // bind tables.
                return ImportantCaseService.GetAllImportantCasesDS();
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
        public static DataSet ProcSelImportantCases(string procName)
        {
            try
            {
                // procName is a plain string that is neither checked nor changed before it goes
                // down.
                return ImportantCaseService.ProcSelImportantCases(procName);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }
    }
}
