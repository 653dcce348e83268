/*
 * Data access for Drug, built on DBHelper's reflection mapping: the Drug class name is the table
 * and its properties are the columns. AddDrug returns only the new key, while InsertDrug also
 * reads the row back.
 */
using System.Collections.Generic;
using System.Data;
using Models;

namespace DAL
{
    public static class DrugService
    {
        /// <summary>
        /// 添加对象，返回新主键
        /// </summary>
        public static int AddDrug(Drug drug)
        {
            return DBHelper.Add(drug);
        }

        /// <summary>
        /// 插入对象，返回带主键的已存对象
        /// </summary>
        public static Drug InsertDrug(Drug drug)
        {
            // This takes two queries: the insert, then a lookup by the returned key, so the result
            // reflects the stored row.
            return GetDrugById(DBHelper.Add(drug));
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        public static void DeleteDrug(Drug drug)
        {
            // The row is found by the key property alone.
            DBHelper.Delete(drug);
        }

        /// <summary>
        /// 根据对象Id删除对象，返回删除行数
        /// </summary>
        public static int DeleteDrugById(int id)
        {
            // Returns 0 when no row has that id.
            return DBHelper.DeleteById<Drug>(id);
        }

        /// <summary>
        /// 修改对象，返回受影响行数
        /// </summary>
        public static int ModifyDrug(Drug drug)
        {
            // Every non-key property is written, so any property left null on the model clears its
            // column.
            return DBHelper.Modify(drug);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static IList<Drug> GetAllDrugs()
        {
            // No condition is given, so every drug comes back in key order.
            return DBHelper.GetList<Drug>(null);
        }

        /// <summary>
        /// 根据对象Id加载指定对象，不存在时返回 null
        /// </summary>
        public static Drug GetDrugById(int id)
        {
            return DBHelper.GetById<Drug>(id);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static DataSet GetAllDrugsDS()
        {
            return DBHelper.GetDataSet<Drug>(null);
        }

        /// <summary>
        /// 根据存储过程获取信息
        /// </summary>
        public static DataSet ProcSelDrugs(string procName)
        {
            // Runs the named procedure without parameters.
            return DBHelper.GetDataSet(procName, CommandType.StoredProcedure);
        }
    }
}
