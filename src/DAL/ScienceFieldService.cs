/*
 * Data access for ScienceField, passing each call to DBHelper with ScienceField as the type. The
 * table name, column list and key all come from that class by reflection, so its properties must
 * match the table's columns. Lists are typed objects, while the DS and Proc methods return
 * DataSets.
 */
using System.Collections.Generic;
using System.Data;
using Models;

namespace DAL
{
    public static class ScienceFieldService
    {
        /// <summary>
        /// 添加对象，返回新主键
        /// </summary>
        public static int AddScienceField(ScienceField scienceField)
        {
            return DBHelper.Add(scienceField);
        }

        /// <summary>
        /// 插入对象，返回带主键的已存对象
        /// </summary>
        public static ScienceField InsertScienceField(ScienceField scienceField)
        {
            // Inserts, then reloads by the returned key, so the result is a new object with the
            // stored values.
            return GetScienceFieldById(DBHelper.Add(scienceField));
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        public static void DeleteScienceField(ScienceField scienceField)
        {
            // Only the key value of the argument is used.
            DBHelper.Delete(scienceField);
        }

        /// <summary>
        /// 根据对象Id删除对象，返回删除行数
        /// </summary>
        public static int DeleteScienceFieldById(int id)
        {
            // Returns 0 when no row has that id.
            return DBHelper.DeleteById<ScienceField>(id);
        }

        /// <summary>
        /// 修改对象，返回受影响行数
        /// </summary>
        public static int ModifyScienceField(ScienceField scienceField)
        {
            // All non-key columns are overwritten, with null properties written as NULL.
            return DBHelper.Modify(scienceField);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static IList<ScienceField> GetAllScienceFields()
        {
            // A null condition returns all rows, ordered by key.
            return DBHelper.GetList<ScienceField>(null);
        }

        /// <summary>
        /// 根据对象Id加载指定对象，不存在时返回 null
        /// </summary>
        public static ScienceField GetScienceFieldById(int id)
        {
            // Returns null when no row has that id.
            return DBHelper.GetById<ScienceField>(id);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static DataSet GetAllScienceFieldsDS()
        {
            // The rows come back as a DataSet with the table's own columns.
            return DBHelper.GetDataSet<ScienceField>(null);
        }

        /// <summary>
        /// 根据存储过程获取信息
        /// </summary>
        public static DataSet ProcSelScienceFields(string procName)
        {
            // Runs the named procedure with no parameters.
            return DBHelper.GetDataSet(procName, CommandType.StoredProcedure);
        }
    }
}
