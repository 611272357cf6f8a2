using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Common;
using JalmeVex;
using Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Data and message-box handling for the roll-call, leave, statistics and lesson-editor tests.
    /// </summary>
    static class Att
    {
        public static void SignIn()
        {
            SysAdmin admin = new SysAdminManager().AdminLogin(new SysAdmin { LoginId = "admin", LoginPwd = StringSecurity.StringToSHA1Hash("123456") });
            admin.CurrentClassId = 1;
            // Program is internal; after sign-in the program keeps the admin in this field
            typeof(FrmEditLessonTable).Assembly.GetType("JalmeVex.Program").GetField("objCurrentAdmin").SetValue(null, admin);
        }

        static T Blank<T>(T o)
        {
            foreach (var p in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite && p.GetValue(o) == null))
                p.SetValue(o, "");
            return o;
        }

        public static int Teacher(string name)
        {
            new TeacherInfoManager().InsertTeacherInfo(Blank(new TeacherInfo { ClassId = 1, TeacherName = name, Birthday = "1990-01-01", BeginDate = "2020-01-01", HistoryTeacher = "1", Education = 20301, Diploma = 20401, PostType = 20501, PositionType = 20601, Professionallevel = 20705 }));
            return new TeacherInfoManager().GetTeacherByName(1, name)[0].TeacherID;
        }

        public static LessonesInfo Lesson(string name, int type)
        {
            new LessonManager().InsertLessonesAndPeriod(new LessonesInfo { ClassId = 1, LessonName = name, LessonType = type, LessonNum = 4, LessonSort = 1, LessonEnable = 1 });
            return new LessonManager().GetAllLessonesInfo(1, "1").First(l => l.LessonName == name);
        }

        /// <summary>
        /// A child of department 1, with a lesson-count package of hours lessons for total yuan.
        /// </summary>
        public static StudentInfo Child(string name, LessonesInfo lesson = null, int hours = 0, decimal total = 0)
        {
            new StudentInfoManager().InsertStudentInfo(Blank(new StudentInfo { ClassId = 1, StudentName = name, Birthday = "2018-01-01" }));
            StudentInfo stu = new StudentInfoManager().GetStudentByName("1", name)[0];
            if (lesson != null)
                new ChargingListManager().InsertNumCharging(new ChargingList { StudentId = stu.StudentId, ClassId = 1, AdminId = 1, Total = total, EditTotal = total, ChargingType = 1, PaymentIdList = new List<int>(), NumList = new List<NumChargingList> { new NumChargingList { StudentId = stu.StudentId, LessonId = lesson.LessonId, LessonName = lesson.LessonName, LessonTotal = total, LessonNum = hours } } });
            return stu;
        }

        /// <summary>
        /// Runs act while answering every message box with OK; returns the texts shown.
        /// </summary>
        public static List<string> Answer(Action act)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add(f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f).ToString());
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            act();
            timer.Stop();
            return texts;
        }

        public static T Open<T>(T frm) where T : Form
        {
            frm.Show();
            return frm;
        }

        public static T C<T>(Form frm, string name) where T : Control
        {
            return (T)frm.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// A weekly lesson (deducting 2 hours, fee computed) of a therapist in a slot, with children.
        /// </summary>
        public static void Table(int teacher, int slot, LessonesInfo lesson, params StudentInfo[] kids)
        {
            new LessonTableManager().InsertLessonTableTeacherM(new LessonTableTeacher { ClassId = 1, TimeTableID = slot, LTClassName = lesson.LessonName + "班", TeacherId1 = teacher, TeacherId2 = 0, LPProportion1 = 100, LPProportion2 = 0, LessonId = lesson.LessonId, LessonNum = 2, PlanSchoolNum = 4, ActualSchoolNum = kids.Length, LessonPeriod = 0, WeekOrDay = 255, StudendList = kids.Select(k => new LessonTableStudent { StuId = k.StudentId, StuName = k.StudentName }).ToList() });
        }

        public static decimal[] Account(StudentInfo stu)
        {
            NumChargingAccounts a = new ChargingListManager().GetAllNumChargingAccounts(stu.StudentId).Single();
            return new[] { (decimal)a.LessonSurplus, (decimal)a.BalanceExpenses };
        }
    }

    public class AttendanceFormTests
    {
        public AttendanceFormTests()
        {
            Att.SignIn();
        }

        [Fact]
        public void LessonEditorAddsEditsAndDeletesAWeeklyLesson()
        {
            int teacher = Att.Teacher("周编辑师");
            LessonesInfo lesson = Att.Lesson("周编辑课", 20103);
            StudentInfo child = Att.Child("周编辑童", lesson, 10, 1000);
            FrmEditLessonTable frm = Att.Open(new FrmEditLessonTable("2," + teacher, 255));
            Control.ControlCollection c = frm.Controls;
            c["txtClassName"].Text = "周编辑班";
            c["txtPlanNum"].Text = "3";
            ((ComboBox)c["cboLesson"]).SelectedValue = lesson.LessonId;
            ((ComboBox)c["cboStudent"]).SelectedValue = child.StudentId;
            List<string> texts = Att.Answer(() => { ((Button)c["btnAddStu"]).PerformClick(); ((Button)c["btnAddStu"]).PerformClick(); ((Button)c["btnSave"]).PerformClick(); });
            Assert.Equal(new[] { "该儿童已在本课程中", "保存成功" }, texts);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            LessonTableTeacher lt = new LessonTableManager().GetAllLessonTableTeacher(teacher).Single();
            Assert.Equal(new object[] { 2, 255, "周编辑班", 100, 1 }, new object[] { lt.TimeTableID, lt.WeekOrDay, lt.LTClassName, lt.LPProportion1, lt.ActualSchoolNum });
            Assert.Equal(child.StudentId, lt.StudendList.Single().StuId);

            // 同一康复师同一时间段不能再排周课
            FrmEditLessonTable busy = Att.Open(new FrmEditLessonTable(255));
            busy.Controls["txtClassName"].Text = "冲突班";
            busy.Controls["txtPlanNum"].Text = "1";
            ((ComboBox)busy.Controls["cboTimeTable"]).SelectedValue = 2;
            ((ComboBox)busy.Controls["cboTeacher1"]).SelectedValue = teacher;
            Assert.Equal(new[] { "该康复师在该时间段已有课程" }, Att.Answer(() => ((Button)busy.Controls["btnSave"]).PerformClick()));

            FrmEditLessonTable edit = Att.Open(new FrmEditLessonTable(lt.LessonTableId, 255));
            Assert.Equal("周编辑班", edit.Controls["txtClassName"].Text);
            edit.Controls["txtClassName"].Text = "周编辑二班";
            Att.Answer(() => ((Button)edit.Controls["btnSave"]).PerformClick());
            Assert.Equal(DialogResult.Yes, edit.DialogResult);
            Assert.Equal("周编辑二班", new LessonTableManager().GetLessonTableTeacherById(1, lt.LessonTableId).LTClassName);

            FrmEditLessonTable del = Att.Open(new FrmEditLessonTable(lt.LessonTableId, 255));
            Att.Answer(() => ((Button)del.Controls["btnDel"]).PerformClick());
            Assert.Equal(DialogResult.No, del.DialogResult);
            Assert.Empty(new LessonTableManager().GetAllLessonTableTeacher(teacher));
        }

        [Fact]
        public void RollCallDeductsHoursAndFeesAndIsUndone()
        {
            int teacher = Att.Teacher("点名师");
            LessonesInfo lesson = Att.Lesson("点名课", 20103);
            // 两名儿童时主康复师课时系数 1.5
            LessonPeriod price = new LessonManager().GetAllLessonPeriod(lesson.LessonId.ToString()).First(p => p.LessonNumBer == 2);
            new LessonManager().UpdateLessonPeriodById(new LessonPeriod { LessonPeriodId = price.LessonPeriodId, PriceA = 150, PriceB = 150, PriceC = 150 });
            StudentInfo c1 = Att.Child("点名童甲", lesson, 10, 1000), c2 = Att.Child("点名童乙"), c3 = Att.Child("点名童丙", lesson, 10, 500);
            Att.Table(teacher, 3, lesson, c1, c2);
            Att.Table(Att.Teacher("点名师二"), 4, lesson, c3);

            FrmCallManager frm = Att.Open(new FrmCallManager());
            Att.C<ComboBox>(frm, "cboTeacher").SelectedValue = teacher;
            Att.C<ComboBox>(frm, "cboTimeTable").SelectedValue = 3;
            Att.C<Button>(frm, "btnQueryLesson").PerformClick();
            DataGridView stus = Att.C<DataGridView>(frm, "dgvStudent");
            Assert.Equal(2, stus.Rows.Count);
            Assert.Equal(new[] { "点名童乙的课时余额不足" }, Att.Answer(() => Att.C<Button>(frm, "btnCall").PerformClick()));
            stus.Rows[1].Cells["colSelect"].Value = 0;
            Att.C<TextBox>(frm, "txtStuName").Text = "点名童丙";
            Att.C<Button>(frm, "btnQueryStu").PerformClick();
            Att.C<Button>(frm, "btnAddStu").PerformClick();
            Assert.Equal(new[] { "点名成功" }, Att.Answer(() => Att.C<Button>(frm, "btnCall").PerformClick()));
            Assert.Equal(new[] { "该课程当天已点名" }, Att.Answer(() => Att.C<Button>(frm, "btnCall").PerformClick()));

            // 自动计算扣费：课时单价 × 每次扣除 2 课时
            Assert.Equal(new[] { 8m, 800m }, Att.Account(c1));
            Assert.Equal(new[] { 8m, 400m }, Att.Account(c3));
            DataGridView calls = Att.C<DataGridView>(frm, "dgvCall");
            TeacherCallList call = (TeacherCallList)calls.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["colClassName"].Value.ToString() == "点名课班").DataBoundItem;
            Assert.Equal(new object[] { "点名童甲,点名童丙", 2, 1.5m }, new object[] { call.StudentNames, call.ActualSchoolNum, call.Period1 });
            calls.CurrentCell = calls.Rows[calls.Rows.Cast<DataGridViewRow>().First(r => r.DataBoundItem == call).Index].Cells[0];
            Assert.Equal(2, Att.C<DataGridView>(frm, "dgvGoTo").Rows.Count);

            Att.Answer(() => Att.C<Button>(frm, "btnUndo").PerformClick());
            Assert.Equal(new[] { 10m, 1000m }, Att.Account(c1));
            Assert.Equal(new[] { 10m, 500m }, Att.Account(c3));
            Assert.DoesNotContain(Att.C<DataGridView>(frm, "dgvCall").Rows.Cast<DataGridViewRow>(), r => r.DataBoundItem == call);
        }
    }
}
