/*
 * Drives the management windows (door-record attendance import, weekly and daily timetables,
 * lesson settings, rights manager, main window and updater) through their real controls, and
 * checks both what the controls show and what the BLL managers read back. Protected event methods
 * such as OnMouseDown and OnDragDrop are invoked by reflection through Raise, and private designer
 * fields are read through Field. Each test builds its rows with the AttendanceFormTests helpers or
 * a manager, runs the UI inside FormTest.Run, and compares the strings Run returns with the
 * expected prompts, in order. Edit registers a handler for the lesson editor through OnDialog
 * before the double-click that opens that editor. The update test serves a zip from a local python
 * HTTP server and runs the download callbacks on the test thread through a custom
 * SynchronizationContext.
 */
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
    /// <summary>
    /// Each test gives its teachers, lessons, children and accounts names of its own and looks rows
    /// up by those names, so a test's lookups do not pick up rows that other tests created.
    /// </summary>
    public class ManagementFormTests
    {

        /// <summary>触发控件的鼠标、拖放事件（OnMouseDown、OnDragDrop…）</summary>
        static void Raise(Control c, string method, EventArgs e)
        {
            // The lookup runs on the control's runtime type with NonPublic|Instance, so inherited
            // protected members such as Control.OnMouseDown are found. If the name is misspelt,
            // GetMethod returns null and the call fails with a NullReferenceException instead of
            // doing nothing.
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// The position and wheel delta are all zero; pass clicks = 2 together with the
        /// OnMouseDoubleClick method to simulate a double-click.
        /// </summary>
        static MouseEventArgs Mouse(MouseButtons b, int clicks = 1)
        {
            return new MouseEventArgs(b, clicks, 0, 0, 0);
        }

        /// <summary>
        /// Single throws when the cell has no label with that text or has more than one, so each
        /// lookup also asserts that the name appears in the cell exactly once.
        /// </summary>
        static Label Kid(Panel cell, string name)
        {
            return cell.Controls.OfType<Label>().Single(l => l.Text == name);
        }

        /// <summary>
        /// Builds one SpreadsheetML row of five cells, with the name in the third cell and the time
        /// in the fourth; the other three cells are empty elements.
        /// </summary>
        static string Row(string name, string time)
        {
            return "<Row><Cell/><Cell/><Cell><Data>" + name + "</Data></Cell><Cell><Data>" + time + "</Data></Cell><Cell/></Row>";
        }

        [Fact]
        public void AttendanceImportsDoorRecordsAndListsFirstLastEntriesAndShortIntervals()
        {
            // The child gets a timetable entry in slot 1 with this lesson, so the child has a
            // scheduled class for the imported records to be set against.
            LessonesInfo lesson = AttendanceFormTests.Lesson("门禁课");
            StudentInfo child = AttendanceFormTests.Child("门禁童");
            AttendanceFormTests.Table(AttendanceFormTests.Teacher("门禁师"), 1, lesson, child);
            // A GUID file name in the temp folder keeps parallel or repeated runs from sharing one
            // import file.
            string xml = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // The workbook starts with three rows that carry no record. The child has one entry on
            // March 4 and two on March 5, written out of order (09:31:10 before 08:00:30). A
            // visitor with no timetable entry has two entries twenty minutes apart.
            File.WriteAllText(xml, "<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\"><Worksheet><Table>" + Row("表头", "") + Row("", "") + Row("", "")
                + Row("门禁童", "2024-03-04 08:00:00") + Row("门禁童", "2024-03-05 09:31:10") + Row("门禁童", "2024-03-05 08:00:30")
                + Row("门禁访客", "2024-03-05 10:00:00") + Row("门禁访客", "2024-03-05 10:20:00") + "</Table></Worksheet></Workbook>");
            List<string> msgs = Run(() =>
            {
                FrmAttendance frm = new FrmAttendance();
                frm.Show();
                // Refreshing before any file is opened produces the first collected message.
                Click(frm, "btnRefresh");
                ChooseFile(xml);
                Click(frm, "btnOpen");
                DataGridView grid = C<DataGridView>(frm, "dataGridView");
                // Maps each grid row back to its bound StudentTimeTable and selects by name; it
                // returns null when the person is filtered out and throws if the name appears
                // twice.
                Func<string, StudentTimeTable> get = n => grid.Rows.Cast<DataGridViewRow>().Select(r => (StudentTimeTable)r.DataBoundItem).SingleOrDefault(s => s.StudentName == n);
                StudentTimeTable kid = get("门禁童");
                // On March 5 the earliest entry is 08:00:30 and the latest is 09:31:10. The gap of
                // 1:30:40 is expected as 90 whole minutes, so the March 4 record plays no part in
                // this default view.
                Assert.Equal(new object[] { new DateTime(2024, 3, 5, 8, 0, 30), new DateTime(2024, 3, 5, 9, 31, 10), 90, new TimeSpan(8, 30, 0) }, new object[] { kid.EarliestTime, kid.LatestTime, kid.IntervalMinutes, kid.BeginDate });
                // Visitor: 10:00:00 to 10:20:00 gives 20 minutes.
                Assert.Equal(20, get("门禁访客").IntervalMinutes);
                // With the threshold at 60, btnLow drops the child (90 minutes) and keeps the
                // visitor (20 minutes), so it lists intervals below the threshold.
                C<NumericUpDown>(frm, "nudIntervalMinutes").Value = 60;
                Click(frm, "btnLow");
                Assert.Null(get("门禁童"));
                Assert.NotNull(get("门禁访客"));
                // On March 4 the child has a single record, so the earliest and latest times
                // coincide and the interval is 0. The visitor has no March 4 record and
                // disappears.
                C<DateTimePicker>(frm, "dateTimePicker").Value = new DateTime(2024, 3, 4);
                Click(frm, "btnAll");
                Assert.Equal(0, get("门禁童").IntervalMinutes);
                Assert.Null(get("门禁访客"));
            });
            Assert.Equal("请先打开XML文件", msgs[0]);
            // Only the prefix is checked, so any text that follows the success prefix does not
            // affect the result.
            Assert.StartsWith("导入成功！", msgs[1]);
        }

        static List<LessonTableTeacher> Lessons(int teacher)
        {
            // Ordering by TimeTableID makes index 0 the lesson in the lowest slot. The tests
            // depend on this when they read Lessons(teacher)[0] and [1] again after each change.
            return new LessonTableManager().GetAllLessonTableTeacher(teacher).OrderBy(l => l.TimeTableID).ToList();
        }

        /// <summary>在课程编辑窗口填写班名并保存或删除</summary>
        static void Edit(string className, int lessonId, string button = "btnSave", string day = null, int teacher = 0)
        {
            // The handler fills the editor and then clicks btnSave or btnDel. The teacher is set
            // only when one is given, and a weekday box is ticked only when day names one. Each
            // test calls Edit just before the double-click that opens FrmEditLessonTable.
            OnDialog(f => f is FrmEditLessonTable, f =>
            {
                if (teacher != 0) C<ComboBox>(f, "cboTeacher1").SelectedValue = teacher;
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
            // Child a is put in slot 2 and child b in slot 3 for the same teacher, so id1 is the
            // slot-2 lesson and id2 is the slot-3 lesson.
            AttendanceFormTests.Table(teacher, 2, lesson, a);
            AttendanceFormTests.Table(teacher, 3, lesson, b);
            int id1 = Lessons(teacher)[0].LessonTableId, id2 = Lessons(teacher)[1].LessonTableId;
            List<string> msgs = Run(() =>
            {
                FrmUiTabelM frm = new FrmUiTabelM();
                frm.Show();
                Panel main = C<Panel>(frm, "pnlMain");
                // Lesson cells are named by lesson-table id plus "M", and empty cells by
                // "slot,teacherId"; Controls[name] returns null when no cell has that name.
                Func<string, Panel> cell = n => (Panel)main.Controls[n];
                // The first search runs with an empty box and yields the prompt to enter a name.
                // The second search, for the shared prefix, must mark the matching label red.
                Click(frm, "btnFindStudent");
                C<TextBox>(frm, "txtFindStudent").Text = "周表";
                Click(frm, "btnFindStudent");
                Assert.Equal(Color.Red, Kid(cell(id2 + "M"), "周表乙").BackColor);

                // 把甲拖到乙的课程，再拖一次被拒绝，右键双击删除乙
                Raise(Kid(cell(id1 + "M"), "周表甲"), "OnMouseDown", Mouse(MouseButtons.Left));
                // The DragEventArgs carries no data object, yet the move happens, so the dragged
                // child is the one chosen by the preceding OnMouseDown on its label.
                Raise(cell(id2 + "M"), "OnDragDrop", new DragEventArgs(null, 1, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                Raise(Kid(cell(id2 + "M"), "周表甲"), "OnMouseDown", Mouse(MouseButtons.Left));
                // The second drag drops the child onto the lesson that already holds it, which is
                // refused with the "already in the timetable" message and changes nothing.
                Raise(cell(id2 + "M"), "OnDragDrop", new DragEventArgs(null, 1, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                // A right-button double-click on a child label removes that child from the lesson.
                Raise(Kid(cell(id2 + "M"), "周表乙"), "OnMouseDoubleClick", Mouse(MouseButtons.Right, 2));
                Assert.Empty(Lessons(teacher)[0].StudendList);
                Assert.Equal(new[] { "周表甲" }, Lessons(teacher)[1].StudendList.Select(s => s.StuName));
                // Child labels carry a Tag; the untagged label at index 0 holds the class name, so
                // filtering on Tag compares only the children.
                Assert.Equal(new[] { "周表甲" }, cell(id2 + "M").Controls.OfType<Label>().Where(l => l.Tag != null).Select(l => l.Text));

                // 空白格双击添加课程，课程双击修改、删除
                Edit("周表新班", lesson.LessonId);
                // Double-clicking the empty slot-1 cell opens the editor queued just above; the
                // new lesson sorts first because slot 1 is the lowest slot.
                Raise(cell("1," + teacher), "OnMouseDoubleClick", Mouse(MouseButtons.Left, 2));
                int id3 = Lessons(teacher)[0].LessonTableId;
                Assert.Equal("周表新班", cell(id3 + "M").Controls[0].Text);
                Edit("周表改班", lesson.LessonId);
                Raise(cell(id3 + "M"), "OnMouseDoubleClick", Mouse(MouseButtons.Left, 2));
                Assert.Equal("周表改班", cell(id3 + "M").Controls[0].Text);
                Edit("周表改班", lesson.LessonId, "btnDel");
                // Deleting asks for confirmation first. Afterwards the teacher is back to two
                // lessons and the slot-1 cell is empty again.
                Raise(cell(id3 + "M"), "OnMouseDoubleClick", Mouse(MouseButtons.Left, 2));
                Assert.Equal(2, Lessons(teacher).Count);
                Assert.Empty(cell("1," + teacher).Controls);

                // 课表空白处双击添加课程，整表重新加载
                Edit("周表空白班", lesson.LessonId, teacher: teacher);
                Raise(main, "OnMouseDoubleClick", Mouse(MouseButtons.Left, 2));
                Assert.Equal("周表空白班", cell(Lessons(teacher).Single(l => l.LTClassName == "周表空白班").LessonTableId + "M").Controls[0].Text);
            });
            // Messages in order: empty search, refused second drag, add, edit, delete
            // confirmation, then the save from the background double-click.
            Assert.Equal(new[] { "请输入学生姓名", "学生已经在课表中", "保存成功", "保存成功", "确认要删除当前课程吗？", "保存成功" }, msgs);
        }

        [Fact]
        public void DailyTimetableShowsLessonsPerDayAndEditsThem()
        {
            int teacher = AttendanceFormTests.Teacher("日表师");
            LessonesInfo lesson = AttendanceFormTests.Lesson("日表课");
            StudentInfo a = AttendanceFormTests.Child("日表甲"), b = AttendanceFormTests.Child("日表乙");
            // The rows are inserted directly so that each lesson lands on its own day: child a on
            // day 1 in slot 2, and child b on day 2 in slot 3.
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
                // The same search-and-drag sequence as the weekly table, here searching for the
                // full name.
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
                // Cell "3,teacher" is slot 3, and chkWeek1 puts the new lesson on day 1.
                Raise(cell("3," + teacher), "OnMouseDoubleClick", Mouse(MouseButtons.Left, 2));
                // The day-1 lessons, ordered by slot, are id1 (slot 2) and the new one (slot 3);
                // Last picks the new one, while child b's slot-3 lesson on day 2 is filtered out.
                LessonTableTeacher added = Lessons(teacher).Last(l => l.WeekOrDay == 1);
                Assert.Equal(new object[] { 3, "日表新班" }, new object[] { added.TimeTableID, cell(added.LessonTableId + "M").Controls[0].Text });
                Edit("日表改班", lesson.LessonId);
                Raise(cell(added.LessonTableId + "M"), "OnMouseDoubleClick", Mouse(MouseButtons.Left, 2));
                Assert.Equal("日表改班", cell(added.LessonTableId + "M").Controls[0].Text);
                Edit("日表改班", lesson.LessonId, "btnDel");
                Raise(cell(added.LessonTableId + "M"), "OnMouseDoubleClick", Mouse(MouseButtons.Left, 2));
                Assert.Equal(2, Lessons(teacher).Count);
                // Once the lesson is deleted its named cell no longer exists, so the indexer
                // returns null.
                Assert.Null(cell(added.LessonTableId + "M"));

                // 课表空白处双击添加周一的课程
                Edit("日表空白班", lesson.LessonId, day: "chkWeek1", teacher: teacher);
                Raise(main, "OnMouseDoubleClick", Mouse(MouseButtons.Left, 2));
                Assert.Equal("日表空白班", cell(Lessons(teacher).Single(l => l.LTClassName == "日表空白班").LessonTableId + "M").Controls[0].Text);
            });
            Assert.Equal(new[] { "请输入学生姓名", "学生已经在课表中", "保存成功", "保存成功", "确认要删除当前课程吗？", "保存成功" }, msgs);
        }

        /// <summary>选中第一条符合的记录并触发单击或双击</summary>
        static void Pick(DataGridView g, Func<DataGridViewRow, bool> match, string ev = "OnCellClick")
        {
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(match);
            // The first visible cell is used because setting CurrentCell to a hidden cell throws.
            // The event then receives that cell's column and row indexes.
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Raise(g, ev, new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, row.Index));
        }

        [Fact]
        public void LessonsAreAddedEditedResetPricedAndDeleted()
        {
            LessonManager manager = new LessonManager();
            // Matching on the prefix finds the lesson both before and after it is renamed from 设置课
            // to 设置课二, and returns null once it is deleted.
            Func<LessonesInfo> saved = () => manager.GetAllLessonesInfo(2, "1").SingleOrDefault(l => l.LessonName.StartsWith("设置课"));
            LessonesInfo used = AttendanceFormTests.Lesson("在用课");
            // The lesson in use is placed in a timetable, so the form must later refuse to delete
            // it.
            AttendanceFormTests.Table(AttendanceFormTests.Teacher("在用课师"), 1, used);
            List<string> msgs = Run(() =>
            {
                FrmLesson frm = new FrmLesson();
                frm.Show();
                C<TextBox>(frm, "txtModifyStuNum").Text = "4";
                // A student count has been typed, but no lesson has been picked yet, so btnEditNum
                // is still disabled.
                Assert.False(C<Button>(frm, "btnEditNum").Enabled);
                DataGridView grid = C<DataGridView>(frm, "dgvLesson"), prices = C<DataGridView>(frm, "dgvPreiod");
                Func<DataGridViewRow, bool> mine = r => r.Cells["LessonName"].Value.ToString().StartsWith("设置课");
                // The first btnAdd with an empty name is refused; the second, with the fields
                // filled, adds the lesson.
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtLessonName").Text = "设置课";
                C<TextBox>(frm, "txtSort").Text = "9";
                C<ComboBox>(frm, "cboLessonType").SelectedValue = 20103;
                C<TextBox>(frm, "txtLessonNum").Text = "3";
                Click(frm, "btnAdd");
                Pick(grid, mine);
                C<TextBox>(frm, "txtLessonName").Text = "设置课二";
                Click(frm, "btnEdit");
                Assert.Equal(new object[] { "设置课二", 20103, 3 }, new object[] { saved().LessonName, saved().LessonType, saved().LessonNum });

                Pick(grid, mine);
                // The lesson was added with LessonNum 3 and shows three period rows, one for each
                // student count from 1 to 3.
                Assert.Equal(3, prices.Rows.Count);
                Pick(prices, r => (int)r.Cells["LessonNumBer"].Value == 2);
                // A non-numeric price A is refused with the one-decimal format message, and
                // nothing is saved.
                C<TextBox>(frm, "txtPirceA").Text = "abc";
                Click(frm, "btnModifyPeriod");
                C<TextBox>(frm, "txtPirceA").Text = "120.5";
                C<TextBox>(frm, "txtPriceB").Text = "100";
                C<TextBox>(frm, "txtPriceC").Text = "80";
                Click(frm, "btnModifyPeriod");
                LessonPeriod two = manager.GetAllLessonPeriod(saved().LessonId.ToString()).Single(p => p.LessonNumBer == 2);
                Assert.Equal(new[] { 120.5m, 100m, 80m }, new[] { two.PriceA, two.PriceB, two.PriceC });
                // Saving the reloaded row again with unchanged prices still reports success, which
                // gives the second price message.
                Pick(prices, r => (int)r.Cells["LessonNumBer"].Value == 2);
                Click(frm, "btnModifyPeriod");

                Pick(grid, mine);
                // A reset to the current count of 3 is refused; a reset to 5 succeeds, and the
                // periods grow to cover counts 1 to 5.
                C<TextBox>(frm, "txtModifyStuNum").Text = "3";
                Click(frm, "btnEditNum");
                C<TextBox>(frm, "txtModifyStuNum").Text = "5";
                Click(frm, "btnEditNum");
                Assert.Equal(5, saved().LessonNum);
                Assert.Equal(new[] { 1, 2, 3, 4, 5 }, manager.GetAllLessonPeriod(saved().LessonId.ToString()).Select(p => p.LessonNumBer).OrderBy(n => n));

                Pick(grid, mine);
                Click(frm, "btnDel");
                Assert.Null(saved());
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => mine(r));

                // 已排课的课程不能删除，课时费保留
                Pick(grid, r => r.Cells["LessonName"].Value.ToString() == "在用课");
                Click(frm, "btnDel");
                Assert.Equal(4, manager.GetAllLessonPeriod(used.LessonId.ToString()).Count);
            });
            Assert.Equal(new[] { "请输入课程名称", "添加成功", "修改成功", "A级课时费只能是一位小数的正实数，如：3.5", "课时费修改成功", "课时费修改成功", "重置的学生数的原来学生数一样", "重置成功！", "确认要删除当前课程吗？", "确认要删除当前课程吗？", "不能册除课程，课程已经排课或有收费、点名信息，请先删除排课、点名收费记录。" }, msgs);
        }

        [Fact]
        public void RightManagerKeepsRolesRightsAndAdmins()
        {
            RightMananer rights = new RightMananer();
            SysAdminManager admins = new SysAdminManager();
            List<string> msgs = Run(() =>
            {
                FrmRightManager frm = new FrmRightManager();
                frm.Show();
                ComboBox roles = C<ComboBox>(frm, "cboRoleList");
                TabControl tabs = C<TabControl>(frm, "tabControl1");
                tabs.SelectedIndex = 1;
                Click(frm, "btnClear");
                C<TextBox>(frm, "txtNewRole").Text = "权限测试角色";
                // The first add has no description and is refused. The second add, with a
                // description, is the one that creates the role.
                Click(frm, "bthAddRole");
                C<TextBox>(frm, "txtNewRole").Text = "权限测试角色";
                C<TextBox>(frm, "txtRoleDesc").Text = "测试";
                Click(frm, "bthAddRole");
                AdminRoles role = rights.GetAllAdminRoles(1).Single(r => r.RoleName == "权限测试角色");
                roles.SelectedValue = role.RoleId;
                Assert.Equal(role.RoleId.ToString(), C<TextBox>(frm, "txtRoleId").Text);

                // 授予一项权限，重复授予被拒绝，再移除
                TreeView all = C<TreeView>(frm, "tvAllRightList"), granted = C<TreeView>(frm, "tvRightList");
                // Selects the first leaf three levels down in the tree of all rights.
                all.SelectedNode = all.Nodes[0].Nodes[0].Nodes[0];
                Click(frm, "btnAdd");
                Click(frm, "btnAdd");
                // Two clicks on btnAdd leave a count of 1, because the second grant is refused
                // with the message that the right already exists for this role.
                Assert.Equal(1, rights.IsRightExisted(role.RoleId.ToString(), all.SelectedNode.Name));
                // The granted tree repeats the three-level path of the right that was granted.
                Assert.Equal(all.SelectedNode.Name, granted.Nodes[0].Nodes[0].Nodes[0].Name);
                granted.SelectedNode = granted.Nodes[0].Nodes[0].Nodes[0];
                Click(frm, "btnDel");
                Assert.Equal(0, rights.IsRightExisted(role.RoleId.ToString(), all.SelectedNode.Name));
                // With its only right removed, the role's granted tree has no nodes left.
                Assert.Empty(granted.Nodes);

                // 管理员：添加、修改、重置密码、删除
                tabs.SelectedIndex = 0;
                C<TextBox>(frm, "txtLoginId").Text = "rightstest";
                C<TextBox>(frm, "txtLoginPwd").Text = "abcdef";
                // The first btnAddAdmin has no name and is refused. The name, role (btnAddRolse)
                // and class 2 (btnAddClass) are then set before the add that succeeds.
                Click(frm, "btnAddAdmin");
                C<TextBox>(frm, "txtAdminName").Text = "权限测试员";
                C<ComboBox>(frm, "cboAdminRole").SelectedValue = role.RoleId;
                Click(frm, "btnAddRolse");
                C<ComboBox>(frm, "cboClass").SelectedValue = 2;
                Click(frm, "btnAddClass");
                Click(frm, "btnAddAdmin");
                // 同一角色再添加一个禁用的账号
                C<TextBox>(frm, "txtAdminName").Text = "权限测试员三";
                C<TextBox>(frm, "txtLoginId").Text = "rightstest3";
                C<TextBox>(frm, "txtLoginPwd").Text = "abcdef";
                Click(frm, "btnAddRolse");
                Click(frm, "btnAddClass");
                C<RadioButton>(frm, "rdoClose").Checked = true;
                Click(frm, "btnAddAdmin");
                SysAdmin third = admins.GetAllSysAdmins(1).Single(a => a.LoginId == "rightstest3");
                Assert.Equal(new object[] { 0, new[] { role.RoleId } }, new object[] { third.StatusId, admins.GetAdminRoles(third).Roles.Select(r => r.RoleId) });
                // This account is deleted through the manager, so it adds no confirmation to the
                // collected messages.
                admins.DeleteAdmin(third.AdminId.ToString());
                DataGridView grid = C<DataGridView>(frm, "dgvAdmin");
                Func<DataGridViewRow, bool> mine = r => r.Cells["LoginId"].Value.ToString() == "rightstest";
                // Double-clicking the admin row loads the account into the fields that the edit,
                // reset and delete buttons then act on.
                Pick(grid, mine, "OnCellDoubleClick");
                C<TextBox>(frm, "txtAdminName").Text = "权限测试员二";
                Click(frm, "btnEditAdmin");
                SysAdmin added = admins.GetAllSysAdmins(1).Single(a => a.LoginId == "rightstest");
                Assert.Equal(new object[] { "权限测试员二", 3, new[] { 2 } }, new object[] { added.AdminName, added.RoleType, admins.GetAdminClass(added).AdminClasses.Select(c => c.Classid) });
                Pick(grid, mine, "OnCellDoubleClick");
                C<TextBox>(frm, "txtLoginPwd").Text = "654321";
                Click(frm, "btnResetAdmin");
                // Logging in with the SHA1 hash of the new password returns the same admin, which
                // shows that the reset stored the hashed new password.
                Assert.Equal(added.AdminId, admins.AdminLogin(new SysAdmin { LoginId = "rightstest", LoginPwd = Common.StringSecurity.StringToSHA1Hash("654321") }).AdminId);
                Pick(grid, mine, "OnCellDoubleClick");
                Click(frm, "btnDelAdmin");
                Assert.DoesNotContain(admins.GetAllSysAdmins(1), a => a.LoginId == "rightstest");

                tabs.SelectedIndex = 1;
                roles.SelectedValue = role.RoleId;
                C<TextBox>(frm, "txtRoleDesc").Text = "测试二";
                // Editing the role's description produces no message; the change is checked
                // through the manager.
                Click(frm, "btnEditRoleName");
                Assert.Equal("测试二", rights.GetAllAdminRoles(1).Single(r => r.RoleId == role.RoleId).RoleDesc);
                roles.SelectedValue = role.RoleId;
                Click(frm, "bthDelRole");
                Assert.DoesNotContain(rights.GetAllAdminRoles(1), r => r.RoleId == role.RoleId);
            });
            // The first two messages are the role without a description and the duplicate right
            // grant; the rest follow the right removal, the admin steps and the role deletion.
            Assert.Equal("请填写角色描述！", msgs[0]);
            Assert.EndsWith("权限在[ 权限测试角色 ]已经存在！", msgs[1]);
            Assert.Equal(new[] { "确认删除吗？", "姓名不能为空，或者长度不能小于2位", "添加成功！", "添加成功！", "修改成功！", "密码修改成功！", "确认要删除吗？", "删除成功！", "确认要删除吗？" }, msgs.Skip(2));
        }

        static T Field<T>(Form f, string name)
        {
            // Reads a private instance field, such as a designer-generated menu item, by its exact
            // name; a wrong name makes GetField return null and the call fail.
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        [Fact]
        public void MainWindowRebuildsThePageOnDepartmentSwitchComparesVersionsAndExits()
        {
            List<string> msgs = Run(() =>
            {
                FrmMain main = new FrmMain();
                main.Show();
                Field<ToolStripMenuItem>(main, "tsmiLessonTableW").PerformClick();
                Form page = main.ActiveMdiChild;
                Assert.IsType<FrmUiTabelM>(page);
                // Switching the department combo to index 1 sets the current class to 2. The open
                // page is then replaced: the old instance is disposed and a new FrmUiTabelM
                // becomes the active child.
                Field<ToolStripComboBox>(main, "tscboClass").SelectedIndex = 1;
                Assert.Equal(2, Program.objCurrentAdmin.CurrentClassId);
                Assert.IsType<FrmUiTabelM>(main.ActiveMdiChild);
                Assert.True(page.IsDisposed);
                Assert.NotSame(page, main.ActiveMdiChild);

                ToolStripMenuItem update = Field<ToolStripMenuItem>(main, "tsmiUpdate");
                // With the stored latest version unchanged, this click reports that the software
                // is up to date.
                update.PerformClick();
                SQLHelper.Update("update UpdateSystem set LastVesion=@V where SystemName=@N", new[] { new SqlParameter("@V", "9.9.9.9"), new SqlParameter("@N", "数字化康复系统管理端") });
                try { update.PerformClick(); }
                finally { SQLHelper.Update("update UpdateSystem set LastVesion=@V where SystemName=@N", new[] { new SqlParameter("@V", "1.0.0.0"), new SqlParameter("@N", "数字化康复系统管理端") }); }
                Field<ToolStripMenuItem>(main, "tsmiExit").PerformClick();
                // The exit menu item closes and disposes the main window.
                Assert.True(main.IsDisposed);
            });
            Assert.Equal(new[] { "当前软件已是最新版本，不需要更新！", "软件有的新版本可用，你想下载吗?" }, msgs);
        }

        [Fact]
        public void UpdateDownloadsThePackageFromItsUrlAndUnpacksIt()
        {
            // The package zip holds only readme.txt, with no setup.exe, which is what produces the
            // single expected message after unpacking.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), pkg = Path.Combine(dir, "pkg");
            Directory.CreateDirectory(pkg);
            File.WriteAllText(Path.Combine(pkg, "readme.txt"), "新版本说明");
            ZipFile.CreateFromDirectory(pkg, Path.Combine(dir, "pkg.zip"));
            // Binding to port 0 makes the OS pick a free loopback port; the listener is stopped at
            // once so that the HTTP server can take the port.
            System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // Requires python3 on the PATH. The server serves the temp folder, which holds
            // pkg.zip, on loopback only.
            Process server = Process.Start(new ProcessStartInfo("python3", "-m http.server " + port + " --bind 127.0.0.1 --directory " + dir) { UseShellExecute = false });
            try
            {
                // The unpacked readme is deleted first, so the final read can only succeed if this
                // run wrote the file again.
                string unpacked = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Telmelin", "JalmeVex", "Update", "update", "readme.txt");
                File.Delete(unpacked);
                // Waits up to 50 × 100 ms, five seconds in all, for the server to accept
                // connections.
                for (int i = 0; i < 50 && !Listening(port); i++) System.Threading.Thread.Sleep(100);
                List<string> msgs = Run(() =>
                {
                    FrmUpdate frm = new FrmUpdate("http://127.0.0.1:" + port + "/pkg.zip");
                    frm.Show();
                    Posts posts = new Posts();
                    // Posts is installed on this thread before btnUpdate is clicked, so that
                    // callbacks posted while the download runs go into its queue.
                    System.Threading.SynchronizationContext.SetSynchronizationContext(posts);
                    Click(frm, "btnUpdate");
                    Label progress = C<Label>(frm, "lblProgress");
                    // Polls for up to 200 × 50 ms, ten seconds in all: it runs the queued
                    // callbacks, then pumps Windows messages, until the label starts with the
                    // completion text.
                    for (int i = 0; i < 200 && !progress.Text.StartsWith("下载完成"); i++)
                    {
                        while (posts.Queue.TryDequeue(out Action a)) a();
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                    // The label must show exactly the completion text, with nothing after it.
                    Assert.Equal("下载完成", progress.Text);
                });
                Assert.Equal("新版本说明", File.ReadAllText(unpacked));
                Assert.Equal(new[] { "更新包中未找到 setup.exe" }, msgs);
            }
            finally
            {
                // The server process is killed in the finally block, so it does not outlive a
                // failed assertion.
                server.Kill();
            }
        }

        /// <summary>Mono 的 WindowsFormsSynchronizationContext 把回调都投递到最先建控件的线程（可能是已结束的其他测试线程），这里在本线程执行下载回调</summary>
        class Posts : System.Threading.SynchronizationContext
        {
            /// <summary>
            /// A concurrent queue because Post can be called from download threads while the test
            /// thread is draining the queue.
            /// </summary>
            public readonly System.Collections.Concurrent.ConcurrentQueue<Action> Queue = new System.Collections.Concurrent.ConcurrentQueue<Action>();

            /// <summary>
            /// Only queues the callback; the polling loop in the update test runs it later. Send is
            /// not overridden, so the base class runs Send callbacks at once on the calling thread.
            /// </summary>
            public override void Post(System.Threading.SendOrPostCallback d, object state)
            {
                Queue.Enqueue(() => d(state));
            }
        }

        static bool Listening(int port)
        {
            // A successful connect means the server is accepting connections; a SocketException
            // means it is not up yet.
            try { using (new System.Net.Sockets.TcpClient("127.0.0.1", port)) return true; }
            catch (System.Net.Sockets.SocketException) { return false; }
        }
    }
}
