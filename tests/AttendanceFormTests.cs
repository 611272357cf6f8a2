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
    }
}
