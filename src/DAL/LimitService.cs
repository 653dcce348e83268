/*
 * Data access for Limit through DBHelper. The ByLimitId methods compare their argument with
 * whichever key column DBHelper's Key rule picks for Limit. Insert reads the stored row back by
 * the key the insert returns.
 */
using System.Collections.Generic;
using System.Data;
using Models;

namespace DAL
{
    public static class LimitService
    {
        /// <summary>
        /// 添加对象，返回新主键
        /// </summary>
        public static int AddLimit(Limit limit)
        {
            return DBHelper.Add(limit);
        }

        /// <summary>
        /// 插入对象，返回带主键的已存对象
        /// </summary>
        public static Limit InsertLimit(Limit limit)
        {
            // The key returned by DBHelper.Add is used to reload the row, so the result is a fresh
            // object.
            return GetLimitByLimitId(DBHelper.Add(limit));
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        public static void DeleteLimit(Limit limit)
        {
            // Only the model's key property is read.
            DBHelper.Delete(limit);
        }

        /// <summary>
        /// 根据对象LimitId删除对象，返回删除行数
        /// </summary>
        public static int DeleteLimitByLimitId(int limitId)
        {
            // limitId is compared with the key Key<Limit> picks: Id if Limit has it, otherwise
            // LimitId.
            return DBHelper.DeleteById<Limit>(limitId);
        }

        /// <summary>
        /// 修改对象，返回受影响行数
        /// </summary>
        public static int ModifyLimit(Limit limit)
        {
            // Writes every non-key column, matching the row by key.
            return DBHelper.Modify(limit);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static IList<Limit> GetAllLimits()
        {
            // All rows, ordered by the key column.
            return DBHelper.GetList<Limit>(null);
        }

        /// <summary>
        /// 根据对象LimitId加载指定对象，不存在时返回 null
        /// </summary>
        public static Limit GetLimitByLimitId(int limitId)
        {
            // Returns null when no row has that key.
            return DBHelper.GetById<Limit>(limitId);
        }

        /// <summary>
        /// 加载所有对象列表
        /// </summary>
        public static DataSet GetAllLimitsDS()
        {
            return DBHelper.GetDataSet<Limit>(null);
        }

        /// <summary>
        /// 根据存储过程获取信息
        /// </summary>
        public static DataSet ProcSelLimits(string procName)
        {
            // The procedure runs with no parameters.
            return DBHelper.GetDataSet(procName, CommandType.StoredProcedure);
        }
    }
}
