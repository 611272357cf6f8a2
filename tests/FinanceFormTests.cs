/*
 * UI tests that open the finance windows, fill their controls by name and click their buttons.
 * They check both the messages the windows show and what the managers then read from the database.
 * FormTest.Run runs the steps and returns the shown messages in order, so each expected message
 * list also fixes which clicks were refused and which succeeded. Data is prepared with the
 * FinanceTests helpers and the MonthCharging helper below. Each test uses child names of its own
 * so later lookups can use Single.
 */
using BLL;
using Common;
using JalmeVex;
using Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Tests.FormTest;

namespace Tests
{
    public class FinanceFormTests
    {
        [Fact]
        public void AddPaymentRecordsEditsAndRefusesBadInput()
        {
            int stu = FinanceTests.NewStudent("收费窗童");
            List<string> msgs = Run(() =>
            {
                FrmAddPayment add = new FrmAddPayment();
                add.Show();
                // Saving with no child chosen gives the first refusal.
                Click(add, "btnSave");
                C<TextBox>(add, "txtStudentId").Text = stu.ToString();
                // A non-numeric total is refused before anything is written.
                C<TextBox>(add, "txtTotal").Text = "八百";
                Click(add, "btnSave");
                C<TextBox>(add, "txtTotal").Text = "800";
                C<TextBox>(add, "txtPfBill").Text = "FF-1001";
                Click(add, "btnSave");
                // A valid save closes the form with DialogResult OK.
                Assert.Equal(DialogResult.OK, add.DialogResult);

                FrmAddPayment dup = new FrmAddPayment();
                dup.Show();
                C<TextBox>(dup, "txtStudentId").Text = stu.ToString();
                C<TextBox>(dup, "txtTotal").Text = "100";
                C<TextBox>(dup, "txtPfBill").Text = "FF-1001";
                // A second form that reuses bill FF-1001 is refused as a duplicate bill number.
                Click(dup, "btnSave");

                PaymentList pay = new PaymentListManager().GetAllPaymentList(1, null, null, "收费窗童").Single();
                // Passing the payment ID opens the form in edit mode with its fields loaded.
                // Saving updates that row, so only one payment remains.
                FrmAddPayment edit = new FrmAddPayment(pay.PaymentListId);
                edit.Show();
                Assert.Equal("FF-1001", C<TextBox>(edit, "txtPfBill").Text);
                C<TextBox>(edit, "txtTotal").Text = "750";
                Click(edit, "btnSave");
            });
            Assert.Equal(new[] { "请选择交费儿童", "交费金额必须是数字", "保存收费成功", "收费编号已经存在，请重新输入", "保存收费成功" }, msgs);
            PaymentList saved = new PaymentListManager().GetAllPaymentList(1, null, null, "收费窗童").Single();
            Assert.Equal(750m, saved.Total);
            // ChargingId -1 marks a payment not yet used by any charging. GetAllPaymentList(1, -1)
            // in the next test lists exactly those.
            Assert.Equal(-1, saved.ChargingId);
        }

        [Fact]
        public void AddChargingCreditsLessonCountFromTickedPayment()
        {
            int stu = FinanceTests.NewStudent("充值窗童");
            FinanceTests.NewLesson("FF计次课", 20103);
            FinanceTests.NewLesson("FF充值包月课", 20102);
            PaymentList pay = FinanceTests.Pay(stu, "FF-2001", 400m, DateTime.Now);
            List<string> msgs = Run(() =>
            {
                FrmAddCharging frm = new FrmAddCharging();
                frm.Show();
                C<TextBox>(frm, "txtStudentId").Text = stu.ToString();
                // Equal begin and end dates are refused with the end-after-begin message, so the
                // end must be strictly later.
                C<DateTimePicker>(frm, "dtpEnd").Value = C<DateTimePicker>(frm, "dtpBegin").Value;
                C<TextBox>(frm, "txtLessonTotal").Text = "400";
                Click(frm, "btnAddLesson");
                // Switches to count mode and picks the count lesson by name among the bound
                // LessonesInfo items.
                C<RadioButton>(frm, "rdoNum").Checked = true;
                ComboBox cbo = C<ComboBox>(frm, "cboLesson");
                cbo.SelectedIndex = cbo.Items.Cast<LessonesInfo>().ToList().FindIndex(l => l.LessonName == "FF计次课");
                C<TextBox>(frm, "txtLessonTotal").Text = "400";
                C<TextBox>(frm, "txtLessonNum").Text = "4";
                Click(frm, "btnAddLesson");
                // Saving before any payment row is ticked is refused.
                Click(frm, "btnSave");
                DataGridView dgv = C<DataGridView>(frm, "dgvPayment");
                // Ticking the CheckId cell of the 400 payment lets the save succeed. The payment
                // grid then empties and the account shows 4 lessons left.
                dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["pfBill"].Value.ToString() == "FF-2001").Cells["CheckId"].Value = true;
                Click(frm, "btnSave");
                Assert.Equal(0, dgv.Rows.Count);
                Assert.Equal(4, Convert.ToInt32(C<DataGridView>(frm, "dgvAccounts").Rows[0].Cells["LessonSurplus"].Value));
            });
            Assert.Equal(new[] { "结束日期必须大于开始日期", "请选择充值使用的交费记录", "充值成功" }, msgs);
            // The used payment no longer appears among payments with ChargingId -1.
            Assert.DoesNotContain(new PaymentListManager().GetAllPaymentList(1, -1), p => p.PaymentListId == pay.PaymentListId);
        }

        /// <summary>用管理器为儿童建一条包月充值，返回充值编号</summary>
        static int MonthCharging(int stu, int lessonId, DateTime begin, DateTime end)
        {
            ChargingList month = new ChargingList { StudentId = stu, ClassId = 1, AdminId = 1, Total = 3000m, EditTotal = 3000m, ChargingType = 0 };
            month.DateLists.Add(new DateChargingList { StudentId = stu, LessonId = lessonId, LessonName = "FF包月课", LessonTotal = 3000m, BeginDate = begin, EndDate = end, EditEndDate = end, TypeName = "常规充值" });
            new ChargingListManager().InsertMouthCharging(month);
            // An empty name filter lists every charging in class 1, and the highest ChargingId is
            // taken as the new one. IDs must therefore grow, and nothing else may insert between
            // these two calls.
            return new ChargingListManager().GetChargingListByName(1, "").Max(c => c.ChargingId);
        }

        static void Select(Form frm, int chargingId)
        {
            DataGridView dgv = C<DataGridView>(frm, "dgvCharging");
            // Setting CurrentCell is how the form learns which charging is picked, after which
            // dgvLesson shows its lessons. Single throws if the ID is not in the grid.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["ChargingId"].Value) == chargingId).Cells[0];
        }

        [Fact]
        public void ChargingManagerDelaysWithdrawsRefundsAndDeletes()
        {
            int stu = FinanceTests.NewStudent("充值管理童");
            int lesson = FinanceTests.NewLesson("FF包月课", 20102);
            // Two monthly chargings: January to March for the delay steps and April to June for
            // the withdrawal.
            int delayed = MonthCharging(stu, lesson, new DateTime(2024, 1, 1), new DateTime(2024, 3, 31));
            int withdrawn = MonthCharging(stu, lesson, new DateTime(2024, 4, 1), new DateTime(2024, 6, 30));
            string refund = null;
            List<string> msgs = Run(() =>
            {
                FrmChargingManager frm = new FrmChargingManager();
                frm.Show();
                C<TextBox>(frm, "txtQueryName").Text = "充值管理童";
                Click(frm, "btnQueryName");
                Select(frm, delayed);
                Assert.Equal(1, C<DataGridView>(frm, "dgvLesson").Rows.Count);
                C<DateTimePicker>(frm, "dtpLeaveBegin").Value = new DateTime(2024, 2, 1);
                C<DateTimePicker>(frm, "dtpLeaveEnd").Value = new DateTime(2024, 2, 10);
                Click(frm, "btnDelay");
                // Repeating the same leave is refused, because a new leave must begin after the
                // last one's end of 10 February. The message shows that date in the culture's
                // short date format.
                Click(frm, "btnDelay");

                Select(frm, withdrawn);
                // An August withdrawal month lies outside April to June and is refused, while 15
                // April is accepted.
                C<DateTimePicker>(frm, "dtpOverMonth").Value = new DateTime(2024, 8, 1);
                Click(frm, "btnRefund");
                C<DateTimePicker>(frm, "dtpOverMonth").Value = new DateTime(2024, 4, 15);
                Click(frm, "btnRefund");
                refund = C<TextBox>(frm, "txtRefund").Text;
                // The refund offered equals GetMouthSum for this charging and month key 202404.
                Assert.Equal(new ChargingListManager().GetMouthSum(withdrawn, 202404).ToString(), refund);
                C<TextBox>(frm, "txtBill").Text = "FF-3001";
                Click(frm, "btnOver");

                Select(frm, delayed);
                // Deleting first shows a confirmation, which appears in the message list before
                // the success message.
                Click(frm, "btnDel");
            });
            Assert.Equal(new[] { "请假顺延成功", "请假开始日期必须大于" + new DateTime(2024, 2, 10).ToShortDateString(), "退课月份必须在充值日期范围内", "退费成功", "确认删除当前充值记录吗？", "删除充值成功" }, msgs);
            // Withdrawing in April cuts the service end to 30 April. The refund is stored as a
            // payment with the negated amount under bill FF-3001, and the April sum then reads 0.
            Assert.Equal(new DateTime(2024, 4, 30), new ChargingListManager().GetAllDateChargingList(withdrawn).Single().EditEndDate);
            Assert.Equal(-Convert.ToDecimal(refund), new PaymentListManager().GetAllPaymentList(1, null, null, "充值管理童").Single(p => p.pfBill == "FF-3001").Total);
            Assert.Equal(0, new ChargingListManager().GetMouthSum(withdrawn, 202404));
            Assert.Null(new ChargingListManager().GetChargingListById(delayed));
        }

        [Fact]
        public void ChargingManagerRefundsRemainingLessonHours()
        {
            int stu = FinanceTests.NewStudent("退课时童");
            int lesson = FinanceTests.NewLesson("FF退课时课", 20103);
            // A count charging (ChargingType 1) of 3 lessons for 300, with none used.
            ChargingList num = new ChargingList { StudentId = stu, ClassId = 1, AdminId = 1, Total = 300m, EditTotal = 300m, ChargingType = 1 };
            num.NumList.Add(new NumChargingList { StudentId = stu, LessonId = lesson, LessonName = "FF退课时课", LessonTotal = 300m, LessonNum = 3 });
            new ChargingListManager().InsertNumCharging(num);
            List<string> msgs = Run(() =>
            {
                FrmChargingManager frm = new FrmChargingManager();
                frm.Show();
                C<TextBox>(frm, "txtQueryName").Text = "退课时童";
                Click(frm, "btnQueryName");
                Click(frm, "btnRefund");
                // With no row picked by the test, the refund offered is the full 300.00, formatted
                // with two decimals.
                Assert.Equal("300.00", C<TextBox>(frm, "txtRefund").Text);
                // Finishing without a bill number is refused.
                Click(frm, "btnOver");
                C<TextBox>(frm, "txtBill").Text = "FF-4001";
                Click(frm, "btnOver");
            });
            Assert.Equal(new[] { "退费编号为空或已经存在，请重新输入", "退费成功" }, msgs);
            // Afterwards the child has no count accounts and a single payment of -300.
            Assert.Empty(new ChargingListManager().GetAllNumChargingAccounts(stu));
            Assert.Equal(-300m, new PaymentListManager().GetAllPaymentList(1, null, null, "退课时童").Single().Total);
        }

        [Fact]
        public void KxStatisticsShowsYearAndMonthDetail()
        {
            int stu = FinanceTests.NewStudent("课销童");
            MonthCharging(stu, FinanceTests.NewLesson("FF课销课", 20102), new DateTime(2023, 5, 1), new DateTime(2023, 5, 31));
            // Creates a May 2023 monthly charging of 3000 and a call on 20 May 2023 costing 240
            // for a count lesson, the two sources the statistics read.
            new CallManager().InsertTeacherCallList(new TeacherCallList { TeacherSerialNumber = "", ClassId = 1, TimeTableName = "", LTClassName = "课销班", LessonId = FinanceTests.NewLesson("FF课销计次课", 20103), LessonType = 20103, LessonName = "FF课销计次课", ActualSchoolNum = 1, StudentNames = "", TeacherId1 = 0, LPProportion1 = 100, TeacherId2 = 0, CallListType = 0, CallListName = "", TeacherCallDate = new DateTime(2023, 5, 20, 9, 0, 0),
                goToClassLists = new List<GoToClassList> { new GoToClassList { StudentSerialNumber = "", StudentId = stu, StuName = "课销童", LessonNum = 1, LessonCost = 240m } } });
            Run(() =>
            {
                FrmKxStatistics frm = new FrmKxStatistics();
                frm.Show();
                C<NumericUpDown>(frm, "npdYear").Value = 2023;
                Click(frm, "btnYearStatistics");
                DataTable total = (DataTable)C<DataGridView>(frm, "dgvTotal").DataSource;
                // Year rows with ID 202305 are summed, so any other May 2023 charging in the
                // database would change this total.
                Assert.Equal(3000m, total.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["ID"]) == 202305).Sum(r => (decimal)r["MonthlySalesAmount"]));
                C<NumericUpDown>(frm, "npdYearBegin").Value = C<NumericUpDown>(frm, "npdYearEnd").Value = 2023;
                // Month index 4 selects May in both boxes, matching the 202305 row read below.
                C<ComboBox>(frm, "cboMonthBegin").SelectedIndex = C<ComboBox>(frm, "cboMonthEnd").SelectedIndex = 4;
                Click(frm, "btnMonthStatistics");
                // The hourly table has a column per lesson name, and this one holds the 240 for
                // May.
                Assert.Equal(240m, ((DataTable)C<DataGridView>(frm, "dgvHourly").DataSource).Rows.Cast<DataRow>().Single(r => r["月份"].ToString() == "202305")["FF课销计次课"]);
                C<DateTimePicker>(frm, "dtpMonth").Value = new DateTime(2023, 5, 1);
                Click(frm, "btnDetail");
                // The month detail lists the child with the 3000 charging.
                Assert.Contains(((List<MounthDateInfo>)C<DataGridView>(frm, "dgvMonthly").DataSource), m => m.StudentName == "课销童" && m.ChargingNum == 3000m);
            });
        }

        [Fact]
        public void ExpenseStatisticsShowsMonthsPerDepartment()
        {
            // A February 2023 expense of 260 for class 2.
            new ExpendManager().InsertExpend(new Expend { ExpendMonth = new DateTime(2023, 2, 3), ClassId = 2, ExpendType = "教具", ExpendName = "FF教具", ExpendNum = 260m, ExpendDemo = "", AdminName = "系统管理员" });
            List<string> msgs = Run(() =>
            {
                FrmExpenseStatistics frm = new FrmExpenseStatistics();
                frm.Show();
                C<NumericUpDown>(frm, "npdYearBegin").Value = 2023;
                C<NumericUpDown>(frm, "npdYearEnd").Value = 2023;
                C<ComboBox>(frm, "cboMonthBegin").SelectedIndex = 2;
                // A begin of March after an end of February is refused; the range February to
                // February is then accepted.
                C<ComboBox>(frm, "cboMonthEnd").SelectedIndex = 1;
                Click(frm, "btnStatistics");
                C<ComboBox>(frm, "cboMonthBegin").SelectedIndex = 1;
                Click(frm, "btnStatistics");
                // In the default view this range shows no rows. The school view adds a row per
                // department and a yyyy-MM column per month.
                Assert.Equal(0, C<DataGridView>(frm, "dgvStatistics").Rows.Count);
                C<RadioButton>(frm, "rdoSchool").Checked = true;
                Click(frm, "btnStatistics");
                DataTable dt = (DataTable)C<DataGridView>(frm, "dgvStatistics").DataSource;
                // The class 2 expense appears in the 康复二部 department row under column 2023-02.
                Assert.Equal(260m, Convert.ToDecimal(dt.Rows.Cast<DataRow>().Single(r => r["部门"].ToString() == "康复二部")["2023-02"]));
            });
            Assert.Equal(new[] { "开始日期必须小于结束日期，请重新选择" }, msgs);
        }
    }
}
