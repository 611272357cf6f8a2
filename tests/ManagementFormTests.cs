using BLL;
using DAL;
using JalmeVex;
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tests.FormTest;

namespace Tests
{
    public class ManagementFormTests
    {
        /// <summary>对话框出现后交给 act 处理一次</summary>
        static void OnDialog(Func<Form, bool> match, Action<Form> act)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (d == null) return;
                t.Dispose();
                act(d);
            };
            t.Start();
        }

        /// <summary>在打开文件对话框中输入文件名并确定</summary>
        static void ChooseFile(string path)
        {
            OnDialog(f => f.GetType().Name == "DialogForm", d =>
            {
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)d.AcceptButton).PerformClick();
            });
        }

        /// <summary>触发控件的鼠标、拖放事件（OnMouseDown、OnDragDrop…）</summary>
        static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        static MouseEventArgs Mouse(MouseButtons b, int clicks = 1)
        {
            return new MouseEventArgs(b, clicks, 0, 0, 0);
        }

        static Label Kid(Panel cell, string name)
        {
            return cell.Controls.OfType<Label>().Single(l => l.Text == name);
        }

        static string Row(string name, string time)
        {
            return "<Row><Cell/><Cell/><Cell><Data>" + name + "</Data></Cell><Cell><Data>" + time + "</Data></Cell><Cell/></Row>";
        }

        [Fact]
        public void AttendanceImportsDoorRecordsAndListsFirstLastEntriesAndShortIntervals()
        {
            LessonesInfo lesson = AttendanceFormTests.Lesson("门禁课");
            StudentInfo child = AttendanceFormTests.Child("门禁童");
            AttendanceFormTests.Table(AttendanceFormTests.Teacher("门禁师"), 1, lesson, child);
            string xml = Path.GetTempFileName();
            File.WriteAllText(xml, "<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\"><Worksheet><Table>" + Row("表头", "") + Row("", "") + Row("", "")
                + Row("门禁童", "2024-03-04 08:00:00") + Row("门禁童", "2024-03-05 09:31:10") + Row("门禁童", "2024-03-05 08:00:30")
                + Row("门禁访客", "2024-03-05 10:00:00") + Row("门禁访客", "2024-03-05 10:20:00") + "</Table></Worksheet></Workbook>");
            List<string> msgs = Run(() =>
            {
                FrmAttendance frm = new FrmAttendance();
                frm.Show();
                Click(frm, "btnRefresh");
                ChooseFile(xml);
                Click(frm, "btnOpen");
                DataGridView grid = C<DataGridView>(frm, "dataGridView");
                Func<string, StudentTimeTable> get = n => grid.Rows.Cast<DataGridViewRow>().Select(r => (StudentTimeTable)r.DataBoundItem).SingleOrDefault(s => s.StudentName == n);
                StudentTimeTable kid = get("门禁童");
                Assert.Equal(new object[] { new DateTime(2024, 3, 5, 8, 0, 30), new DateTime(2024, 3, 5, 9, 31, 10), 90, new TimeSpan(8, 30, 0) }, new object[] { kid.EarliestTime, kid.LatestTime, kid.IntervalMinutes, kid.BeginDate });
                Assert.Equal(20, get("门禁访客").IntervalMinutes);
                C<NumericUpDown>(frm, "nudIntervalMinutes").Value = 60;
                Click(frm, "btnLow");
                Assert.Null(get("门禁童"));
                Assert.NotNull(get("门禁访客"));
                C<DateTimePicker>(frm, "dateTimePicker").Value = new DateTime(2024, 3, 4);
                Click(frm, "btnAll");
                Assert.Equal(0, get("门禁童").IntervalMinutes);
                Assert.Null(get("门禁访客"));
            });
            Assert.Equal("请先打开XML文件", msgs[0]);
            Assert.StartsWith("导入成功！", msgs[1]);
        }

        static List<LessonTableTeacher> Lessons(int teacher)
        {
            return new LessonTableManager().GetAllLessonTableTeacher(teacher).OrderBy(l => l.TimeTableID).ToList();
        }

        /// <summary>在课程编辑窗口填写班名并保存或删除</summary>
        static void Edit(string className, int lessonId, string button = "btnSave", string day = null)
        {
            OnDialog(f => f is FrmEditLessonTable, f =>
            {
                C<TextBox>(f, "txtClassName").Text = className;
                C<TextBox>(f, "txtPlanNum").Text = "2";
                C<ComboBox>(f, "cboLesson").SelectedValue = lessonId;
                if (day != null) C<CheckBox>(f, day).Checked = true;
                Click(f, button);
            });
        }

        [Fact]
        public void WeeklyTimetableFindsMovesAndRemovesChildrenAndEditsLessons()
        {
            int teacher = AttendanceFormTests.Teacher("周表师");
            LessonesInfo lesson = AttendanceFormTests.Lesson("周表课");
            StudentInfo a = AttendanceFormTests.Child("周表甲"), b = AttendanceFormTests.Child("周表乙");
            AttendanceFormTests.Table(teacher, 2, lesson, a);
            AttendanceFormTests.Table(teacher, 3, lesson, b);
            int id1 = Lessons(teacher)[0].LessonTableId, id2 = Lessons(teacher)[1].LessonTableId;
            List<string> msgs = Run(() =>
            {
                FrmUiTabelM frm = new FrmUiTabelM();
                frm.Show();
                Panel main = C<Panel>(frm, "pnlMain");
                Func<string, Panel> cell = n => (Panel)main.Controls[n];
                Click(frm, "btnFindStudent");
                C<TextBox>(frm, "txtFindStudent").Text = "周表";
                Click(frm, "btnFindStudent");
                Assert.Equal(Color.Red, Kid(cell(id2 + "M"), "周表乙").BackColor);

                // 把甲拖到乙的课程，再拖一次被拒绝，右键双击删除乙
                Raise(Kid(cell(id1 + "M"), "周表甲"), "OnMouseDown", Mouse(MouseButtons.Left));
                Raise(cell(id2 + "M"), "OnDragDrop", new DragEventArgs(null, 1, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                Raise(Kid(cell(id2 + "M"), "周表甲"), "OnMouseDown", Mouse(MouseButtons.Left));
                Raise(cell(id2 + "M"), "OnDragDrop", new DragEventArgs(null, 1, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                Raise(Kid(cell(id2 + "M"), "周表乙"), "OnMouseDoubleClick", Mouse(MouseButtons.Right, 2));
                Assert.Empty(Lessons(teacher)[0].StudendList);
                Assert.Equal(new[] { "周表甲" }, Lessons(teacher)[1].StudendList.Select(s => s.StuName));
                Assert.Equal(new[] { "周表甲" }, cell(id2 + "M").Controls.OfType<Label>().Where(l => l.Tag != null).Select(l => l.Text));

                // 空白格双击添加课程，课程双击修改、删除
                Edit("周表新班", lesson.LessonId);
                Raise(cell("1," + teacher), "OnMouseDoubleClick", Mouse(MouseButtons.Left, 2));
                int id3 = Lessons(teacher)[0].LessonTableId;
                Assert.Equal("周表新班", cell(id3 + "M").Controls[0].Text);
                Edit("周表改班", lesson.LessonId);
                Raise(cell(id3 + "M"), "OnMouseDoubleClick", Mouse(MouseButtons.Left, 2));
                Assert.Equal("周表改班", cell(id3 + "M").Controls[0].Text);
                Edit("周表改班", lesson.LessonId, "btnDel");
                Raise(cell(id3 + "M"), "OnMouseDoubleClick", Mouse(MouseButtons.Left, 2));
                Assert.Equal(2, Lessons(teacher).Count);
                Assert.Empty(cell("1," + teacher).Controls);
            });
            Assert.Equal(new[] { "请输入学生姓名", "学生已经在课表中", "保存成功", "保存成功", "确认要删除当前课程吗？" }, msgs);
        }

        [Fact]
        public void DailyTimetableShowsLessonsPerDayAndEditsThem()
        {
            int teacher = AttendanceFormTests.Teacher("日表师");
            LessonesInfo lesson = AttendanceFormTests.Lesson("日表课");
            StudentInfo a = AttendanceFormTests.Child("日表甲"), b = AttendanceFormTests.Child("日表乙");
            foreach (var x in new[] { new { Slot = 2, Day = 1, Kid = a }, new { Slot = 3, Day = 2, Kid = b } })
                new LessonTableManager().InsertLessonTableTeacherM(new LessonTableTeacher { ClassId = 1, TimeTableID = x.Slot, LTClassName = "日表班", TeacherId1 = teacher, TeacherId2 = 0, LPProportion1 = 100, LPProportion2 = 0, LessonId = lesson.LessonId, LessonNum = 1, PlanSchoolNum = 4, ActualSchoolNum = 1, LessonPeriod = 0, WeekOrDay = x.Day, StudendList = new List<LessonTableStudent> { new LessonTableStudent { StuId = x.Kid.StudentId, StuName = x.Kid.StudentName } } });
            int id1 = Lessons(teacher)[0].LessonTableId, id2 = Lessons(teacher)[1].LessonTableId;
            List<string> msgs = Run(() =>
            {
                FrmUiTabelT frm = new FrmUiTabelT();
                frm.Show();
                Click(frm, "btnShow");
                Panel main = C<Panel>(frm, "pnlMain");
                Func<string, Panel> cell = n => (Panel)main.Controls[n];
                Click(frm, "btnFindStudent");
                C<TextBox>(frm, "txtFindStudent").Text = "日表乙";
                Click(frm, "btnFindStudent");
                Assert.Equal(Color.Red, Kid(cell(id2 + "M"), "日表乙").BackColor);

                Raise(Kid(cell(id1 + "M"), "日表甲"), "OnMouseDown", Mouse(MouseButtons.Left));
                Raise(cell(id2 + "M"), "OnDragDrop", new DragEventArgs(null, 1, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                Raise(Kid(cell(id2 + "M"), "日表甲"), "OnMouseDown", Mouse(MouseButtons.Left));
                Raise(cell(id2 + "M"), "OnDragDrop", new DragEventArgs(null, 1, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                Raise(Kid(cell(id2 + "M"), "日表乙"), "OnMouseDoubleClick", Mouse(MouseButtons.Right, 2));
                Assert.Empty(Lessons(teacher)[0].StudendList);
                Assert.Equal(new[] { "日表甲" }, cell(id2 + "M").Controls.OfType<Label>().Where(l => l.Tag != null).Select(l => l.Text));

                // 周一第三节空白格添加，修改，删除
                Edit("日表新班", lesson.LessonId, day: "chkWeek1");
                Raise(cell("3," + teacher), "OnMouseDoubleClick", Mouse(MouseButtons.Left, 2));
                LessonTableTeacher added = Lessons(teacher).Last(l => l.WeekOrDay == 1);
                Assert.Equal(new object[] { 3, "日表新班" }, new object[] { added.TimeTableID, cell(added.LessonTableId + "M").Controls[0].Text });
                Edit("日表改班", lesson.LessonId);
                Raise(cell(added.LessonTableId + "M"), "OnMouseDoubleClick", Mouse(MouseButtons.Left, 2));
                Assert.Equal("日表改班", cell(added.LessonTableId + "M").Controls[0].Text);
                Edit("日表改班", lesson.LessonId, "btnDel");
                Raise(cell(added.LessonTableId + "M"), "OnMouseDoubleClick", Mouse(MouseButtons.Left, 2));
                Assert.Equal(2, Lessons(teacher).Count);
                Assert.Null(cell(added.LessonTableId + "M"));
            });
            Assert.Equal(new[] { "请输入学生姓名", "学生已经在课表中", "保存成功", "保存成功", "确认要删除当前课程吗？" }, msgs);
        }
    }
}