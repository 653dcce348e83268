/*
 * Builds SQL from table names, column lists and WHERE text passed in by callers, and runs it
 * through DBHelper. The results serve dropdown sources, paged lists, row counts, exports and a
 * per-table count summary. Every paged query goes through the private Page helper, which numbers
 * rows with ROW_NUMBER and cuts a window with LIMIT. The count methods pair with it so callers can
 * work out page totals. String arguments are placed into the SQL as given, so each must already be
 * valid SQL for the target table.
 */
using System;
using System.Data;
using System.Linq;
using MySqlConnector;

namespace DAL
{
    public static class ComClassService
    {
        /// <summary>
        /// These are the table names StatisticsFirstPage reports, in column order; adding a name
        /// here adds a column to that result.
        /// </summary>
        private static readonly string[] Tables = { "H_Offic", "Doctor", "Drug", "H_new", "HospitalDetail", "HospitalUser", "ImportantCase", "Limit", "OnLineConsult", "ScienceField", "Science" };

        /// <summary>
        /// 获取数据（下拉框数据源）
        /// </summary>
        public static DataTable GetData(string TableName, string TextValue, string TextFild, string SqlWhere)
        {
            return DBHelper.GetDataTable(string.Format("SELECT {0},{1} FROM {2} WHERE {3}", TextValue, TextFild, TableName, SqlWhere));
        }

        /// <summary>
        /// 通用分页：按 keyFiled 排序，页码从 1 开始
        /// </summary>
        public static DataTable GetPageingData(int currentPageNum, int pageSize, string sqlWhere, string keyFiled, string selFiled, string tableName, string showField)
        {
            return Page(currentPageNum, pageSize, sqlWhere, keyFiled, selFiled, showField, tableName);
        }

        /// <summary>
        /// 目标界面分页：按 sortFiled 的 sortType 排序，keyFiled 决定相同值的先后
        /// </summary>
        public static DataTable GetPageingShowData(int currentPageNum, int pageSize, string sqlWhere, string keyFiled, string selFiled, string showFiled, string tableName, string sortFiled, string sortType)
        {
            // The sort column comes first, then the key to break ties. For example, sortFiled
            // "Name", sortType "DESC" and keyFiled "Id" give ORDER BY Name DESC,Id.
            return Page(currentPageNum, pageSize, sqlWhere, sortFiled + " " + sortType + "," + keyFiled, selFiled, showFiled, tableName);
        }

        /// <summary>
        /// 统计数量
        /// </summary>
        public static int GetPageingSum(string tableName, string sqlWhere)
        {
            // COUNT(*) comes back as a 64-bit value; Convert.ToInt32 narrows it and throws above
            // int.MaxValue.
            return Convert.ToInt32(DBHelper.ExecuteScalar(string.Format("SELECT COUNT(*) FROM {0} WHERE {1}", tableName, sqlWhere)));
        }

        /// <summary>
        /// 导出：所有相符的行，不分页
        /// </summary>
        public static DataTable GetExportData(string tableName, string sqlWhere, string showFiled, string SelField)
        {
            // The inner query picks SelField columns from rows matching sqlWhere, and the outer
            // one projects showFiled from them. So showFiled may only name columns the inner list
            // yields.
            return DBHelper.GetDataTable(string.Format("SELECT {0} FROM (SELECT {1} FROM {2} WHERE {3}) t", showFiled, SelField, tableName, sqlWhere));
        }

        /// <summary>
        /// 通用弹出框
        /// </summary>
        public static DataTable GetDataPopup(int currentPageNum, int pageSize, string sqlWhere, string keyFiled, string SelField, string ShowField, string tableName)
        {
            return Page(currentPageNum, pageSize, sqlWhere, keyFiled, SelField, ShowField, tableName);
        }

        /// <summary>
        /// 通用弹出框数量统计
        /// </summary>
        public static int GetSumPopup(string tableName, string sqlWhere)
        {
            return GetPageingSum(tableName, sqlWhere);
        }

        /// <summary>
        /// 首页统计：每个表一列，值为其行数
        /// </summary>
        public static DataTable StatisticsFirstPage()
        {
            // Produces a single row. Each table becomes a scalar subquery, e.g. (SELECT COUNT(*)
            // FROM `Doctor`) AS `Doctor`, so the result has one column per entry in Tables.
            return DBHelper.GetDataTable("SELECT " + string.Join(",", Tables.Select(t => string.Format("(SELECT COUNT(*) FROM `{0}`) AS `{0}`", t))));
        }

        /// <summary>
        /// 根据mId查找权限区域，没有该用户时为 ""
        /// </summary>
        public static string GetUserAreaselByUserId(int mId)
        {
            // ExecuteScalar gives null when no user has that Id; Convert.ToString turns that, and
            // a NULL AreaSel, into an empty string.
            return Convert.ToString(DBHelper.ExecuteScalar("SELECT AreaSel FROM HospitalUser WHERE Id=@Id", new MySqlParameter("@Id", mId)));
        }

        /// <summary>
        /// The inner query numbers matching rows by orderBy, and the outer one keeps the rows from
        /// skip to skip+take. For page 3 of size 10, skip is (3-1)*10 = 20 and take is 10, so rows
        /// numbered 21 to 30 come back; page numbers start at 1. The outer ORDER BY RowNum keeps
        /// that numbering in the result, and RowNum is itself a column that showFiled "*" would
        /// include.
        /// </summary>
        private static DataTable Page(int currentPageNum, int pageSize, string sqlWhere, string orderBy, string selFiled, string showFiled, string tableName)
        {
            string sql = string.Format("SELECT {0} FROM (SELECT {1}, ROW_NUMBER() OVER (ORDER BY {2}) AS RowNum FROM {3} WHERE {4}) t ORDER BY RowNum LIMIT @skip, @take",
                showFiled, selFiled, orderBy, tableName, sqlWhere);
            return DBHelper.GetDataTable(sql, new MySqlParameter("@skip", (currentPageNum - 1) * pageSize), new MySqlParameter("@take", pageSize));
        }
    }
}
