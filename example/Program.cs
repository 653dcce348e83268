/*
 * Runs a console walkthrough against the database through the BLL managers. It inserts one office
 * and two doctors that refer to it, then prints them and pages through them one per page. It then
 * adds a user, tries two logins and deletes every row it inserted.
 */
using System;
using System.Data;
using BLL;
using Models;

// 示例：添加一个科室和两名医生，列出并分页，再让管理员登录；最后删除示例数据
H_Offic offic = H_OfficManager.InsertH_Offic(new H_Offic { Name = "内科", Intro = "内科门诊" });
// Both doctors take offic.Id, so the office has to be inserted first and its returned object must
// carry the key.
int first = DoctorManager.AddDoctor(new Doctor { Name = "张医生", OfficId = offic.Id, Title = "主任医师", Intro = "心内科" });
int second = DoctorManager.AddDoctor(new Doctor { Name = "李医生", OfficId = offic.Id, Title = "主治医师", Intro = "消化内科" });
Console.WriteLine($"科室 {offic.Id} {offic.Name}");
foreach (Doctor doctor in DoctorManager.GetAllDoctors())
{
    // GetAllDoctors returns doctors from every office, so the filter keeps only the two added
    // here.
    if (doctor.OfficId == offic.Id) Console.WriteLine($"医生 {doctor.Id} {doctor.Name} {doctor.Title}");
}
// The condition is raw SQL text, e.g. "OfficId=5" for office 5. It is reused for both the count
// and the page queries.
string where = "OfficId=" + offic.Id;
Console.WriteLine($"共 {ComClassManager.GetPageingSum("Doctor", where)} 名医生，每页 1 名：");
// The page size is 1 and the key column is "Id", so with two doctors page 1 shows the lower Id and
// page 2 the higher.
for (int page = 1; page <= 2; page++)
{
    foreach (DataRow row in ComClassManager.GetPageingData(page, 1, where, "Id", "*", "Doctor", "Id,Name").Rows)
        Console.WriteLine($"第 {page} 页：{row["Id"]} {row["Name"]}");
}
int admin = HospitalUserManager.AddHospitalUser(new HospitalUser { Name = "admin", Pwd = "secret", AreaSel = "1,3" });
Console.WriteLine($"admin 登录：{HospitalUserManager.AdminLogin("admin", "secret").Count} 个用户，权限区域 {ComClassManager.GetUserAreaselByUserId(admin)}");
Console.WriteLine($"错误密码登录：{HospitalUserManager.AdminLogin("admin", "wrong").Count} 个用户");
// Cleanup removes the user and both doctors before the office they point to.
HospitalUserManager.DeleteHospitalUserById(admin);
DoctorManager.DeleteDoctorById(first);
DoctorManager.DeleteDoctorById(second);
H_OfficManager.DeleteH_Offic(offic);
