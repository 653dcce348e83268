/*
 * Exercises the BLL query helpers against the shared store: news filtering, admin login, dropdown
 * data, paging, sorted paging, export, popup paging, home page counts and user areas. Each test
 * seeds its own rows and marks them with a random tag, so its assertions see only those rows even
 * when older rows remain. Apart from UserAreas, no test deletes what it adds.
 */
using System;
using System.Data;
using System.Linq;
using BLL;
using Models;
using Xunit;

namespace Hospital.Tests
{
    // 任务 12-20：新闻筛选、登录、下拉框、分页、排序、导出、弹出框、首页统计、权限区域
    public class QueryTests
    {
        /// <summary>
        /// Twelve hex characters of a fresh GUID, fixed for the run and shared by the tests that
        /// seed with it.
        /// </summary>
        private static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 12);

        // 三名同一标记的医生，名字与主键顺序相反；返回其筛选条件
        private static string ThreeDoctors()
        {
            // A new tag per call, so two tests that both call this method never see each other's
            // doctors.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 12);
            // Inserted in this order, so ascending Id gives Cid, Bob, Ann while ascending Name
            // gives Ann, Bob, Cid; later tests use this to tell Id order from Name order.
            foreach (string name in new[] { "Cid", "Bob", "Ann" })
                DoctorManager.AddDoctor(new Doctor { Name = name, OfficId = 0, Title = "医师", Intro = tag });
            // The filter is SQL text handed on as a where clause; the tag holds only hex
            // characters, so the quotes need no escaping.
            return "Intro='" + tag + "'";
        }

        /// <summary>
        /// Reads one column of every row as a string, keeping row order, so assertions check order
        /// as well as content.
        /// </summary>
        private static string[] Column(DataTable table, string column) => table.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();

        [Fact]
        public void NewsByIsNew()
        {
            int wanted = H_newManager.AddH_new(new H_new { Title = "新", Content = "c", IsNew = Tag });
            // IsNew differs only by a suffix, so the filter must match the whole value rather than
            // a prefix.
            H_newManager.AddH_new(new H_new { Title = "旧", Content = "c", IsNew = Tag + "x" });
            Assert.Equal(new[] { wanted.ToString() }, Column(H_newManager.GetAllH_newsDS(Tag).Tables[0], "Id"));
            // A value with no rows still yields a table, just an empty one.
            Assert.Empty(H_newManager.GetAllH_newsDS(Tag + "y").Tables[0].Rows);
        }

        [Fact]
        public void AdminLogin()
        {
            int id = HospitalUserManager.AddHospitalUser(new HospitalUser { Name = Tag, Pwd = "pw", AreaSel = "1" });
            // AdminLogin returns a collection; one match is expected, and a differently cased
            // password returns none.
            Assert.Equal(id, Assert.Single(HospitalUserManager.AdminLogin(Tag, "pw")).Id);
            Assert.Empty(HospitalUserManager.AdminLogin(Tag, "PW"));
            Assert.Empty(HospitalUserManager.AdminLogin(Tag + "x", "pw"));
        }

        [Fact]
        public void DropDownData()
        {
            string where = ThreeDoctors();
            // Only the value and text columns asked for come back; row order isn't fixed here,
            // hence the sort before comparing.
            DataTable table = ComClassManager.GetData("Doctor", "Id", "Name", where);
            Assert.Equal(new[] { "Id", "Name" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "Ann", "Bob", "Cid" }, Column(table, "Name").OrderBy(n => n));
        }

        [Fact]
        public void PagesAndSum()
        {
            string where = ThreeDoctors();
            Assert.Equal(3, ComClassManager.GetPageingSum("Doctor", where));
            // Pages are numbered from 1 and ordered by Id: page 1 of size 2 holds Cid and Bob,
            // page 2 holds Ann, and page 3 is past the end and empty.
            Assert.Equal(new[] { "Cid", "Bob" }, Column(ComClassManager.GetPageingData(1, 2, where, "Id", "*", "Doctor", "Id,Name"), "Name"));
            Assert.Equal(new[] { "Ann" }, Column(ComClassManager.GetPageingData(2, 2, where, "Id", "*", "Doctor", "Id,Name"), "Name"));
            Assert.Empty(ComClassManager.GetPageingData(3, 2, where, "Id", "*", "Doctor", "Id,Name").Rows);
        }

        [Fact]
        public void SortedPages()
        {
            string where = ThreeDoctors();
            // Sorting follows the given field and direction: ascending by Name, page 1 of size 2
            // gives Ann, Bob; descending with size 3 gives Cid, Bob, Ann.
            Assert.Equal(new[] { "Ann", "Bob" }, Column(ComClassManager.GetPageingShowData(1, 2, where, "Id", "Id,Name,Intro", "Name", "Doctor", "Name", "ASC"), "Name"));
            Assert.Equal(new[] { "Cid", "Bob", "Ann" }, Column(ComClassManager.GetPageingShowData(1, 3, where, "Id", "Id,Name,Intro", "Name", "Doctor", "Name", "DESC"), "Name"));
        }

        [Fact]
        public void Export()
        {
            string where = ThreeDoctors();
            // The result keeps only the Name column, and rows come back in Id order: Cid, Bob,
            // Ann.
            DataTable table = ComClassManager.GetExportData("Doctor", where, "Name", "Id,Name");
            Assert.Equal("Name", Assert.Single(table.Columns.Cast<DataColumn>()).ColumnName);
            Assert.Equal(new[] { "Cid", "Bob", "Ann" }, Column(table, "Name"));
        }

        [Fact]
        public void PopupPagesAndSum()
        {
            string where = ThreeDoctors();
            Assert.Equal(3, ComClassManager.GetSumPopup(where, "Doctor"));
            // With one row per page sorted by Name, page 2 is the middle name, Bob.
            Assert.Equal(new[] { "Bob" }, Column(ComClassManager.GetDataPopup(2, 1, where, "Id", "Id,Name", "Name", "Doctor"), "Name"));
        }

        [Fact]
        public void HomePageStatistics()
        {
            DataRow before = ComClassManager.StatisticsFirstPage().Rows[0];
            LimitManager.AddLimit(new Limit { LimitName = Tag });
            DataRow after = ComClassManager.StatisticsFirstPage().Rows[0];
            // The statistics row has eleven count columns; Convert.ToInt64 makes the comparison
            // independent of the boxed integer type.
            Assert.Equal(11, after.Table.Columns.Count);
            // Exactly one more Limit and an unchanged Drug count hold only because tests in this
            // assembly don't run in parallel.
            Assert.Equal(Convert.ToInt64(before["Limit"]) + 1, Convert.ToInt64(after["Limit"]));
            Assert.Equal(before["Drug"], after["Drug"]);
        }

        [Fact]
        public void UserAreas()
        {
            int id = HospitalUserManager.AddHospitalUser(new HospitalUser { Name = Tag + "areas", Pwd = "pw", AreaSel = "1,3" });
            Assert.Equal("1,3", ComClassManager.GetUserAreaselByUserId(id));
            HospitalUserManager.DeleteHospitalUserById(id);
            // Once the user is gone, the lookup returns an empty string, not null.
            Assert.Equal("", ComClassManager.GetUserAreaselByUserId(id));
        }
    }
}
