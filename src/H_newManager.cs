/*
 * Forwards H_new record operations to the static H_newService methods in DAL: adding, inserting,
 * deleting by object or id, modifying, loading one or all, and loading through a named procedure.
 * The DataSet loader here takes an isNew string, while the list loader takes none, and both pass
 * their results through as received. There is no shared state, and every catch block rethrows with
 * a bare throw so the original stack trace reaches the caller.
 */
using System.Collections.Generic;
using Models;
using DAL;
using System.Data;

namespace BLL
{
    /// <summary>
    /// The class is static and holds no fields, so each method is independent of the others.
    /// </summary>
    public static class H_newManager
    {
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="h_new"></param>
        /// <returns></returns>
        public static int AddH_new(H_new h_new)
        {
            try
            {
                // The returned int is whatever H_newService.AddH_new produces; this layer does not
                // read it.
                return H_newService.AddH_new(h_new);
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
        /// <param name="h_new"></param>
        /// <returns></returns>
        public static H_new InsertH_new(H_new h_new)
        {
            try
            {
                // This returns an H_new object from the data layer, whereas AddH_new returns an
                // int.
                return H_newService.InsertH_new(h_new);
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
        /// <param name="h_new"></param>
        public static void DeleteH_new(H_new h_new)
        {
            try
            {
                // The method is void, so callers see failures only as exceptions; DeleteH_newById
                // returns an int instead.
                H_newService.DeleteH_new(h_new);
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
        public static int DeleteH_newById(int id)
        {
            try
            {
                // It takes only the int key, so no H_new object has to be loaded before deleting.
                return H_newService.DeleteH_newById(id);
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
        /// <param name="h_new"></param>
        /// <returns></returns>
        public static int ModifyH_new(H_new h_new)
        {
            try
            {
                // The whole H_new object is passed on; which fields are updated is up to
                // H_newService.
                return H_newService.ModifyH_new(h_new);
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
        public static IList<H_new> GetAllH_news()
        {
            try
            {
                // Unlike GetAllH_newsDS, this takes no isNew argument, so it carries no filter
                // down to the data layer.
                return H_newService.GetAllH_news();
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
        public static H_new GetH_newById(int id)
        {
            try
            {
                // An id with no matching record is not handled here; the caller gets whatever the
                // data layer returns.
                return H_newService.GetH_newById(id);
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
        /// <param name="isNew"></param>
        /// <returns></returns>
        public static DataSet GetAllH_newsDS(string isNew)
        {
            try
            {
                // isNew is handed to the data layer as an unchecked string, so the values it
                // accepts, and what a null or empty value does, are set there.
                return H_newService.GetAllH_newsDS(isNew);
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
        public static DataSet ProcSelH_news(string procName)
        {
            try
            {
                // The procedure name is passed on unchanged and is not checked here.
                return H_newService.ProcSelH_news(procName);
            }
            catch
            {
                // 异常处理
                throw;
            }
        }
    }
}
