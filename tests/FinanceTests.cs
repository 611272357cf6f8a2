using BLL;
using Common;
using Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace Tests
{
    public class FinanceTests
    {
        /// <summary>新建一个儿童（未填的文字字段为空串），返回其编号</summary>
        internal static int NewStudent(string name, int classId = 1)
        {
            StudentInfo stu = new StudentInfo { ClassId = classId, StudentName = name, Birthday = "2019-05-01" };
            foreach (var p in typeof(StudentInfo).GetProperties().Where(p => p.PropertyType == typeof(string) && p.GetValue(stu) == null))
                p.SetValue(stu, "");
            new StudentInfoManager().InsertStudentInfo(stu);
            return new StudentInfoManager().GetStudentByName(classId.ToString(), name).Single().StudentId;
        }

        internal static int NewLesson(string name, int lessonType)
        {
            new LessonManager().InsertLessonesAndPeriod(new LessonesInfo { LessonName = name, ClassId = 1, LessonType = lessonType, LessonNum = 1, LessonSort = 1, LessonEnable = 1 });
            return new LessonManager().GetAllLessonesInfo("1").Single(l => l.LessonName == name).LessonId;
        }

        internal static PaymentList Pay(int studentId, string bill, decimal total, DateTime date, string type = "学费")
        {
            PaymentList pay = new PaymentList { StudentId = studentId, ClassId = 1, AdminId = 1, PfDate = date, PfType = type, PfWay = "现金", pfBill = bill, Total = total, PfDemo = "" };
            Assert.Equal(1, new PaymentListManager().InsertPaymentList(pay));
            pay.PaymentListId = new PaymentListManager().GetAllPaymentList(1, -1).Single(p => p.pfBill == bill).PaymentListId;
            return pay;
        }

        [Fact]
        public void PaymentIsFoundByDateRangeAndChildAndCanBeEdited()
        {
            PaymentListManager manager = new PaymentListManager();
            int stu = NewStudent("财务甲童");
            PaymentList pay = Pay(stu, "FT-1001", 1200.5m, new DateTime(2025, 3, 5, 10, 0, 0));

            Assert.Contains(manager.GetAllPaymentList(1, new DateTime(2025, 3, 5), new DateTime(2025, 3, 5)), p => p.PaymentListId == pay.PaymentListId);
            Assert.DoesNotContain(manager.GetAllPaymentList(1, new DateTime(2025, 3, 6), new DateTime(2025, 3, 9)), p => p.PaymentListId == pay.PaymentListId);
            Assert.DoesNotContain(manager.GetAllPaymentList(2, new DateTime(2025, 3, 1), new DateTime(2025, 3, 9)), p => p.PaymentListId == pay.PaymentListId);
            PaymentList found = manager.GetAllPaymentList(1, null, null, "财务甲").Single();
            Assert.Equal(1200.5m, found.Total);
            Assert.Equal("系统管理员", found.AdminName);

            pay.Total = 1000m;
            pay.PfWay = "微信";
            Assert.Equal(1, manager.UpdatePaymentListById(pay));
            PaymentList edited = manager.GetPaymentListById(1, pay.PaymentListId);
            Assert.Equal(1000m, edited.Total);
            Assert.Equal("微信", edited.PfWay);
            Assert.Null(manager.GetPaymentListById(2, pay.PaymentListId));
            Assert.Equal(1, manager.DeletePaymentList(pay.PaymentListId));
            Assert.Null(manager.GetPaymentListById(1, pay.PaymentListId));
        }

        [Fact]
        public void DuplicateBillNumberIsRefusedExceptForTheSamePayment()
        {
            PaymentListManager manager = new PaymentListManager();
            PaymentList pay = Pay(NewStudent("财务乙童"), "FT-2001", 500m, DateTime.Now);
            Assert.True(manager.ispfBill(1, "FT-2001", ""));
            Assert.False(manager.ispfBill(1, "FT-2001", pay.PaymentListId.ToString()));
            Assert.False(manager.ispfBill(2, "FT-2001", ""));
            Assert.False(manager.ispfBill(1, "FT-2002", ""));
        }

        [Fact]
        public void PaymentReportsGroupByTypeAndCountArrearsOnly()
        {
            PaymentListManager manager = new PaymentListManager();
            int stu = NewStudent("财务丙童");
            Pay(stu, "FT-3001", 800m, new DateTime(2021, 6, 2), "学费");
            Pay(stu, "FT-3002", 200m, new DateTime(2021, 6, 3), "评估费");
            Pay(stu, "FT-3003", -300m, new DateTime(2021, 7, 1), "学费");

            DataTable month = manager.GetMouthStatistics("PfType", new DateTime(2021, 6, 1), new DateTime(2021, 7, 31, 23, 59, 59), "1", -1);
            Assert.Equal(new[] { "2021-06", "2021-07", "合计" }, month.Rows.Cast<DataRow>().Select(r => r["月份"].ToString()));
            Assert.Equal(500m, Convert.ToDecimal(month.Rows[2]["学费"]));
            Assert.Equal(1000m, Convert.ToDecimal(month.Rows[0]["合计"]));
            Assert.Equal(700m, Convert.ToDecimal(month.Rows[2]["合计"]));

            DataTable arrears = manager.GetMouthStatistics("PfWay", new DateTime(2021, 6, 1), new DateTime(2021, 7, 31, 23, 59, 59), "1", 0);
            Assert.Equal(-300m, Convert.ToDecimal(arrears.Rows[0]["现金"]));
            Assert.Equal(2, arrears.Rows.Count);

            DataTable day = manager.GetDayStatistics("PfType", new DateTime(2021, 6, 2).ToShortDateString(), new DateTime(2021, 6, 3).ToShortDateString(), "1", -1);
            Assert.Equal(new[] { "2021-06-02", "合计" }, day.Rows.Cast<DataRow>().Select(r => r["日期"].ToString()));
            Assert.Equal(0, manager.GetDayStatistics("PfType", "2021/1/1", "2021/1/2", "1", -1).Rows.Count);
        }

        [Fact]
        public void ExpenseIsAddedEditedLockedDeletedAndCountedPerMonth()
        {
            ExpendManager manager = new ExpendManager();
            manager.InsertExpend(new Expend { ExpendMonth = new DateTime(2022, 3, 5), ClassId = 1, ExpendType = "房租", ExpendName = "FT三月房租", ExpendNum = 5000m, ExpendDemo = "", AdminName = "系统管理员" });
            manager.InsertExpend(new Expend { ExpendMonth = new DateTime(2022, 4, 5), ClassId = 2, ExpendType = "水电", ExpendName = "FT四月水电", ExpendNum = 300m, ExpendDemo = "", AdminName = "系统管理员" });
            Expend rent = manager.GetExpendByName(new[] { 1, 2 }, "2022", "03", "FT三月").Single();
            Assert.Equal("康复一部", rent.ClassName);
            Assert.Equal("否", rent.expendLock);
            Assert.Empty(manager.GetExpendByName(new[] { 2 }, "2022", "-1", "FT三月"));
            Assert.Single(manager.GetExpendByType(new[] { 1, 2 }, "2022", "-1", "水电"));
            Assert.Single(manager.GetExpendByClassName(2, "2022", "04"));

            rent.ExpendNum = 5200m;
            rent.ExpendMonth = new DateTime(2022, 2, 5);
            Assert.Equal(1, manager.UpdateExpendById(rent));
            Assert.True(manager.SetLock(new List<int> { rent.ExpendID }, "是"));
            Assert.True(manager.SetShow(new List<int> { rent.ExpendID }, "是"));
            Expend locked = manager.GetExpendByClassName(1, "2022", "02").Single();
            Assert.Equal(5200m, locked.ExpendNum);
            Assert.Equal("是", locked.expendLock);
            Assert.Equal("是", locked.expendShow);

            DataTable school = manager.GetMouthStatistics(true, 1, new DateTime(2022, 2, 1), new DateTime(2022, 4, 30, 23, 59, 59));
            Assert.Equal(new[] { "部门", "2022-02", "2022-03", "2022-04", "合计" }, school.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "康复一部", "康复二部", "合计" }, school.Rows.Cast<DataRow>().Select(r => r["部门"].ToString()));
            Assert.Equal(5200m, Convert.ToDecimal(school.Rows[0]["2022-02"]));
            Assert.Equal(5500m, Convert.ToDecimal(school.Rows[2]["合计"]));
            Assert.Equal(new[] { "康复二部", "合计" }, manager.GetMouthStatistics(false, 2, new DateTime(2022, 2, 1), new DateTime(2022, 4, 30)).Rows.Cast<DataRow>().Select(r => r["部门"].ToString()));

            Assert.Equal(1, manager.DeleteExpend(rent.ExpendID));
            Assert.Empty(manager.GetExpendByClassName(1, "2022", "-1"));
        }

        [Fact]
        public void PackagesEndingInRangeAndAccountsWithFewLessonsAreListed()
        {
            int stu = NewStudent("财务丁童");
            int monthly = NewLesson("FT包月课", 20102), counted = NewLesson("FT课时课", 20103);
            ChargingListManager charging = new ChargingListManager();
            ChargingList month = new ChargingList { StudentId = stu, ClassId = 1, AdminId = 1, Total = 3000m, EditTotal = 3000m, ChargingType = 0 };
            month.DateLists.Add(new DateChargingList { StudentId = stu, LessonId = monthly, LessonName = "FT包月课", LessonTotal = 3000m, BeginDate = new DateTime(2023, 1, 1), EndDate = new DateTime(2023, 3, 31), EditEndDate = new DateTime(2023, 3, 31), TypeName = "常规充值" });
            Assert.True(charging.InsertMouthCharging(month));
            ChargingList num = new ChargingList { StudentId = stu, ClassId = 1, AdminId = 1, Total = 200m, EditTotal = 200m, ChargingType = 1 };
            num.NumList.Add(new NumChargingList { StudentId = stu, LessonId = counted, LessonName = "FT课时课", LessonTotal = 200m, LessonNum = 2 });
            Assert.True(charging.InsertNumCharging(num));

            ExpectedCostsManager manager = new ExpectedCostsManager();
            DateChargingList ending = manager.GetEndDateCharging(1, new DateTime(2023, 3, 25), new DateTime(2023, 4, 5)).Single(d => d.StudentName == "财务丁童");
            Assert.Equal(new DateTime(2023, 3, 31), ending.EditEndDate);
            Assert.Equal("FT包月课", ending.LessonName);
            Assert.DoesNotContain(manager.GetEndDateCharging(1, new DateTime(2023, 4, 1), new DateTime(2023, 4, 30)), d => d.StudentName == "财务丁童");
            Assert.Equal(new DateTime(2023, 3, 31), manager.GetStudentEndDateCharging(stu).Single().EditEndDate);

            NumChargingAccounts few = manager.GetAllNumChargingAccounts(1, 3).Single(a => a.StudentId == stu);
            Assert.Equal(2, few.LessonSurplus);
            Assert.DoesNotContain(manager.GetAllNumChargingAccounts(1, 2), a => a.StudentId == stu);
            Assert.DoesNotContain(manager.GetAllNumChargingAccounts(2, 3), a => a.StudentId == stu);
            Assert.Equal(2, manager.GetStudentNumChargingAccounts(stu).Single().LessonSurplus);
        }

        [Fact]
        public void EnrollmentIsRegisteredOnceEditedApprovedAndDeleted()
        {
            EnrollmentRegistrationManager manager = new EnrollmentRegistrationManager();
            EnrollmentRegistration er = new EnrollmentRegistration { ClassId = 1, StudentName = "FT报备童", EnrollmentName = "张老师", RegistrationName = "系统管理员", RegistrationDate = DateTime.Now, CheckState = 0 };
            Assert.Equal(1, manager.InsertEnrollmentRegistration(er));
            Assert.Equal(-1, manager.InsertEnrollmentRegistration(er));
            int year = DateTime.Now.Year;
            er = manager.GetAllEnrollmentRegistration(1, 0, year).Single(e => e.StudentName == "FT报备童");
            Assert.Equal("", er.CostName);
            Assert.Null(er.BeginDate);

            er.EnrollmentCost = 300;
            er.CostDemo = "叁佰元";
            er.CostName = "系统管理员";
            er.CostDate = DateTime.Now;
            Assert.Equal(1, manager.UpdateEnrollmentRegistrationById(er));
            er.CheckState = 1;
            er.CheckName = "系统管理员";
            er.CheckDate = DateTime.Now;
            Assert.True(manager.UpdateState(new List<EnrollmentRegistration> { er }));
            Assert.DoesNotContain(manager.GetAllEnrollmentRegistration(1, 0, year), e => e.EnrollmentID == er.EnrollmentID);
            EnrollmentRegistration issued = manager.GetAllEnrollmentRegistration(1, 1, year).Single(e => e.EnrollmentID == er.EnrollmentID);
            Assert.Equal(300, issued.EnrollmentCost);
            Assert.Equal("已发放", issued.CheckStateName);
            Assert.Contains(manager.GetAllEnrollmentRegistration(1, 3, year), e => e.EnrollmentID == er.EnrollmentID);
            Assert.Empty(manager.GetAllEnrollmentRegistration(1, 3, year - 1).Where(e => e.EnrollmentID == er.EnrollmentID));

            NewStudent("FT报备童");
            Assert.NotNull(manager.GetAllEnrollmentRegistration(1, 1, year).Single(e => e.EnrollmentID == er.EnrollmentID).BeginDate);
            Assert.Equal(1, manager.DeleteEnrollmentRegistration(er.EnrollmentID));
            Assert.Empty(manager.GetAllEnrollmentRegistration(1, 3, year).Where(e => e.EnrollmentID == er.EnrollmentID));
        }
    }
}
