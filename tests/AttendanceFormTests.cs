/*
 * Tests the weekly and daily lesson-table editor, roll call with deductions, undo and reset, leave
 * approval and registration, and call statistics. The static builders Teacher, Lesson, Child and
 * Table seed data through the managers before Run. Inside Run, forms are opened with Open and rows
 * are chosen with Pick by setting CurrentCell. Account reads hours and balance back from the
 * database, and each fact compares the texts Run returns, in order, with the expected prompts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLL;
using JalmeVex;
using Models;
using Xunit;
using static Tests.FormTest;

namespace Tests
{
    public class AttendanceFormTests
    {
        internal static int Teacher(string name)
        {
            TeacherInfo t = new TeacherInfo { ClassId = 1, TeacherName = name, Birthday = "1990-01-01", BeginDate = "2020-01-01", HistoryTeacher = "1", Education = 20301, Diploma = 20401, PostType = 20501, PositionType = 20601, Professionallevel = 20705 };
            // Every string property still null is set to "" by reflection before the insert.
            foreach (var p in typeof(TeacherInfo).GetProperties().Where(p => p.PropertyType == typeof(string) && p.GetValue(t) == null))
                p.SetValue(t, "");
            new TeacherInfoManager().InsertTeacherInfo(t);
            // The teacher is looked up by name with Single, so each fact uses its own teacher
            // name.
            return new TeacherInfoManager().GetTeacherByName(1, name).Single().TeacherID;
        }

        /// <summary>课时课程（最多 4 人）</summary>
        internal static LessonesInfo Lesson(string name)
        {
            new LessonManager().InsertLessonesAndPeriod(new LessonesInfo { ClassId = 1, LessonName = name, LessonType = 20103, LessonNum = 4, LessonSort = 1, LessonEnable = 1 });
            // The new lesson is found by name with Single, so lesson names must be unique.
            return new LessonManager().GetAllLessonesInfo(1, "1").Single(l => l.LessonName == name);
        }

        /// <summary>儿童，可带该课程 hours 课时、total 元的计次充值</summary>
        internal static StudentInfo Child(string name, LessonesInfo lesson = null, int hours = 0, decimal total = 0)
        {
            int id = FinanceTests.NewStudent(name);
            // Without a lesson, no charge is made and the child has no hours to deduct.
            if (lesson != null)
                new ChargingListManager().InsertNumCharging(new ChargingList { StudentId = id, ClassId = 1, AdminId = 1, Total = total, EditTotal = total, ChargingType = 1, PaymentIdList = new List<int>(), NumList = new List<NumChargingList> { new NumChargingList { StudentId = id, LessonId = lesson.LessonId, LessonName = lesson.LessonName, LessonTotal = total, LessonNum = hours } } });
            return new StudentInfo { StudentId = id, StudentName = name };
        }

        /// <summary>周课表课程：每次扣除 2 课时，扣除费用自动计算</summary>
        internal static void Table(int teacher, int slot, LessonesInfo lesson, params StudentInfo[] kids)
        {
            // The only teacher gets 100 % of the hours (LPProportion1 100, TeacherId2 0).
            // WeekOrDay 255 matches what the editor stores for a weekly lesson. ActualSchoolNum is
            // the number of children.
            new LessonTableManager().InsertLessonTableTeacherM(new LessonTableTeacher { ClassId = 1, TimeTableID = slot, LTClassName = lesson.LessonName + "班", TeacherId1 = teacher, TeacherId2 = 0, LPProportion1 = 100, LPProportion2 = 0, LessonId = lesson.LessonId, LessonNum = 2, PlanSchoolNum = 4, ActualSchoolNum = kids.Length, LessonPeriod = 0, WeekOrDay = 255, StudendList = kids.Select(k => new LessonTableStudent { StuId = k.StudentId, StuName = k.StudentName }).ToList() });
        }

        static decimal[] Account(StudentInfo stu)
        {
            // Single expects exactly one hour account. The result is [hours left, balance].
            NumChargingAccounts a = new ChargingListManager().GetAllNumChargingAccounts(stu.StudentId).Single();
            return new[] { (decimal)a.LessonSurplus, (decimal)a.BalanceExpenses };
        }

        static T Open<T>(T frm) where T : Form
        {
            frm.Show();
            return frm;
        }

        /// <summary>选中（如同点击）第一条符合的记录</summary>
        static T Pick<T>(DataGridView grid, Func<T, bool> match)
        {
            // First fails if no row matches. The row becomes current through column 1, so that
            // column must be visible.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => match((T)r.DataBoundItem));
            grid.CurrentCell = row.Cells[1];
            return (T)row.DataBoundItem;
        }

        static IEnumerable<T> Items<T>(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem);
        }

        /// <summary>查询康复师该时间段今天的课程并点名</summary>
        static void Call(FrmCallManager frm, int teacher, int slot)
        {
            // Picks the teacher and time slot, queries today's lessons, then calls the roll.
            C<ComboBox>(frm, "cboTeacher").SelectedValue = teacher;
            C<ComboBox>(frm, "cboTimeTable").SelectedValue = slot;
            Click(frm, "btnQueryLesson");
            Click(frm, "btnCall");
        }

        [Fact]
        public void LessonEditorAddsEditsAndDeletesAWeeklyLesson()
        {
            int teacher = Teacher("周编辑师");
            LessonesInfo lesson = Lesson("周编辑课");
            StudentInfo child = Child("周编辑童", lesson, 10, 1000);
            List<string> msgs = Run(() =>
            {
                // 周课表空白格（时间段 2，该康复师）
                FrmEditLessonTable add = Open(new FrmEditLessonTable("2," + teacher, (int)ClassType.HighF));
                // Preset to slot 2 for this teacher, the new lesson is saved as weekly (WeekOrDay
                // 255) with a single child.
                C<TextBox>(add, "txtClassName").Text = "周编辑班";
                C<TextBox>(add, "txtPlanNum").Text = "3";
                C<ComboBox>(add, "cboLesson").SelectedValue = lesson.LessonId;
                C<ComboBox>(add, "cboStudent").SelectedValue = child.StudentId;
                // The second add of the same child is refused as already in the lesson.
                Click(add, "btnAddStu");
                Click(add, "btnAddStu");
                Click(add, "btnSave");
                Assert.Equal(DialogResult.OK, add.DialogResult);
                LessonTableTeacher lt = new LessonTableManager().GetAllLessonTableTeacher(teacher).Single();
                Assert.Equal(new object[] { 2, 255, "周编辑班", 100, 1, child.StudentId }, new object[] { lt.TimeTableID, lt.WeekOrDay, lt.LTClassName, lt.LPProportion1, lt.ActualSchoolNum, lt.StudendList.Single().StuId });

                // Choosing slot 2 and the same teacher by hand hits the conflict check.
                FrmEditLessonTable busy = Open(new FrmEditLessonTable((int)ClassType.HighF));
                C<TextBox>(busy, "txtClassName").Text = "冲突班";
                C<TextBox>(busy, "txtPlanNum").Text = "1";
                C<ComboBox>(busy, "cboTimeTable").SelectedValue = 2;
                C<ComboBox>(busy, "cboTeacher1").SelectedValue = teacher;
                Click(busy, "btnSave");

                FrmEditLessonTable edit = Open(new FrmEditLessonTable(lt.LessonTableId, (int)ClassType.HighF));
                Assert.Equal("周编辑班", C<TextBox>(edit, "txtClassName").Text);
                C<TextBox>(edit, "txtClassName").Text = "周编辑二班";
                Click(edit, "btnSave");
                // Saving an edit closes with Yes; deleting after the confirmation closes with No
                // and removes the lesson.
                Assert.Equal(DialogResult.Yes, edit.DialogResult);
                Assert.Equal("周编辑二班", new LessonTableManager().GetLessonTableTeacherById(1, lt.LessonTableId).LTClassName);

                FrmEditLessonTable del = Open(new FrmEditLessonTable(lt.LessonTableId, (int)ClassType.HighF));
                Click(del, "btnDel");
                Assert.Equal(DialogResult.No, del.DialogResult);
                Assert.Empty(new LessonTableManager().GetAllLessonTableTeacher(teacher));
            });
            Assert.Equal(new[] { "该儿童已在本课程中", "保存成功", "该康复师在该时间段已有课程", "保存成功", "确认要删除当前课程吗？" }, msgs);
        }

        [Fact]
        public void LessonEditorKeepsDailyLessonsOfATherapistOnDifferentDays()
        {
            int teacher = Teacher("日编辑师");
            LessonesInfo lesson = Lesson("日编辑课");
            List<string> msgs = Run(() =>
            {
                // Three daily lessons for one teacher and slot: Mon+Wed, then Wed alone, then Fri.
                foreach (string days in new[] { "chkWeek1,chkWeek3", "chkWeek3", "chkWeek5" })
                {
                    FrmEditLessonTable add = Open(new FrmEditLessonTable("6," + teacher, 0));
                    C<TextBox>(add, "txtClassName").Text = "日编辑班";
                    C<TextBox>(add, "txtPlanNum").Text = "2";
                    C<ComboBox>(add, "cboLesson").SelectedValue = lesson.LessonId;
                    foreach (string day in days.Split(','))
                        C<CheckBox>(add, day).Checked = true;
                    Click(add, "btnSave");
                }
            });
            // 周三与第一节课重叠被拒绝，周五可以排
            Assert.Equal(new[] { "保存成功", "该康复师在该时间段已有课程", "保存成功" }, msgs);
            // Only the first and third are stored, reading back WeekOrDay 5 and 16.
            Assert.Equal(new[] { 5, 16 }, new LessonTableManager().GetAllLessonTableTeacher(teacher).Select(l => l.WeekOrDay).OrderBy(w => w));
        }

        [Fact]
        public void RollCallDeductsHoursAndFeesAndIsUndone()
        {
            int teacher = Teacher("点名师");
            LessonesInfo lesson = Lesson("点名课");
            // 两名儿童时康复师课时系数 1.5
            LessonPeriod price = new LessonManager().GetAllLessonPeriod(lesson.LessonId.ToString()).Single(p => p.LessonNumBer == 2);
            new LessonManager().UpdateLessonPeriodById(new LessonPeriod { LessonPeriodId = price.LessonPeriodId, PriceA = 150, PriceB = 150, PriceC = 150 });
            // The second child has no charge, so the roll call reports it short of hours; the
            // third is on another teacher's lesson.
            StudentInfo c1 = Child("点名童甲", lesson, 10, 1000), c2 = Child("点名童乙"), c3 = Child("点名童丙", lesson, 10, 500);
            Table(teacher, 3, lesson, c1, c2);
            Table(Teacher("点名师二"), 4, lesson, c3);
            List<string> msgs = Run(() =>
            {
                FrmCallManager frm = Open(new FrmCallManager());
                Call(frm, teacher, 3);
                DataGridView stus = C<DataGridView>(frm, "dgvStudent");
                // After the cell click only the first of the two listed students is ticked.
                ClickCell(stus, 1, 0);
                Assert.Equal(new[] { true, false }, new[] { Ticked(stus, 0, 0), Ticked(stus, 1, 0) });
                // The third child is looked up and added to this roll call.
                C<TextBox>(frm, "txtStuName").Text = "点名童丙";
                Click(frm, "btnQueryStu");
                Click(frm, "btnAddStu");
                Click(frm, "btnCall");
                // A second roll call on the same day is refused.
                Click(frm, "btnCall");
                // 扣费自动计算：课时单价 × 每次扣除 2 课时
                Assert.Equal(new[] { 8m, 800m }, Account(c1));
                Assert.Equal(new[] { 8m, 400m }, Account(c3));
                TeacherCallList call = Pick<TeacherCallList>(C<DataGridView>(frm, "dgvCall"), c => c.LTClassName == "点名课班");
                // Two children were called, and the teacher's period is 1.5.
                Assert.Equal(new object[] { "点名童甲,点名童丙", 2, 1.5m }, new object[] { call.StudentNames, call.ActualSchoolNum, call.Period1 });
                Assert.Equal(new[] { "点名童甲", "点名童丙" }, Items<GoToClassList>(C<DataGridView>(frm, "dgvGoTo")).Select(g => g.StuName));

                // Undo gives back the hours and fees and removes the call from the list.
                Click(frm, "btnUndo");
                Assert.Equal(new[] { 10m, 1000m }, Account(c1));
                Assert.Equal(new[] { 10m, 500m }, Account(c3));
                Assert.DoesNotContain(Items<TeacherCallList>(C<DataGridView>(frm, "dgvCall")), c => c.LTClassName == "点名课班");
            });
            Assert.Equal(new[] { "点名童乙的课时余额不足", "点名成功", "该课程当天已点名", "确认要撤销点名[点名课班 " + DateTime.Today.ToString("yyyy-MM-dd") + "]吗？", "撤销成功" }, msgs);
        }

        [Fact]
        public void RollCallListsAbnormalAndRepeatedCallsAndResetsACall()
        {
            int teacher = Teacher("重置师");
            LessonesInfo lesson = Lesson("重置课");
            StudentInfo child = Child("重置童", lesson, 10, 1000);
            Table(teacher, 5, lesson, child);
            List<string> msgs = Run(() =>
            {
                FrmCallManager frm = Open(new FrmCallManager());
                Call(frm, teacher, 5);
                DataGridView calls = C<DataGridView>(frm, "dgvCall");
                // 当天只点过一次名、只上一门课的儿童列为异常
                foreach (string button in new[] { "btnAbnormal", "btnAbnormal2" })
                {
                    // Both abnormal views list exactly one call for this child.
                    Click(frm, button);
                    Assert.Single(Items<TeacherCallList>(calls), c => c.StudentNames == "重置童");
                }

                Click(frm, "btnQuery");
                Pick<TeacherCallList>(calls, c => c.LTClassName == "重置课班");
                // Reset gives back the deduction, so the roll can be called again for the same
                // lesson.
                Click(frm, "btnReset");
                Assert.Equal(new[] { 10m, 1000m }, Account(child));
                Call(frm, teacher, 5);

                // 其他客户端以同一点名编号再写入一次
                CallManager manager = new CallManager();
                TeacherCallList call = manager.GetTeacherCallListById(Pick<TeacherCallList>(calls, c => c.LTClassName == "重置课班").TeacherCallId);
                // The serial numbers of the children are cleared before the call is written a
                // second time.
                call.goToClassLists.ForEach(g => g.StudentSerialNumber = "");
                manager.InsertTeacherCallList(call);
                Click(frm, "btnRepeat");
                // The repeat view shows both copies of the call.
                Assert.Equal(2, Items<TeacherCallList>(calls).Count(c => c.LTClassName == "重置课班"));
            });
            Assert.Equal(new[] { "点名成功", "确认要重置点名[重置课班 " + DateTime.Today.ToString("yyyy-MM-dd") + "]吗？", "重置成功", "点名成功" }, msgs);
        }

        [Fact]
        public void LeaveIsApprovedRegisteredSearchedAndDeleted()
        {
            StudentInfo child = Child("请假童");
            DateTime today = DateTime.Today;
            new TakeOffManager().InsertStudentTakeOff(new TakeOff { ClassId = 1, StudentId = child.StudentId, TakeOffBegin = today.AddDays(1), TakeOffEnd = today.AddDays(2), TakeOffDemo = "感冒" });
            List<string> msgs = Run(() =>
            {
                FrmTakeOff frm = Open(new FrmTakeOff());
                DataGridView grid = C<DataGridView>(frm, "dgvTakeOff");
                // Choosing the request loads its note into txtDemo.
                TakeOff request = Pick<TakeOff>(grid, t => t.StudentName == "请假童");
                Assert.Equal("感冒", C<TextBox>(frm, "txtDemo").Text);
                C<TextBox>(frm, "txtDemo").Text = "同意";
                // The approval stores the note and the requested end date, and the request leaves
                // the pending list.
                Click(frm, "btnApprove");
                TakeOff approved = new TakeOffManager().GetTakeOffById(request.TakeOffID).Single();
                Assert.Equal(new object[] { "同意", today.AddDays(2) }, new object[] { approved.AdminDemo, approved.AdminEnd });
                Assert.DoesNotContain(Items<TakeOff>(grid), t => t.StudentName == "请假童");

                // 选择儿童：在儿童列表中双击该儿童
                Timer pick = new Timer { Interval = 50 };
                // This is a Forms timer, so Tick runs on the UI thread. It is started before the
                // click that opens the student list and stops at its first find, so it picks the
                // child only once.
                pick.Tick += (s, e) =>
                {
                    FrmStudentList list = Application.OpenForms.OfType<FrmStudentList>().FirstOrDefault();
                    if (list == null) return;
                    pick.Stop();
                    DataGridView g = C<DataGridView>(list, "dgvStuList");
                    Pick<StudentInfo>(g, s2 => s2.StudentName == "请假童");
                    // Raises CellDoubleClick at column 1 of the row Pick made current.
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new DataGridViewCellEventArgs(1, g.CurrentRow.Index) });
                };
                pick.Start();
                Click(frm, "btnChoose");
                Assert.Equal("请假童", C<TextBox>(frm, "txtStudent").Text);
                C<DateTimePicker>(frm, "dtpBegin").Value = today.AddDays(5);
                // An end date before the start date is refused. It is then moved to day 6 and the
                // request is registered.
                C<DateTimePicker>(frm, "dtpEnd").Value = today.AddDays(4);
                C<TextBox>(frm, "txtDemo").Text = "回老家";
                Click(frm, "btnAdd");
                C<DateTimePicker>(frm, "dtpEnd").Value = today.AddDays(6);
                Click(frm, "btnAdd");
                TakeOff added = Items<TakeOff>(grid).Single(t => t.TakeOffID != request.TakeOffID);
                // The registered leave copies the start, end and note into the approval fields.
                Assert.Equal(new object[] { "回老家", today.AddDays(5), today.AddDays(6), "回老家" }, new object[] { added.TakeOffDemo, added.AdminBegin, added.AdminEnd, added.AdminDemo });

                Click(frm, "btnQueryDate");
                // Ticks colCheck on both of the child's rows, so the confirmation names 2 records.
                foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Where(r => ((TakeOff)r.DataBoundItem).StudentName == "请假童"))
                    row.Cells["colCheck"].Value = true;
                Click(frm, "btnDel");
                Assert.Empty(new TakeOffManager().GetAllTakeOff(1, "请假童"));
            });
            Assert.Equal(new[] { "审批成功", "请假结束时间不能早于开始时间", "请假登记成功", "确认要删除勾选的2条记录吗？" }, msgs);
        }

        [Fact]
        public void StatisticsSumRollCallsAndHoursOfARange()
        {
            int teacher = Teacher("统计师");
            int lesson = FinanceTests.NewLesson("统计课", 20101);
            StudentInfo c1 = Child("统计童甲"), c2 = Child("统计童乙");
            DateTime day = new DateTime(2020, 3, 2, 9, 0, 0);
            // Two calls on one day: one with both children (Period1 1.5) and one with the first
            // child only (0.75). That makes 2 calls, 3 attendances, 2 children, 1 teacher and 2.25
            // hours.
            foreach (StudentInfo[] kids in new[] { new[] { c1, c2 }, new[] { c1 } })
                new CallManager().InsertTeacherCallList(new TeacherCallList { TeacherSerialNumber = "统计" + kids.Length, ClassId = 1, TimeTableName = "", LTClassName = "统计班", LessonId = lesson, LessonType = 20101, LessonName = "统计课", ActualSchoolNum = kids.Length, StudentNames = "", TeacherId1 = teacher, LPProportion1 = 100, Period1 = kids.Length * 0.75m, TeacherId2 = 0, CallListType = 1, CallListName = "上午", TeacherCallDate = day, goToClassLists = kids.Select(k => new GoToClassList { StudentSerialNumber = "", StudentId = k.StudentId, StuName = k.StudentName, LessonNum = 1, LessonCost = 0 }).ToList() });
            Run(() =>
            {
                FrmCallStatistics frm = Open(new FrmCallStatistics());
                C<DateTimePicker>(frm, "dtpBegin").Value = new DateTime(2020, 3, 1);
                C<DateTimePicker>(frm, "dtpEnd").Value = new DateTime(2020, 3, 31);
                Click(frm, "btnStat");
                // The totals line must show exactly the sums worked out above.
                Assert.Equal("点名次数：2    上课人次：3    上课儿童：2人    上课康复师：1人    总课时：2.25", C<Label>(frm, "lblTotal").Text);
                Func<string, DataGridViewRow> row = grid => C<DataGridView>(frm, grid).Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(new object[] { "统计师", 2, 2.25m }, new[] { "colTeacherName", "colTeacherCallNum", "colTeacherPeriod" }.Select(c => row("dgvTeacher").Cells[c].Value));
                Assert.Equal(new object[] { "统计课", 2, 3 }, new[] { "colLessonName", "colLessonNum", "colLessonStudents" }.Select(c => row("dgvLesson").Cells[c].Value));
                // Each grid has one row for the single day, teacher or lesson; the two date grids
                // show the date only.
                Assert.Equal(new object[] { day.Date, 2, 2.25m }, new[] { "colCallDate", "colDayCallNum", "colDayPeriod" }.Select(c => row("dgvDay").Cells[c].Value));
                Assert.Equal(new object[] { day.Date, 3, 2 }, new[] { "colGotoDate", "colGotoNum", "colGotoStudents" }.Select(c => row("dgvGoto").Cells[c].Value));
            });
        }
    }
}
