/*
 * Data access for ImportantCase. Each method hands the work to DBHelper with ImportantCase as the
 * type, so the table, columns and key all come from that class by reflection. The Add and Insert
 * variants differ only in whether the stored row is read back.
 */
using System.Collections.Generic;
using System.Data;
using Models;

namespace DAL
{
    public static class ImportantCaseService
    {
        /// <summary>
        /// 添加对象，返回新主键
        /// </summary>
        public static int AddImportantCase(ImportantCase importantCase)
        {
            return DBHelper.Add(importantCase);
        }

        /// <summary>
        /// 插入对象，返回带主键的已存对象
        /// </summary>
        public static ImportantCase InsertImportantCase(ImportantCase importantCase)
        {
            // Two round trips: DBHelper.Add returns the new key, then GetImportantCaseById reloads
            // that row.
            return GetImportantCaseById(DBHelper.Add(importantCase));
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        public static void DeleteImportantCase(ImportantCase importantCase)
        {
            // Deletes by the model's key value alone.
            DBHelper.Delete(importantCase);
        }

        /// <summary>
        /// 根据对象Id删除对象，返回删除行数
        /// </summary>
        public static int DeleteImportantCaseById(int id)
        {
            // Returns 0 when no row has that id.
            return DBHelper.DeleteById<ImportantCase>(id);
        }

        /// <summary>
        /// 修改对象，返回受影响行数
        /// </summary>
        public static int ModifyImportantCase(ImportantCase importantCase)
        {
            // The row is matched by key and every other column is set, with null properties
            // written as NULL.
            return DBHelper.Modify(importantCase);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static IList<ImportantCase> GetAllImportantCases()
        {
            // A null condition loads every row, ordered by key.
            return DBHelper.GetList<ImportantCase>(null);
        }

        /// <summary>
        /// 根据对象Id加载指定对象，不存在时返回 null
        /// </summary>
        public static ImportantCase GetImportantCaseById(int id)
        {
            // Returns null when the id has no row.
            return DBHelper.GetById<ImportantCase>(id);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static DataSet GetAllImportantCasesDS()
        {
            // The rows come back as a DataSet straight from the table.
            return DBHelper.GetDataSet<ImportantCase>(null);
        }

        /// <summary>
        /// 根据存储过程获取信息
        /// </summary>
        public static DataSet ProcSelImportantCases(string procName)
        {
            // Runs procName as a parameterless stored procedure.
            return DBHelper.GetDataSet(procName, CommandType.StoredProcedure);
        }
    }
}
