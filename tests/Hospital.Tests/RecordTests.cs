/*
 * Runs the same add, insert, modify, read and delete round trip against every model manager
 * through one generic helper, Crud. Each test supplies a factory that builds a model from a short
 * tag string, plus the manager's methods as delegates. Models are compared through their JSON
 * form, so every property is checked at once. Keys are found by reflection on the first declared
 * property, so each model must declare its key first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.Json;
using BLL;
using Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Hospital.Tests
{
    // 任务 1-11：每个模型的增、插、改、查、删，及缺失主键时的 null / 0
    public class RecordTests
    {
        /// <summary>
        /// Takes the first property reflection returns as the key; the cast throws if that property
        /// isn't an int.
        /// </summary>
        private static int Key(object model) => (int)model.GetType().GetProperties()[0].GetValue(model);

        /// <summary>
        /// Writes the key into that same property and returns the same instance, so an expected
        /// model can be built from make plus a stored key.
        /// </summary>
        private static T WithKey<T>(T model, int key)
        {
            typeof(T).GetProperties()[0].SetValue(model, key);
            return model;
        }

        private static void Crud<T>(Func<string, T> make, Func<T, int> add, Func<T, T> insert, Func<T, int> modify, Func<int, T> get,
            Func<IList<T>> all, Func<DataSet> allDS, Func<string, DataSet> proc, string procName, Action<T> delete, Func<int, int> deleteById)
        {
            // add returns the new key; reading it back must equal a fresh "a" model carrying that
            // key, property for property.
            int id = add(make("a"));
            Assert.Equal(JsonSerializer.Serialize(WithKey(make("a"), id)), JsonSerializer.Serialize(get(id)));

            // insert returns the stored model with its key filled in, and keys must grow: the
            // inserted row's key exceeds the added one's.
            T stored = insert(make("b"));
            Assert.True(Key(stored) > id);
            Assert.Equal(JsonSerializer.Serialize(WithKey(make("b"), Key(stored))), JsonSerializer.Serialize(stored));

            // Overwrites the inserted row with "c" values; modify must report one affected row,
            // and a read must return them.
            T changed = WithKey(make("c"), Key(stored));
            Assert.Equal(1, modify(changed));
            Assert.Equal(JsonSerializer.Serialize(changed), JsonSerializer.Serialize(get(Key(stored))));

            // The list form must come back in ascending key order and include the first row.
            List<int> keys = all().Select(m => Key(m)).ToList();
            Assert.Equal(keys.OrderBy(k => k), keys);
            Assert.Contains(id, keys);
            // The DataSet form may be filtered, as the H_new test passes "a", so it only has to
            // include the first row and match the list's keys in the same order, with no extra
            // rows.
            List<int> dsKeys = allDS().Tables[0].Rows.Cast<DataRow>().Select(r => (int)r[0]).ToList();
            Assert.Contains(id, dsKeys);
            Assert.Equal(keys.Where(dsKeys.Contains), dsKeys);
            // The stored procedure, called by name, must return exactly the list's keys in the
            // same order, reading the key from the first column.
            Assert.Equal(keys, proc(procName).Tables[0].Rows.Cast<DataRow>().Select(r => (int)r[0]));

            // Deleting by model and then by id must each make a later read return null; a second
            // delete of the same id affects 0 rows.
            delete(stored);
            Assert.Null(get(Key(stored)));
            Assert.Equal(1, deleteById(id));
            Assert.Null(get(id));
            Assert.Equal(0, deleteById(id));
        }

        [Fact]
        public void H_OfficRecords() => Crud(t => new H_Offic { Name = "科室" + t, Intro = t }, H_OfficManager.AddH_Offic, H_OfficManager.InsertH_Offic, H_OfficManager.ModifyH_Offic,
            H_OfficManager.GetH_OfficById, H_OfficManager.GetAllH_Offics, H_OfficManager.GetAllH_OfficsDS, H_OfficManager.ProcSelH_Offics, "ProcSelH_Offics", H_OfficManager.DeleteH_Offic, H_OfficManager.DeleteH_OfficById);

        /// <summary>
        /// OfficId is the negated character code of the tag, e.g. "a" gives -97, so each tag stores
        /// a different integer.
        /// </summary>
        [Fact]
        public void DoctorRecords() => Crud(t => new Doctor { Name = "医生" + t, OfficId = -t[0], Title = t, Intro = t }, DoctorManager.AddDoctor, DoctorManager.InsertDoctor, DoctorManager.ModifyDoctor,
            DoctorManager.GetDoctorById, DoctorManager.GetAllDoctors, DoctorManager.GetAllDoctorsDS, DoctorManager.ProcSelDoctors, "ProcSelDoctors", DoctorManager.DeleteDoctor, DoctorManager.DeleteDoctorById);

        // 空列存取为 null
        [Fact]
        public void DrugRecords() => Crud(t => new Drug { Name = "药品" + t, Spec = t == "b" ? null : t, Intro = t }, DrugManager.AddDrug, DrugManager.InsertDrug, DrugManager.ModifyDrug,
            DrugManager.GetDrugById, DrugManager.GetAllDrugs, DrugManager.GetAllDrugsDS, DrugManager.ProcSelDrugs, "ProcSelDrugs", DrugManager.DeleteDrug, DrugManager.DeleteDrugById);

        /// <summary>
        /// The filter "a" matches the IsNew of the row added first, so that row is in the DataSet
        /// while the row modified to "c" is not.
        /// </summary>
        [Fact]
        public void H_newRecords() => Crud(t => new H_new { Title = "新闻" + t, Content = t, IsNew = t }, H_newManager.AddH_new, H_newManager.InsertH_new, H_newManager.ModifyH_new,
            H_newManager.GetH_newById, H_newManager.GetAllH_news, () => H_newManager.GetAllH_newsDS("a"), H_newManager.ProcSelH_news, "ProcSelH_news", H_newManager.DeleteH_new, H_newManager.DeleteH_newById);

        [Fact]
        public void HospitalDetailRecords() => Crud(t => new HospitalDetail { Title = "简介" + t, Content = t }, HospitalDetailManager.AddHospitalDetail, HospitalDetailManager.InsertHospitalDetail,
            HospitalDetailManager.ModifyHospitalDetail, HospitalDetailManager.GetHospitalDetailById, HospitalDetailManager.GetAllHospitalDetails, HospitalDetailManager.GetAllHospitalDetailsDS,
            HospitalDetailManager.ProcSelHospitalDetails, "ProcSelHospitalDetails", HospitalDetailManager.DeleteHospitalDetail, HospitalDetailManager.DeleteHospitalDetailById);

        /// <summary>
        /// AreaSel becomes "1,a", "1,b" or "1,c", giving each stage a distinct comma-separated
        /// value.
        /// </summary>
        [Fact]
        public void HospitalUserRecords() => Crud(t => new HospitalUser { Name = "用户" + t, Pwd = t, AreaSel = "1," + t }, HospitalUserManager.AddHospitalUser, HospitalUserManager.InsertHospitalUser,
            HospitalUserManager.ModifyHospitalUser, HospitalUserManager.GetHospitalUserById, HospitalUserManager.GetAllHospitalUsers, HospitalUserManager.GetAllHospitalUsersDS,
            HospitalUserManager.ProcSelHospitalUsers, "ProcSelHospitalUsers", HospitalUserManager.DeleteHospitalUser, HospitalUserManager.DeleteHospitalUserById);

        [Fact]
        public void ImportantCaseRecords() => Crud(t => new ImportantCase { Title = "病例" + t, Content = t }, ImportantCaseManager.AddImportantCase, ImportantCaseManager.InsertImportantCase,
            ImportantCaseManager.ModifyImportantCase, ImportantCaseManager.GetImportantCaseById, ImportantCaseManager.GetAllImportantCases, ImportantCaseManager.GetAllImportantCasesDS,
            ImportantCaseManager.ProcSelImportantCases, "ProcSelImportantCases", ImportantCaseManager.DeleteImportantCase, ImportantCaseManager.DeleteImportantCaseById);

        /// <summary>
        /// Limit's key is LimitId, which reflection finds as its first property just as it finds Id
        /// elsewhere.
        /// </summary>
        [Fact]
        public void LimitRecords() => Crud(t => new Limit { LimitName = "区域" + t }, LimitManager.AddLimit, LimitManager.InsertLimit, LimitManager.ModifyLimit,
            LimitManager.GetLimitByLimitId, LimitManager.GetAllLimits, LimitManager.GetAllLimitsDS, LimitManager.ProcSelLimits, "ProcSelLimits", LimitManager.DeleteLimit, LimitManager.DeleteLimitById);

        [Fact]
        public void OnLineConsultRecords() => Crud(t => new OnLineConsult { Name = "患者" + t, Question = t, Answer = t }, OnLineConsultManager.AddOnLineConsult, OnLineConsultManager.InsertOnLineConsult,
            OnLineConsultManager.ModifyOnLineConsult, OnLineConsultManager.GetOnLineConsultById, OnLineConsultManager.GetAllOnLineConsults, OnLineConsultManager.GetAllOnLineConsultsDS,
            OnLineConsultManager.ProcSelOnLineConsults, "ProcSelOnLineConsults", OnLineConsultManager.DeleteOnLineConsult, OnLineConsultManager.DeleteOnLineConsultById);

        [Fact]
        public void ScienceFieldRecords() => Crud(t => new ScienceField { Name = "领域" + t, Intro = t }, ScienceFieldManager.AddScienceField, ScienceFieldManager.InsertScienceField,
            ScienceFieldManager.ModifyScienceField, ScienceFieldManager.GetScienceFieldById, ScienceFieldManager.GetAllScienceFields, ScienceFieldManager.GetAllScienceFieldsDS,
            ScienceFieldManager.ProcSelScienceFields, "ProcSelScienceFields", ScienceFieldManager.DeleteScienceField, ScienceFieldManager.DeleteScienceFieldById);

        /// <summary>
        /// FieldId is the tag's character code, e.g. "a" gives 97, so each stage stores a distinct
        /// integer.
        /// </summary>
        [Fact]
        public void ScienceRecords() => Crud(t => new Science { Title = "科普" + t, FieldId = t[0], Content = t }, ScienceManager.AddScience, ScienceManager.InsertScience, ScienceManager.ModifyScience,
            ScienceManager.GetScienceById, ScienceManager.GetAllSciences, ScienceManager.GetAllSciencesDS, ScienceManager.ProcSelSciences, "ProcSelSciences", ScienceManager.DeleteScience, ScienceManager.DeleteScienceById);
    }
}
