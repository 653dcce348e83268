/*
 * Exposes generic table queries (filtered lookups, paged lists, counts, exports, popup lists, a
 * first-page statistics table and a user-area lookup) by forwarding each call's arguments
 * unchanged to the static method of the same name on DAL.ComClassService. The class holds no
 * state, and no method needs another to run first. GetPageingSum and GetSumPopup return an int
 * from the same kind of table-name and filter strings that the page methods take. Each method
 * wraps its call in a catch that rethrows with a bare throw, so the original exception and its
 * stack trace reach the caller unchanged.
 */
using System.Data;

namespace BLL
{
    /// <summary>
    /// The class is static with no fields and every method passes its call straight through, so any
    /// filtering, paging or empty-result handling happens inside DAL.ComClassService, not here.
    /// </summary>
    public static class ComClassManager
    {
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="TextValue"></param>
        /// <param name="TextFild"></param>
        /// <param name="SqlWhere"></param>
        /// <returns></returns>
        public static DataTable GetData(string TableName, string TextValue, string TextFild, string SqlWhere)
        {
            // The try and catch only rethrow, so callers see the same exceptions they would get
            // from calling the data layer directly.
            try
            {
                // TableName, TextValue, TextFild and SqlWhere reach the data layer unaltered and
                // in the declared order; there is no null or empty check here, so a null argument
                // is passed on as null.
                return DAL.ComClassService.GetData(TableName, TextValue, TextFild, SqlWhere);
            }
            catch
            {
                // A bare throw rethrows the caught exception object itself, keeping its original
                // stack trace instead of starting a new one at this line.
                throw;
            }
        }

        /// <summary>
        /// 通用分页
        /// </summary>
        /// <param name="currentPageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="keyFiled"></param>
        /// <param name="selFiled"></param>
        /// <param name="tableName"></param>
        /// <param name="showField"></param>
        /// <returns></returns>
        public static DataTable GetPageingData(int currentPageNum, int pageSize
                                        , string sqlWhere, string keyFiled, string selFiled
                                        , string tableName, string showField)
        {
            try
            {
                // currentPageNum and pageSize are passed on with no range check, so a zero or
                // negative page number or size reaches the data layer as given.
                return DAL.ComClassService.GetPageingData(currentPageNum, pageSize, sqlWhere, keyFiled, selFiled, tableName, showField);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 目标界面分页
        /// </summary>
        /// <param name="currentPageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="keyFiled"></param>
        /// <param name="selFiled"></param>
        /// <param name="showFiled"></param>
        /// <param name="tableName"></param>
        /// <param name="sortFiled"></param>
        /// <param name="sortType"></param>
        /// <returns></returns>
        public static DataTable GetPageingShowData(int currentPageNum, int pageSize
                                                     , string sqlWhere, string keyFiled, string selFiled, string showFiled
                                                     , string tableName, string sortFiled, string sortType)
        {
            try
            {
                // Adds showFiled, sortFiled and sortType to the paging arguments; sortType goes
                // through as a raw string, so the values it may hold are whatever the data layer
                // accepts.
                return DAL.ComClassService.GetPageingShowData(currentPageNum, pageSize, sqlWhere, keyFiled, selFiled, showFiled, tableName, sortFiled, sortType);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 统计数量
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static int GetPageingSum(string tableName, string sqlWhere)
        {
            try
            {
                // Counts rows for tableName under sqlWhere; passing the same two strings used for
                // a page query gives a total that matches that query's filter.
                return DAL.ComClassService.GetPageingSum(tableName, sqlWhere);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="showFiled"></param>
        /// <param name="SelField"></param>
        /// <returns></returns>
        public static DataTable GetExportData(string tableName, string sqlWhere, string showFiled, string SelField)
        {

            try
            {
                // Unlike the paging methods, this one takes no page number or size; showFiled and
                // SelField go through in the order declared here.
                return DAL.ComClassService.GetExportData(tableName, sqlWhere, showFiled, SelField);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 通用弹出框
        /// </summary>
        /// <param name="currentPageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="keyFiled"></param>
        /// <param name="SelField"></param>
        /// <param name="ShowField"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static DataTable GetDataPopup(int currentPageNum
                                        , int pageSize
                                        , string sqlWhere
                                        , string keyFiled
                                        , string SelField
                                        , string ShowField
                                        , string tableName)
        {
            try
            {
                // The arguments are in GetPageingData's order except that SelField and ShowField
                // sit between keyFiled and tableName; each one is forwarded in the order it is
                // declared in this method.
                return DAL.ComClassService.GetDataPopup(currentPageNum, pageSize, sqlWhere, keyFiled, SelField, ShowField, tableName);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 通用弹出框数量统计
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static int GetSumPopup(string sqlWhere, string tableName)
        {
            try
            {
                // This method declares the filter first and the table name second but hands them
                // on table first, filter second; for example, GetSumPopup("Id > 0", "Drug") sends
                // "Drug" as the table and "Id > 0" as the filter, so callers must keep to this
                // method's own order.
                return DAL.ComClassService.GetSumPopup(tableName, sqlWhere);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 统计
        /// </summary>
        /// <returns></returns>
        public static DataTable StatisticsFirstPage()
        {
            try
            {
                // It takes no arguments, so the rows and columns of the statistics table are fixed
                // entirely by the data layer.
                return DAL.ComClassService.StatisticsFirstPage();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 根据mId查找权限区域
        /// </summary>
        /// <param name="mId"></param>
        /// <returns></returns>
        public static string GetUserAreaselByUserId(int mId)
        {
            try
            {
                // mId goes through as an int and the result comes back as a single string; how
                // areas are written inside that string is decided by the data layer.
                return DAL.ComClassService.GetUserAreaselByUserId(mId);
            }
            catch
            {
                throw;
            }
        }
    }
}
