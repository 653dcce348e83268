/*
 * Passes Drug persistence calls straight through to the static DrugService methods in DAL: adding,
 * inserting, deleting by object or key, modifying, loading one or all, and loading as a DataSet or
 * through a named procedure. Nothing is cached or validated between the caller and the data layer,
 * and no method relies on another having run first. The catch blocks only rethrow with a bare
 * throw, which keeps the exception's original stack trace.
 */
using System.Collections.Generic;
using Models;
using DAL;
using System.Data;

namespace BLL
{
    /// <summary>
    /// The class is static with no fields, and every result it returns is produced by DrugService
    /// and handed back untouched.
    /// </summary>
    public static class DrugManager
    {
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="drug"></param>
        /// <returns></returns>
        public static int AddDrug(Drug drug)
        {
            try
            {
                // The int is DrugService's own result, and it is returned without being read or
                // checked here.
                return DrugService.AddDrug(drug);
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
        /// <param name="drug"></param>
        /// <returns></returns>
        public static Drug InsertDrug(Drug drug)
        {
            try
            {
                // This returns a Drug built by the data layer, in contrast to the int that AddDrug
                // returns.
                return DrugService.InsertDrug(drug);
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
        /// <param name="drug"></param>
        public static void DeleteDrug(Drug drug)
        {
            try
            {
                // The method is void, so success is silent and a failure shows up only as the
                // exception rethrown below.
                DrugService.DeleteDrug(drug);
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
        public static int DeleteDrugById(int id)
        {
            try
            {
                // Deletes by key and returns the data layer's int, so a caller without a loaded
                // Drug can use this method.
                return DrugService.DeleteDrugById(id);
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
        /// <param name="drug"></param>
        /// <returns></returns>
        public static int ModifyDrug(Drug drug)
        {
            try
            {
                // The whole Drug object is handed on; which of its fields get written is decided
                // by DrugService.
                return DrugService.ModifyDrug(drug);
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
        public static IList<Drug> GetAllDrugs()
        {
            try
            {
                // The IList<Drug> reference comes back exactly as DrugService returns it, with no
                // copy or filtering made here.
                return DrugService.GetAllDrugs();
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
        public static Drug GetDrugById(int id)
        {
            try
            {
                // An unknown id is not handled here; the caller receives whatever DrugService
                // returns for it.
                return DrugService.GetDrugById(id);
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
        public static DataSet GetAllDrugsDS()
        {
            try
            {
                // This is the DataSet form of the full load, for callers that bind tables rather
                // than use Drug objects.
                return DrugService.GetAllDrugsDS();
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
        public static DataSet ProcSelDrugs(string procName)
        {
            try
            {
                // The procedure name arrives and leaves as a plain string with no check made here.
                return DrugService.ProcSelDrugs(procName);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }
    }
}
