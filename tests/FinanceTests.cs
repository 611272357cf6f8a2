/*
 * Tests the payment manager against the database: bill-number duplicate checks, and monthly and
 * daily statistics grouped by a payment column. The helpers insert a student or lesson and then
 * read back its generated id by its unique name. Pay does the same for a payment, using its unique
 * bill number.
 */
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
            // Reflection sets each string property that is still null to "", so unfilled text
            // fields are stored as empty strings; the name and birthday already set are skipped by
            // the null check.
            foreach (var p in typeof(StudentInfo).GetProperties().Where(p => p.PropertyType == typeof(string) && p.GetValue(stu) == null))
                p.SetValue(stu, "");
            new StudentInfoManager().InsertStudentInfo(stu);
            // Single() requires the name to be unique in the class, so a second student with the
            // same name in that class makes this throw.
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
            // The insert reports 1 affected row but not the new id, so the id is looked up by bill
            // number among class 1's payments.
            Assert.Equal(1, new PaymentListManager().InsertPaymentList(pay));
            pay.PaymentListId = new PaymentListManager().GetAllPaymentList(1, -1).Single(p => p.pfBill == bill).PaymentListId;
            return pay;
        }

        [Fact]
        public void DuplicateBillNumberIsRefusedExceptForTheSamePayment()
        {
            PaymentListManager manager = new PaymentListManager();
            PaymentList pay = Pay(NewStudent("财务乙童"), "FT-2001", 500m, DateTime.Now);
            // The last argument is the payment id to exclude. The bill counts as taken only in the
            // same class, for an unused bill, and when the owning payment is not the one being
            // edited.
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
            // This negative payment is the only arrears record; the query with last argument 0
            // below sees only it.
            Pay(stu, "FT-3003", -300m, new DateTime(2021, 7, 1), "学费");

            DataTable month = manager.GetMouthStatistics("PfType", new DateTime(2021, 6, 1), new DateTime(2021, 7, 31, 23, 59, 59), "1", -1);
            // There is one row per month with payments, then a final 合计 row.
            Assert.Equal(new[] { "2021-06", "2021-07", "合计" }, month.Rows.Cast<DataRow>().Select(r => r["月份"].ToString()));
            // The 学费 column total is 800 + (-300) = 500.
            Assert.Equal(500m, Convert.ToDecimal(month.Rows[2]["学费"]));
            // The June row total is 800 + 200 = 1000; the grand total below is 1000 - 300 = 700.
            Assert.Equal(1000m, Convert.ToDecimal(month.Rows[0]["合计"]));
            Assert.Equal(700m, Convert.ToDecimal(month.Rows[2]["合计"]));

            DataTable arrears = manager.GetMouthStatistics("PfWay", new DateTime(2021, 6, 1), new DateTime(2021, 7, 31, 23, 59, 59), "1", 0);
            // June has no arrears, so row 0 is July with -300 cash, and the only other row is 合计.
            Assert.Equal(-300m, Convert.ToDecimal(arrears.Rows[0]["现金"]));
            Assert.Equal(2, arrears.Rows.Count);

            DataTable day = manager.GetDayStatistics("PfType", new DateTime(2021, 6, 2).ToShortDateString(), new DateTime(2021, 6, 3).ToShortDateString(), "1", -1);
            // The 06-03 payment is not listed, so with these string arguments the end day is not
            // included.
            Assert.Equal(new[] { "2021-06-02", "合计" }, day.Rows.Cast<DataRow>().Select(r => r["日期"].ToString()));
            // A range with no payments gives no rows at all, not even 合计.
            Assert.Equal(0, manager.GetDayStatistics("PfType", "2021/1/1", "2021/1/2", "1", -1).Rows.Count);
        }
    }
}
