/*
 * Drives the assessment, goal-management and lesson-check forms end to end inside xUnit facts.
 * Each fact first creates its own student, and sometimes a teacher, in the database. Inside
 * FormTest.Run it then opens a form and picks that child through the student-list dialog. It
 * checks radio buttons and raises protected grid or control events by reflection to act like a
 * user. The facts then compare the grid's bound items with what the managers read back, and
 * finally compare the texts Run returned, in order, with the expected prompts. A dialog is handled
 * by registering an OnDialog handler before the click that opens it.
 */
using BLL;
using DAL;
using JalmeVex;
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tests.FormTest;

namespace Tests
{
    /// <summary>测评目标、目标管理和听课检查页面</summary>
    public class AssessFormTests
    {
        /// <summary>等 T 类型的对话框打开后交给 handle 处理（只处理一次）</summary>
        static void OnDialog<T>(Action<T> handle) where T : Form
        {
            // Wraps the untyped FormTest.OnDialog with a type test and a cast, so a handler only
            // ever sees a form of type T. Register it before the click that opens the dialog, as
            // ChooseChild does.
            FormTest.OnDialog(f => f is T, f => handle((T)f));
        }

        /// <summary>选中符合的行并双击它</summary>
        static void DoubleClickRow(DataGridView g, Func<DataGridViewRow, bool> match, bool mouse = false)
        {
            // First throws when no row matches, which fails the test instead of double-clicking
            // the wrong row.
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(match);
            // A hidden cell cannot become the current cell, so the row is made current through its
            // first visible cell.
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // Both branches report the same column and row as the current cell.
            var args = new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, row.Index);
            // The OnCell… methods are protected, so they are found and invoked by reflection. With
            // mouse set, handlers of CellMouseDoubleClick get a left-button, two-click event;
            // otherwise CellDoubleClick is raised.
            if (mouse)
                typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new DataGridViewCellMouseEventArgs(args.ColumnIndex, args.RowIndex, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) });
            else
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { args });
        }

        /// <summary>
        /// Single fails the test if no row, or more than one row, has this TargetEncoding.
        /// </summary>
        static DataGridViewRow Row(DataGridView g, string encoding)
        {
            return g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["TargetEncoding"].Value.ToString() == encoding);
        }

        /// <summary>点击 button 打开儿童列表，双击该儿童</summary>
        static void ChooseChild(Form frm, string button, string name)
        {
            // The handler is queued before the click below, so it runs once the student list
            // opens.
            OnDialog<FrmStudentList>(list => DoubleClickRow(C<DataGridView>(list, "dgvStuList"), r => r.Cells["StudentName"].Value.ToString() == name));
            Click(frm, button);
        }

        /// <summary>
        /// Reads the stored goal type straight from GoalManagementManager. DefaultIfEmpty(-1) turns
        /// "no goal" into -1, the same value the grids show for an unset target. Single fails if
        /// two goals share the encoding.
        /// </summary>
        static int Goal(int stu, string encoding, int lessonId = 90101)
        {
            return new GoalManagementManager().GetAllGoalManagement(stu, lessonId, 0).Where(g => g.TargetEncoding == encoding).Select(g => g.GoalType).DefaultIfEmpty(-1).Single();
        }

        /// <summary>目标状态页：选儿童、选领域列出目标、双击设置状态再删除；未选状态时提示</summary>
        static List<string> StatusPage(Func<Form> open, string child, string domain, string grid, string encoding, Func<object, int> goalTypeOf)
        {
            // The student is created outside Run, so its id is available to the database checks
            // made inside.
            int stu = FinanceTests.NewStudent(child);
            return Run(() =>
            {
                Form frm = open();
                frm.Show();
                ChooseChild(frm, "btnAddStudent", child);
                // Checking a domain or stage radio fills the grid with that group's targets.
                C<RadioButton>(frm, domain).Checked = true;
                DataGridView g = C<DataGridView>(frm, grid);
                // Before any state is set, the bound item shows -1, the same as Goal.
                Assert.Equal(-1, goalTypeOf(Row(g, encoding).DataBoundItem));
                // With radStart cleared and no other state checked, this first double-click only
                // produces the "请选择目标状态" prompt that every caller expects as the sole message.
                C<RadioButton>(frm, "radStart").Checked = false;
                // Row is looked up again inside the predicate, because the grid may rebind after
                // each double-click.
                DoubleClickRow(g, r => r == Row(g, encoding));
                C<RadioButton>(frm, "radFinish").Checked = true;
                DoubleClickRow(g, r => r == Row(g, encoding));
                // The finished state must show in the bound item and in the database; both hold
                // 90202.
                Assert.Equal(90202, goalTypeOf(Row(g, encoding).DataBoundItem));
                Assert.Equal(90202, Goal(stu, encoding));
                // With radDel the goal is removed, so both the grid and Goal go back to -1.
                C<RadioButton>(frm, "radDel").Checked = true;
                DoubleClickRow(g, r => r == Row(g, encoding));
                Assert.Equal(-1, goalTypeOf(Row(g, encoding).DataBoundItem));
                Assert.Equal(-1, Goal(stu, encoding));
            });
        }

        [Fact]
        public void Pep3SetsAndDeletesAGoalOfADomain()
        {
            // PEP3 filters by a domain radio. The only message is the prompt from the double-click
            // made with no state chosen.
            Assert.Equal(new[] { "请选择目标状态" }, StatusPage(() => new FrmPEP3(), "PEP3窗童", "radrz", "dgvPEP3", "P3-RZ01", o => ((PEP3Target)o).GoalType));
        }

        [Fact]
        public void LacIdSetsAndDeletesAGoalOfADomain()
        {
            // LacId is filtered with radAll and reuses a grid named dgvPEP3.
            Assert.Equal(new[] { "请选择目标状态" }, StatusPage(() => new FrmLacId(), "学能窗童", "radAll", "dgvPEP3", "LAC-CD01", o => ((LacId)o).GoalType));
        }

        [Fact]
        public void LanguageLadderSetsAndDeletesAGoalOfAStage()
        {
            // The language ladder is filtered by the stage radio rad30.
            Assert.Equal(new[] { "请选择目标状态" }, StatusPage(() => new FrmLanguageLadder(), "阶梯窗童", "rad30", "dgvLangage", "YYJT-3001", o => ((LanguageLadder)o).GoalType));
        }
        /// <summary>
        /// Covers the year filter, setting a state, importing plan files with a wrong type or a
        /// foreign name, and clearing the import, across two instances of the form.
        /// </summary>
        [Fact]
        public void ChildDevelopmentFiltersSetsImportsAndClearsAPlan()
        {
            int stu = FinanceTests.NewStudent("纲要窗童");
            // A GUID-named folder keeps the plan files of separate runs apart.
            string dir = Path.Combine(Path.GetTempPath(), "jv-plan-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Named after the child but with type "Other", so the import only reports "数据格式不对！".
            File.WriteAllText(Path.Combine(dir, "纲要窗童_bad.xml"), "<plan type=\"Other\"><value>XXGY-RZ01</value></plan>");
            // Named after someone else, so a confirmation is asked. The value is comma-separated
            // with spaces around it; the grid later shows the two codes trimmed.
            File.WriteAllText(Path.Combine(dir, "别人_plan.xml"), "<plan type=\"PEP3_IEP_Plan\"><value> XXGY-DJ01,XXGY-SJ01 </value></plan>");
            List<string> msgs = Run(() =>
            {
                FrmChildDevelopment frm = new FrmChildDevelopment();
                frm.Show();
                ChooseChild(frm, "btnAddStudent", "纲要窗童");
                DataGridView g = C<DataGridView>(frm, "dgvChildDevelopment");
                // Before anything is imported, all 7 targets are listed.
                Assert.Equal(7, g.Rows.Count);
                C<RadioButton>(frm, "rad3Year").Checked = true;
                // Sorted before comparing, so the grid's own order doesn't matter.
                Assert.Equal(new[] { "XXGY-XJ01", "XXGY-ZL01" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TargetEncoding"].Value.ToString()).OrderBy(x => x));
                C<RadioButton>(frm, "radxjr").Checked = true;
                C<RadioButton>(frm, "radPause").Checked = true;
                // Double-clicks the first row; the asserts below expect it to be XXGY-XJ01, now
                // holding the radPause value 90204.
                DoubleClickRow(g, r => true);
                Assert.Equal(90204, ((ChildDevelopmentTarget)Row(g, "XXGY-XJ01").DataBoundItem).GoalType);
                Assert.Equal(90204, Goal(stu, "XXGY-XJ01"));

                // ChooseFile is set before the click that asks for a file.
                ChooseFile(Path.Combine(dir, "纲要窗童_bad.xml"));
                Click(frm, "btnImportTarget");
                // Answers Yes to the "not this child's plan" confirmation, so the foreign file is
                // still imported.
                Reply = DialogResult.Yes;
                ChooseFile(Path.Combine(dir, "别人_plan.xml"));
                Click(frm, "btnImportTarget");
                // After import the grid holds only the imported codes, in file order.
                Assert.Equal(new[] { "XXGY-DJ01", "XXGY-SJ01" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TargetEncoding"].Value.ToString()));
                // Once a plan is imported, the year filter is disabled and the import button
                // becomes an update button.
                Assert.False(C<GroupBox>(frm, "grpYears").Enabled);
                Assert.Equal("更新目标", C<Button>(frm, "btnImportTarget").Text);

                FrmChildDevelopment again = new FrmChildDevelopment();
                again.Show();
                ChooseChild(again, "btnAddStudent", "纲要窗童");
                // A new form for the same child shows the saved import (2 rows), so the import is
                // stored and not only kept in the first form.
                Assert.Equal(2, C<DataGridView>(again, "dgvChildDevelopment").Rows.Count);
                // A file named after the child imports without a confirmation, giving the second
                // "导入目标已保存".
                File.WriteAllText(Path.Combine(dir, "纲要窗童_plan.xml"), "<plan type=\"PEP3_IEP_Plan\"><value>XXGY-RZ01</value></plan>");
                ChooseFile(Path.Combine(dir, "纲要窗童_plan.xml"));
                Click(again, "btnImportTarget");
                Assert.Equal("XXGY-RZ01", new ChildDevelopmentManager().GetImportedTarget(stu, "PEP3_IEP_Plan").TargetValue);
                // Reply is still Yes, so the clear confirmation goes through; the form then falls
                // back to all 7 targets and disables the clear button.
                Click(again, "btnClearTarget");
                Assert.Equal(7, C<DataGridView>(again, "dgvChildDevelopment").Rows.Count);
                Assert.False(C<Button>(again, "btnClearTarget").Enabled);
            });
            Assert.Equal(new[] { "数据格式不对！", "这个不是纲要窗童的计划文件，是否继续导入？", "导入目标已保存", "导入目标已保存", "确定要清空已导入目标吗？", "已清空导入目标" }, msgs);
            // Checked after Run: the cleared import is gone from the database.
            Assert.Null(new ChildDevelopmentManager().GetImportedTarget(stu, "PEP3_IEP_Plan"));
        }
        /// <summary>
        /// Calls a protected On… handler by name on the control's runtime type, for events that
        /// have no public trigger.
        /// </summary>
        static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// Covers drawing one half of the ABLLS chart, showing item text, showing item details and
        /// setting or deleting an item's state through its score labels.
        /// </summary>
        [Fact]
        public void AbllsrDrawsAHalfShowsAnItemAndSetsItsState()
        {
            int stu = FinanceTests.NewStudent("ABLLS窗童");
            List<string> msgs = Run(() =>
            {
                FrmAbllsr frm = new FrmAbllsr();
                frm.Show();
                ChooseChild(frm, "btnAddStudent", "ABLLS窗童");
                C<RadioButton>(frm, "rad1").Checked = true;
                // rad1 selects the first half; btnShow draws one label per item and score into
                // pnlMain.
                Click(frm, "btnShow");
                Panel pnl = C<Panel>(frm, "pnlMain");
                // Finds the label tagged as item A1 at a given score. Each score of an item has
                // its own label.
                Func<int, Label> a1 = score => pnl.Controls.OfType<Label>().First(l => (l.Tag as AbllsrTarget)?.ValueNumber == "A1" && ((AbllsrTarget)l.Tag).Score == score);
                Assert.Equal("", a1(2).Text);
                // The score-2 label shows no text until ckb2 is checked, and then shows the item
                // code.
                C<CheckBox>(frm, "ckb2").Checked = true;
                Assert.Equal("A1", a1(2).Text);
                // A click writes the item's task details into rTxtShow.
                Raise(a1(2), "OnClick", EventArgs.Empty);
                Assert.StartsWith("【任务名称】\r\n(A1)接受强化物", C<RichTextBox>(frm, "rTxtShow").Text);
                C<RadioButton>(frm, "radStart").Checked = false;
                // As in StatusPage, the first double-click with no state chosen only prompts; the
                // second one finishes the item.
                Raise(a1(1), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                C<RadioButton>(frm, "radFinish").Checked = true;
                Raise(a1(1), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                // The finished label takes the colour of the lblFinish legend, and the goal
                // ABSR-A1 is stored as 90202.
                Assert.Equal(C<Label>(frm, "lblFinish").BackColor, a1(1).BackColor);
                Assert.Equal(90202, Goal(stu, "ABSR-A1"));
                Click(frm, "btnShow");
                // After redrawing, the score-2 label of A1 is tinted too, so the state belongs to
                // the item and not to one score.
                Assert.Equal(C<Label>(frm, "lblFinish").BackColor, a1(2).BackColor);
                C<RadioButton>(frm, "radDel").Checked = true;
                // Deleting through the score-2 label turns it White and removes the goal (-1).
                Raise(a1(2), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.Equal(System.Drawing.Color.White, a1(2).BackColor);
                Assert.Equal(-1, Goal(stu, "ABSR-A1"));
                C<RadioButton>(frm, "rad2").Checked = true;
                Click(frm, "btnShow");
                // The second half is expected to draw exactly two tagged labels, N1 and Z2, in
                // panel order.
                Assert.Equal(new[] { "N1", "Z2" }, pnl.Controls.OfType<Label>().Where(l => l.Tag != null).Select(l => l.Text));
            });
            Assert.Equal(new[] { "请选择目标状态" }, msgs);
        }

        /// <summary>
        /// Covers the sensory-integration targets with their row tints, setting a goal under lesson
        /// 90102, and the diagnosis dialog.
        /// </summary>
        [Fact]
        public void SiListsTintsSetsGoalsAndManagesDiagnoses()
        {
            int stu = FinanceTests.NewStudent("感统窗童");
            List<string> msgs = Run(() =>
            {
                FrmSi frm = new FrmSi();
                frm.Show();
                ChooseChild(frm, "btnAddStudent", "感统窗童");
                DataGridView g = C<DataGridView>(frm, "dgvSi");
                C<RadioButton>(frm, "radDjxd").Checked = true;
                // Row colours are checked right after listing: GCA LightGreen and GBB White.
                Assert.Equal(System.Drawing.Color.LightGreen, Row(g, "GCA").DefaultCellStyle.BackColor);
                Assert.Equal(System.Drawing.Color.White, Row(g, "GBB").DefaultCellStyle.BackColor);
                C<RadioButton>(frm, "radStart").Checked = false;
                DoubleClickRow(g, r => r == Row(g, "GCA"));
                C<RadioButton>(frm, "radPause").Checked = true;
                DoubleClickRow(g, r => r == Row(g, "GCA"));
                Assert.Equal(90204, ((TargetLibrary)Row(g, "GCA").DataBoundItem).GoalType);
                // Sensory goals are stored under lesson 90102, so Goal is given that lesson.
                Assert.Equal(90204, Goal(stu, "GCA", 90102));

                // In the diagnosis dialog, three codes are double-clicked with the default state.
                // SICD01 is then finished and SICD03 deleted, so the expected names are finished,
                // in training and empty.
                OnDialog<FrmSiCd>(cd =>
                {
                    DataGridView d = C<DataGridView>(cd, "dgvSicd");
                    foreach (string code in new[] { "SICD01", "SICD02", "SICD03" })
                        DoubleClickRow(d, r => r == Row(d, code));
                    C<RadioButton>(cd, "radFinish").Checked = true;
                    DoubleClickRow(d, r => r == Row(d, "SICD01"));
                    C<RadioButton>(cd, "radDel").Checked = true;
                    DoubleClickRow(d, r => r == Row(d, "SICD03"));
                    Assert.Equal(new[] { "完成", "训练中", "" }, new[] { "SICD01", "SICD02", "SICD03" }.Select(c => Row(d, c).Cells["SiCDTypeName"].Value.ToString()));
                    // Closing the dialog ends its part before the main form's diagnosis grid is
                    // checked.
                    cd.Close();
                });
                Click(frm, "btnShowSiCd");
                // The main form lists a single diagnosis row.
                Assert.Equal("触觉统合", C<DataGridView>(frm, "dgvSiCD").Rows.Cast<DataGridViewRow>().Single().Cells["SiCDdatabaseName"].Value);
            });
            Assert.Equal(new[] { "请选择目标状态" }, msgs);
            // Only the two diagnoses with a non-empty type name remain in the database.
            Assert.Equal(new[] { "完成", "训练中" }, new SiCdManager().GetAllSiCDManagement(stu).Where(c => c.SiCDTypeName != "").Select(c => c.SiCDTypeName));
        }
        /// <summary>
        /// Inserts a teacher with fixed codes by raw SQL. Returns the name, since the forms pick
        /// teachers by combo text.
        /// </summary>
        static string Teacher(string name)
        {
            SQLHelper.Update("insert into TeacherInfo(ClassId,TeacherName,Birthday,BeginDate,HistoryTeacher,Education,Diploma,PostType,PositionType,Professionallevel,GoalType) values (1,@Name,'1990-01-01','2020-01-01',1,20301,20401,20501,20601,20705,0)",
                new SqlParameter[] { new SqlParameter("@Name", name) });
            return name;
        }

        static void Select(ComboBox cbo, string text)
        {
            // FindStringExact gives -1 for missing text, and SelectedIndex -1 clears the selection
            // instead of failing.
            cbo.SelectedIndex = cbo.FindStringExact(text);
        }

        /// <summary>
        /// Covers the goal-management form: adding a goal from the goal list, querying, editing the
        /// state and teacher, setting finishers in bulk, and deleting, with each refusal prompt
        /// along the way.
        /// </summary>
        [Fact]
        public void GoalManagementAssignsListsEditsFinishesAndDeletesGoals()
        {
            int stu = FinanceTests.NewStudent("目标窗童");
            string teacher = Teacher("目标窗师");
            List<string> msgs = Run(() =>
            {
                FrmGoalManagement frm = new FrmGoalManagement();
                frm.Show();
                // Adding with no child chosen gives "请选择儿童"; adding with a child but no target
                // gives "请选择目标".
                Click(frm, "btnResourceAdd");
                ChooseChild(frm, "btnAddStudent", "目标窗童");
                Click(frm, "btnResourceAdd");
                OnDialog<FrmGoalList>(list =>
                {
                    Select(C<ComboBox>(list, "cboSystem"), "语言阶梯");
                    Click(list, "btnFind");
                    TreeView tv = C<TreeView>(list, "tvTarget");
                    TreeNode leaf = tv.Nodes.Cast<TreeNode>().Single(n => n.Text == "语言理解");
                    typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tv, new object[] { new TreeNodeMouseClickEventArgs(leaf, MouseButtons.Left, 1, 0, 0) });
                    DataGridView g = C<DataGridView>(list, "dgvTarget");
                    Assert.Contains(g.Rows.Cast<DataGridViewRow>(), r => r.Cells["TargetEncoding"].Value.ToString() == "YY0010");
                    // Searching with an empty box gives "请输入查询的内容", then the search text finds
                    // YYJT-1201.
                    Click(list, "btnFindGoal");
                    C<TextBox>(list, "txtFindGoal").Text = "名字会转头";
                    Click(list, "btnFindGoal");
                    // This grid reacts to the mouse double-click event, so the mouse path is used.
                    DoubleClickRow(g, r => r.Cells["TargetEncoding"].Value.ToString() == "YYJT-1201", true);
                });
                Click(frm, "btnAddGoal");
                Assert.Equal("听到名字会转头", C<TextBox>(frm, "txtTargetName").Text);
                // The first add succeeds; adding the same target again is refused as already
                // present.
                Click(frm, "btnResourceAdd");
                Click(frm, "btnResourceAdd");

                ChooseChild(frm, "btnFindStudent", "目标窗童");
                Click(frm, "btnFind2");
                DataGridView grid = C<DataGridView>(frm, "dgvGoal");
                // The query lists the one new goal, shown as "启动".
                Assert.Equal("启动", grid.Rows.Cast<DataGridViewRow>().Single().Cells["GoalName"].Value);
                // A second goal, already finished (90202), is written directly so both filters and
                // the bulk finisher step have data.
                new GoalManagementManager().InsertGoalManagement(new GoalManagement { ClassId = 1, LessonId = 90101, StudentId = stu, StudentName = "目标窗童", TargetEncoding = "YYJT-1801", CreateName = "系统管理员", GoalType = 90202 });
                Select(C<ComboBox>(frm, "cboFindGoalType"), "所有");
                Click(frm, "btnFind");
                Assert.Equal(2, grid.Rows.Count);
                // Reads a goal back from the database; Single expects one goal per code.
                Func<string, GoalManagement> goal = code => new GoalManagementManager().GetAllGoalManagement(stu, 90101, 0).Single(g => g.TargetEncoding == code);

                DoubleClickRow(grid, r => r.Cells["TargetName"].Value.ToString() == "听到名字会转头");
                // Editing before anything changes is refused ("没有变化"). The second edit, with "完成"
                // and a teacher, is saved.
                Click(frm, "btnResourceEdit");
                Select(C<ComboBox>(frm, "cboGoalType"), "完成");
                Select(C<ComboBox>(frm, "cboTeahcher"), teacher);
                Click(frm, "btnResourceEdit");
                Assert.Equal(new object[] { 90202, teacher }, new object[] { goal("YYJT-1201").GoalType, goal("YYJT-1201").FinishName });

                // The first bulk finisher click has no teacher; the second sets the teacher on
                // YYJT-1801; the third finds nothing left to set.
                Click(frm, "btnEditFinish");
                Select(C<ComboBox>(frm, "cboFinishName"), teacher);
                Click(frm, "btnEditFinish");
                Assert.Equal(teacher, goal("YYJT-1801").FinishName);
                Click(frm, "btnEditFinish");

                DoubleClickRow(grid, r => r.Cells["TargetName"].Value.ToString() == "听到名字会转头");
                // After the confirmation only YYJT-1801 remains, in the grid and in the database.
                Click(frm, "btnResourceDel");
                Assert.Equal(1, grid.Rows.Count);
            });
            Assert.Equal(new[] { "请选择儿童", "请选择目标", "请输入查询的内容", "添加目标成功", "未能添加，目标已经存在", "目标状态没有变化，不能修改", "目标状态修改成功",
                "请选择教师", "批量添加成功", "没有目标需要添加完成人", "确认删除当前目标吗？", "目标状态删除成功" }, msgs);
            Assert.Equal("YYJT-1801", new GoalManagementManager().GetAllGoalManagement(stu, 90101, 0).Single().TargetEncoding);
        }
        /// <summary>
        /// Covers adding a lesson check from the goal-check dialog, searching by name, month and
        /// teacher, editing (including after a search that hides the record) and deleting.
        /// </summary>
        [Fact]
        public void CheckManagerAddsFindsEditsAndDeletesALessonCheck()
        {
            int stu = FinanceTests.NewStudent("听课窗童");
            string teacher = Teacher("听课窗师");
            // An existing goal (90203) is needed so the dialog's goal grid has exactly one row.
            new GoalManagementManager().InsertGoalManagement(new GoalManagement { ClassId = 1, LessonId = 90101, StudentId = stu, StudentName = "听课窗童", TargetEncoding = "YYJT-1201", CreateName = "系统管理员", GoalType = 90203 });
            List<string> msgs = Run(() =>
            {
                FrmCheckManager frm = new FrmCheckManager();
                frm.Show();
                OnDialog<FrmGoalCheck>(dlg =>
                {
                    // An empty name, then an unknown one, give the first two prompts; the expected
                    // text of the second starts with a space.
                    Click(dlg, "btnQueryStudent");
                    C<TextBox>(dlg, "txtQueryName").Text = "无此听课童";
                    Click(dlg, "btnQueryStudent");
                    C<TextBox>(dlg, "txtQueryName").Text = "听课窗童";
                    Click(dlg, "btnQueryStudent");
                    DoubleClickRow(C<DataGridView>(dlg, "dgvStudentList"), r => true);
                    Assert.Equal("听到名字会转头", C<DataGridView>(dlg, "dgvGoal").Rows.Cast<DataGridViewRow>().Single().Cells["TargetName"].Value);
                    // Adding with no opinion text is refused; adding with text and a teacher
                    // succeeds.
                    Click(dlg, "btnAdd");
                    C<RichTextBox>(dlg, "rtxCheckOpinions").Text = "目标清晰";
                    Select(C<ComboBox>(dlg, "cboTeacher"), teacher);
                    Click(dlg, "btnAdd");
                    Click(dlg, "btnClose");
                });
                Click(frm, "btnAdd");
                DataGridView grid = C<DataGridView>(frm, "dgvCheck");
                // Empty-name and no-month searches give their prompts before the real searches.
                Click(frm, "btnQueryStudent");
                C<TextBox>(frm, "txtFindName").Text = "听课窗童";
                Click(frm, "btnQueryStudent");
                Assert.Equal(teacher, grid.Rows.Cast<DataGridViewRow>().Single().Cells["TeacherName"].Value);
                Click(frm, "btnFindMonth");
                // The first month in the list is expected to include the new check.
                C<ComboBox>(frm, "cboMonth").SelectedIndex = 0;
                Click(frm, "btnFindMonth");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["StudentName"].Value.ToString() == "听课窗童");
                Select(C<ComboBox>(frm, "cboTeacher"), teacher);
                Click(frm, "btnFindTeacher");
                Assert.Equal("听课窗童", grid.Rows.Cast<DataGridViewRow>().Single().Cells["StudentName"].Value);
                ChooseChild(frm, "btnFindStudent", "听课窗童");
                Assert.Equal("目标清晰", grid.Rows.Cast<DataGridViewRow>().Single().Cells["CheckOpinions"].Value);

                grid.CurrentCell = grid.Rows[0].Cells["TeacherName"];
                // Raises CellClick on row 0 so the form loads that record into its editor.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
                // An empty opinion is refused on edit; the next edit saves.
                C<RichTextBox>(frm, "rtxCheckOpinions").Text = "";
                Click(frm, "btnEdit");
                C<RichTextBox>(frm, "rtxCheckOpinions").Text = "强化物不足";
                Click(frm, "btnEdit");
                Assert.Equal("强化物不足", new GoalCheckListManager().GetAllGoalCheckList(stu).Single().CheckOpinions);
                // 选中后再查询，结果里没有这条，仍能修改
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
                // A search with no results empties the grid, yet the record chosen before is still
                // edited.
                C<TextBox>(frm, "txtFindName").Text = "无此听课童";
                Click(frm, "btnQueryStudent");
                C<RichTextBox>(frm, "rtxCheckOpinions").Text = "强化物充足";
                Click(frm, "btnEdit");
                Assert.Equal("强化物充足", new GoalCheckListManager().GetAllGoalCheckList(stu).Single().CheckOpinions);
                ChooseChild(frm, "btnFindStudent", "听课窗童");
                // The record is chosen again, then deleted after the confirmation.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
                Click(frm, "btnDel");
                Assert.Equal(0, grid.Rows.Count);
            });
            Assert.Equal(new[] { "姓名不能为空", " 没有查到此学生", "不能添加空内容", "添加成功！", "儿童姓名不能为空！", "请选择月份！", "检查内容不能为空！", "修改成功！", "修改成功！", "确认删除当前检查记录吗？" }, msgs);
            // Checked after Run: the student has no lesson checks left in the database.
            Assert.Empty(new GoalCheckListManager().GetAllGoalCheckList(stu));
        }
    }
}
