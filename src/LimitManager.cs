/*
 * Forwards Limit record operations to the static LimitService methods in DAL, passing each
 * argument and result through unchanged. The keyed delete here calls
 * LimitService.DeleteLimitByLimitId, and the keyed lookup is named GetLimitByLimitId, so the key
 * parameter is limitId rather than id. No state is shared between methods, and each catch rethrows
 * with a bare throw so the original stack trace is kept.
 */
using System.Collections.Generic;
using Models;
using DAL;
using System.Data;

namespace BLL
{
    /// <summary>
    /// The class is static with no fields, so no method needs another to run first.
    /// </summary>
    public static class LimitManager
    {
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="limit"></param>
        /// <returns></returns>
        public static int AddLimit(Limit limit)
        {
            try
            {
                // The int is LimitService.AddLimit's result, returned without interpretation.
                return LimitService.AddLimit(limit);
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
        /// <param name="limit"></param>
        /// <returns></returns>
        public static Limit InsertLimit(Limit limit)
        {
            try
            {
                // This returns a Limit object rather than the int that AddLimit returns.
                return LimitService.InsertLimit(limit);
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
        /// <param name="limit"></param>
        public static void DeleteLimit(Limit limit)
        {
            try
            {
                // Nothing is returned; success is silent and a failure arrives as an exception.
                LimitService.DeleteLimit(limit);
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
        /// <param name="limitId"></param>
        /// <returns></returns>
        public static int DeleteLimitById(int limitId)
        {
            try
            {
                // The method is named DeleteLimitById here but forwards to
                // LimitService.DeleteLimitByLimitId, so anyone searching the data layer for it
                // must use the longer name.
                return LimitService.DeleteLimitByLimitId(limitId);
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
        /// <param name="limit"></param>
        /// <returns></returns>
        public static int ModifyLimit(Limit limit)
        {
            try
            {
                // The whole Limit object goes down unchecked; which fields get written is decided
                // by LimitService.
                return LimitService.ModifyLimit(limit);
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
        public static IList<Limit> GetAllLimits()
        {
            try
            {
                // The IList<Limit> is returned exactly as received from the data layer.
                return LimitService.GetAllLimits();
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
        /// <param name="limitId"></param>
        /// <returns></returns>
        public static Limit GetLimitByLimitId(int limitId)
        {
            try
            {
                // A limitId with no record gets no special handling here.
                return LimitService.GetLimitByLimitId(limitId);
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
        public static DataSet GetAllLimitsDS()
        {
            try
            {
                // The DataSet form of the full load, for table-based callers.
                return LimitService.GetAllLimitsDS();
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
        public static DataSet ProcSelLimits(string procName)
        {
            try
            {
                // procName is forwarded as a plain string with no check.
                return LimitService.ProcSelLimits(procName);
            }
            catch
            {
                // 异常处理 
                throw;
            }
        }
    }
}
