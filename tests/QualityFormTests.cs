/*
 * Checks the VB-MAPP page, the SI library manager and its add/edit dialog, the family guidance
 * page and the group-lesson library by setting control values, clicking buttons and reading the
 * results back through the BLL managers. Children and teachers are inserted with raw SQL that
 * returns the new identity. This Click overload clicks a button while a WinForms timer hands each
 * newly opened non-message-box window to a callback, once per window. Pick makes a grid row
 * current and invokes the form's private handler for that grid directly. The texts returned by
 * FormTest.Run are compared, in order, with the prompts each test expects.
 */
using BLL;
using DAL;
using JalmeVex;
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives the VB-MAPP and family-guidance pages and the group-lesson and SI library dialogs
    /// against the database stand-in: fill the real controls, click the real buttons, check the rows.
    /// </summary>
    public class QualityFormTests
    {
        /// <summary>
        /// Used to reach the forms' private grid handlers and Control's protected
        /// OnMouseDoubleClick.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static int NewStudent(string name)
        {
            // The child is added to class 1 with a fixed birthday; the return value is the new
            // StudentId.
            return NewRow("insert into StudentInfo(ClassId,StudentName,Birthday) values (1,@Name,'2020-01-01')", name);
        }

        static int NewTeacher(string name)
        {
            // The teacher is added to class 1 with fixed lookup codes in every required column,
            // and the new identity is returned.
            return NewRow("insert into TeacherInfo(ClassId,TeacherName,Birthday,BeginDate,HistoryTeacher,Education,Diploma,PostType,PositionType,Professionallevel,GoalType) values (1,@Name,'1990-01-01','2020-01-01',1,20301,20401,20501,20601,20705,0)", name);
        }

        static int NewRow(string insert, string name)
        {
            // SCOPE_IDENTITY runs in the same batch as the insert, so it returns the identity this
            // insert created. Its numeric result is converted to an int with Convert.ToInt32.
            return Convert.ToInt32(SQLHelper.GetSingleResult(insert + ";select SCOPE_IDENTITY()", new SqlParameter[] { new SqlParameter("@Name", name) }));
        }

        /// <summary>
        /// Clicks a button and hands each window other than a message box that it opens to dialog, once.
        /// </summary>
        static void Click(Form frm, string button, Action<Form> dialog)
        {
            // Snapshot of the forms open before the click, so that only windows opened afterwards
            // are handed to dialog.
            List<Form> open = Application.OpenForms.Cast<Form>().ToList();
            // A WinForms timer ticks on the UI thread whenever messages are pumped, including
            // inside a modal dialog's loop, so it can act on that dialog while the click is still
            // running.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the new forms before the loop, because dialog may open or close
                // forms and change OpenForms while it runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !open.Contains(f) && f.GetType().Name != "MessageBoxForm").ToList())
                {
                    // The form is recorded before dialog runs, so a later tick does not hand over
                    // the same window again while it is still open.
                    open.Add(f);
                    dialog(f);
                }
            };
            timer.Start();
            FormTest.Click(frm, button);
            // Disposing the timer stops it once the click returns, so it cannot reach forms opened
            // by later steps.
            timer.Dispose();
        }

        /// <summary>
        /// Makes the grid row whose column holds value current and runs the form's handler of that grid's event.
        /// </summary>
        static void Pick(Form frm, string grid, string column, object value, string handler = "_CellClick")
        {
            DataGridView dgv = FormTest.C<DataGridView>(frm, grid);
            // Single requires exactly one row with that value, and Equals compares boxed values,
            // so an int id does not match a long cell value.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[column].Value.Equals(value)).Cells[column];
            // The handler name is the grid's name plus the suffix, for example
            // dgvFamilyLink_CellClick. It receives the grid as sender and null event arguments.
            frm.GetType().GetMethod(grid + handler, Private).Invoke(frm, new object[] { dgv, null });
        }

        static void PickStudent(Form frm, int studentId)
        {
            // Opens the student chooser and double-clicks the row for this StudentId, which closes
            // the chooser with that child selected.
            Click(frm, "btnAddStudent", f => Pick(f, "dgvStuList", "StudentId", studentId, "_CellDoubleClick"));
        }

        static void DoubleClick(Label lbl)
        {
            // The method is looked up on Control itself, so it works for any label; it raises the
            // label's MouseDoubleClick handlers as a left-button double-click.
            typeof(Control).GetMethod("OnMouseDoubleClick", Private).Invoke(lbl, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
        }

        [Fact]
        public void VbMappShowsTheChildsLevelAtStoredPositionsColouredByState()
        {
            int id = NewStudent("VB图儿童");
            // Gives the child one stored goal, VB-T1 with GoalType 90202, for the page to colour.
            new VbMappPointManager().InsertGoalManagement(new GoalManagement { ClassId = 1, LessonId = 90101, StudentId = id, StudentName = "VB图儿童", TargetEncoding = "VB-T1", CreateName = "admin", GoalType = 90202 });
            Assert.Equal(new[] { "请选择儿童" }, FormTest.Run(() =>
            {
                using (FrmVBMAPP frm = new FrmVBMAPP())
                {
                    frm.Show();
                    // Showing before a child is chosen gives the only expected message.
                    FormTest.Click(frm, "btnShow");
                    PickStudent(frm, id);
                    Assert.Equal("VB图儿童", FormTest.C<TextBox>(frm, "txtStudentName").Text);
                    FormTest.Click(frm, "btnShow");
                    Label[] labels = FormTest.C<Panel>(frm, "pnlMain").Controls.Cast<Label>().ToArray();
                    // The default view draws two milestone labels; the second one sits at (60,
                    // 300).
                    Assert.Equal(new[] { "提要求1", "命名1" }, labels.Select(l => l.Text));
                    Assert.Equal(new System.Drawing.Point(60, 300), labels[1].Location);
                    // The first label has no goal and stays white. The second is the stored goal,
                    // drawn in the colour of the lblFinish legend.
                    Assert.Equal(new[] { System.Drawing.Color.White, FormTest.C<Label>(frm, "lblFinish").BackColor }, labels.Select(l => l.BackColor));
                    FormTest.C<RadioButton>(frm, "rad3").Checked = true;
                    // With rad3 checked, the page draws a single milestone label.
                    FormTest.Click(frm, "btnShow");
                    Assert.Equal("提要求11", FormTest.C<Panel>(frm, "pnlMain").Controls.Cast<Label>().Single().Text);
                }
            }));
        }

        [Fact]
        public void VbMappSetsAndDeletesAMilestonesState()
        {
            int id = NewStudent("VB状态儿童");
            Assert.Equal(new[] { "请选择目标状态" }, FormTest.Run(() =>
            {
                using (FrmVBMAPP frm = new FrmVBMAPP())
                {
                    frm.Show();
                    PickStudent(frm, id);
                    FormTest.C<RadioButton>(frm, "rad2").Checked = true;
                    FormTest.Click(frm, "btnShow");
                    Label lbl = FormTest.C<Panel>(frm, "pnlMain").Controls.Cast<Label>().Single();
                    // The first double-click has no state radio checked and is refused with the
                    // only expected message.
                    DoubleClick(lbl);
                    FormTest.C<RadioButton>(frm, "radPause").Checked = true;
                    DoubleClick(lbl);
                    Assert.Equal(FormTest.C<Label>(frm, "lblPause").BackColor, lbl.BackColor);
                    // Pausing the milestone stores GoalType 90204 and colours the label like
                    // lblPause.
                    Assert.Equal(90204, new VbMappPointManager().GetAllVbMappPoint(2, id).Single().GoalType);
                    FormTest.C<RadioButton>(frm, "radDel").Checked = true;
                    DoubleClick(lbl);
                    Assert.Equal(System.Drawing.Color.White, lbl.BackColor);
                    // Deleting the state turns the label white; the row stays and its GoalType
                    // becomes -1.
                    Assert.Equal(-1, new VbMappPointManager().GetAllVbMappPoint(2, id).Single().GoalType);
                }
            }));
        }

        [Fact]
        public void SiAddAddsALibraryEntryFromTheSiManagerAndRefusesBadInput()
        {
            new TeachingResourceManager().InsertTeachingResource(new TeachingResource { NodeId = 2, ResourceEncoding = "CJX000", ResourceKey = "触觉球", ResourceContent = "用触觉球滚背" });
            // Expected order: 5-character code, missing name, missing content, duplicate CJX000,
            // then success for CJX001 and for CJX002.
            Assert.Equal(new[] { "编码长度为6位，请重新编码", "名称不能为空", "方案内容不能为空", "编码或方案名称重复，请重新编码或写方案名称", "方案添加成功", "方案添加成功" }, FormTest.Run(() =>
            {
                using (FrmSiManager frm = new FrmSiManager())
                {
                    frm.Show();
                    Click(frm, "btnAddResource", f =>
                    {
                        // Each save after this one adds one missing field or fixes one error, so
                        // the save gives the next message in the expected list.
                        FormTest.C<ComboBox>(f, "cboSiType").SelectedValue = 2;
                        FormTest.C<TextBox>(f, "txtResourceEncoding").Text = "CJX01";
                        FormTest.Click(f, "btnSave");
                        FormTest.C<TextBox>(f, "txtResourceEncoding").Text = "CJX000";
                        FormTest.Click(f, "btnSave");
                        FormTest.C<TextBox>(f, "txtResourceKey").Text = "触觉刷";
                        FormTest.Click(f, "btnSave");
                        FormTest.C<RichTextBox>(f, "rtxResourceContent").Text = "用软刷轻刷手臂";
                        FormTest.Click(f, "btnSave");
                        FormTest.C<TextBox>(f, "txtResourceEncoding").Text = "CJX001";
                        FormTest.Click(f, "btnSave");
                    });
                    // When the dialog closes, the manager's type filter is on node 2 and its grid
                    // lists node 2's codes in order.
                    Assert.Equal(2, FormTest.C<ComboBox>(frm, "cboSiType").SelectedValue);
                    Assert.Equal(new[] { "CJX000", "CJX001" }, FormTest.C<DataGridView>(frm, "dgvTeachingResource").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ResourceEncoding"].Value));
                    // 在已显示的类别中再添加一条
                    Click(frm, "btnAddResource", f =>
                    {
                        FormTest.C<ComboBox>(f, "cboSiType").SelectedValue = 2;
                        FormTest.C<TextBox>(f, "txtResourceEncoding").Text = "CJX002";
                        FormTest.C<TextBox>(f, "txtResourceKey").Text = "触觉垫";
                        FormTest.C<RichTextBox>(f, "rtxResourceContent").Text = "赤脚走触觉垫";
                        FormTest.Click(f, "btnSave");
                    });
                    Assert.Equal(new[] { "CJX000", "CJX001", "CJX002" }, FormTest.C<DataGridView>(frm, "dgvTeachingResource").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ResourceEncoding"].Value));
                }
            }));
            TeachingResource row = new TeachingResourceManager().GetAllTeachingResource(2).Single(r => r.ResourceEncoding == "CJX001");
            Assert.Equal(new[] { "触觉刷", "用软刷轻刷手臂" }, new[] { row.ResourceKey, row.ResourceContent });
        }

        [Fact]
        public void SiAddEditsTheSiManagersEntryInPlaceAndRefusesAnotherEntrysCode()
        {
            TeachingResourceManager manager = new TeachingResourceManager();
            manager.InsertTeachingResource(new TeachingResource { NodeId = 1, ResourceEncoding = "QTP101", ResourceKey = "平衡木", ResourceContent = "走平衡木" });
            manager.InsertTeachingResource(new TeachingResource { NodeId = 1, ResourceEncoding = "QTP102", ResourceKey = "滑板", ResourceContent = "趴滑板" });
            // 只有未锁定的方案能修改
            SQLHelper.Update("update TeachingResource set ResourceLock=1");
            Assert.Equal(new[] { "编码或方案名称重复，请重新编码或写方案名称", "方案修改成功" }, FormTest.Run(() =>
            {
                using (FrmSiManager frm = new FrmSiManager())
                {
                    frm.Show();
                    // Picking QTP101 loads its content into the edit dialog.
                    Pick(frm, "dgvTeachingResource", "ResourceEncoding", "QTP101");
                    Click(frm, "btnEditResource", f =>
                    {
                        Assert.Equal("走平衡木", FormTest.C<RichTextBox>(f, "rtxResourceContent").Text);
                        // Reusing QTP102, the other entry's code, is refused as a duplicate;
                        // QTP103 with a new name is then saved.
                        FormTest.C<TextBox>(f, "txtResourceEncoding").Text = "QTP102";
                        FormTest.Click(f, "btnSave");
                        FormTest.C<TextBox>(f, "txtResourceEncoding").Text = "QTP103";
                        FormTest.C<TextBox>(f, "txtResourceKey").Text = "倒走平衡木";
                        FormTest.Click(f, "btnSave");
                    });
                    Assert.Contains(FormTest.C<DataGridView>(frm, "dgvTeachingResource").Rows.Cast<DataGridViewRow>(), r => r.Cells["ResourceKey"].Value.Equals("倒走平衡木"));
                }
            }));
            // Only QTP102 and QTP103 remain, so QTP101 was renamed in place and no new entry was
            // added.
            Assert.Equal(new[] { "QTP102", "QTP103" }, manager.GetAllTeachingResource(1).Select(r => r.ResourceEncoding).Where(c => c.StartsWith("QTP")).OrderBy(c => c));
        }

        [Fact]
        public void FamilyLinkListsFeedbackAndAddsTypedCopiedAndTemplateRecords()
        {
            int teacherId = NewTeacher("指导老师");
            int studentId = NewStudent("家庭儿童");
            FamilyLinkManager manager = new FamilyLinkManager();
            // The earlier record is dated a week back and gets family feedback, so that the grid's
            // first row shows it.
            manager.InsertFamilyLink(new FamilyLink { CounselingContent = "练习穿鞋", StudentId = studentId, TeacherId = teacherId, LinkDate = DateTime.Today.AddDays(-7) });
            FamilyLink old = manager.GetAllFamilyLink(studentId).Single();
            old.FamilyEvaluation = 5;
            old.FamilyFeedback = "孩子会自己穿鞋了";
            manager.UpdateByFamily(old);
            // A guidance template titled 扣子 for the copy step to pick, and for the later duplicate
            // check to run against.
            new FamilyResourceManager().InsertFamilyResource(new FamilyResource { CounselingClass = 70101, CounselingScope = 2, CounselingTitle = "扣子", CounselingContent = "每天练习扣扣子", ClassId = 1, TeacherId = teacherId });
            Assert.Equal(new[] { "请选择儿童", "内容不能为空！", "请选择教师", "添加家庭指导成功！", "关键字不能为空！", "添加家庭指导并存为模版成功！", "你要添加家长指导模版库内容，已经存在，不能重复添加！" }, FormTest.Run(() =>
            {
                using (FrmFamilyLink frm = new FrmFamilyLink())
                {
                    frm.Show();
                    // Adding before a child is chosen gives 请选择儿童; adding with a child but no
                    // content gives 内容不能为空！.
                    FormTest.Click(frm, "btnAdd");
                    PickStudent(frm, studentId);
                    DataGridView dgv = FormTest.C<DataGridView>(frm, "dgvFamilyLink");
                    Assert.Equal("孩子会自己穿鞋了", dgv.Rows[0].Cells["FamilyFeedback"].Value);
                    FormTest.Click(frm, "btnAdd");
                    // The copy dialog's chosen template fills the content box when the dialog
                    // closes.
                    Click(frm, "btnCopy", f =>
                    {
                        Pick(f, "dgvFamilyResource", "CounselingTitle", "扣子");
                        FormTest.Click(f, "btnClose");
                    });
                    Assert.Equal("每天练习扣扣子", FormTest.C<TextBox>(frm, "txtCounselingContent").Text);
                    ComboBox teacher = FormTest.C<ComboBox>(frm, "cboTeacher");
                    // With no teacher selected, the add is refused with 请选择教师; with the teacher
                    // set, the copied content is added.
                    teacher.SelectedIndex = -1;
                    FormTest.Click(frm, "btnAdd");
                    teacher.SelectedValue = teacherId;
                    FormTest.Click(frm, "btnAdd");
                    FormTest.C<TextBox>(frm, "txtCounselingContent").Text = "睡前一起读绘本";
                    // btnAddResource without a title is refused. With the title 绘本 it adds the
                    // guidance and also saves it as a template.
                    FormTest.Click(frm, "btnAddResource");
                    FormTest.C<TextBox>(frm, "txtCounselingTitle").Text = "绘本";
                    FormTest.Click(frm, "btnAddResource");
                    // The content and title repeat the existing 扣子 template, so the add is refused
                    // and no record is created.
                    FormTest.C<TextBox>(frm, "txtCounselingContent").Text = "每天练习扣扣子";
                    FormTest.C<TextBox>(frm, "txtCounselingTitle").Text = "扣子";
                    FormTest.Click(frm, "btnAddResource");
                    // Three rows: the earlier record, the copied 扣子 guidance and the 绘本 guidance.
                    Assert.Equal(3, dgv.Rows.Count);
                }
            }));
            // Ordinal ordering makes the order of the two new contents fixed, whatever the current
            // culture.
            Assert.Equal(new[] { "每天练习扣扣子", "睡前一起读绘本" }, manager.GetAllFamilyLink(studentId).Where(l => l.FamilyLinkId != old.FamilyLinkId).Select(l => l.CounselingContent).OrderBy(c => c, StringComparer.Ordinal));
            FamilyResource template = new FamilyResourceManager().GetAllFamilyResource(1, -1, DateTime.Now.Year, DateTime.Now.Month, "绘本").Single();
            // The new template keeps the content and the chosen teacher and is stored with
            // CounselingScope 3.
            Assert.Equal(new object[] { "睡前一起读绘本", 3, teacherId }, new object[] { template.CounselingContent, template.CounselingScope, template.TeacherId });
        }

        [Fact]
        public void FamilyLinkEditsAndDeletesARecord()
        {
            int teacherId = NewTeacher("修改老师");
            int studentId = NewStudent("修改儿童");
            FamilyLinkManager manager = new FamilyLinkManager();
            manager.InsertFamilyLink(new FamilyLink { CounselingContent = "练习握笔", StudentId = studentId, TeacherId = teacherId, LinkDate = DateTime.Today });
            int id = manager.GetAllFamilyLink(studentId).Single().FamilyLinkId;
            Assert.Equal(new[] { "修改家庭指导成功！", "确认删除当前家庭指导吗？" }, FormTest.Run(() =>
            {
                using (FrmFamilyLink frm = new FrmFamilyLink())
                {
                    frm.Show();
                    PickStudent(frm, studentId);
                    // Picking the record loads its content into the edit box.
                    Pick(frm, "dgvFamilyLink", "FamilyLinkId", id);
                    Assert.Equal("练习握笔", FormTest.C<TextBox>(frm, "txtCounselingContent").Text);
                    FormTest.C<TextBox>(frm, "txtCounselingContent").Text = "练习用三指握笔";
                    FormTest.Click(frm, "btnEdit");
                    Assert.Equal("练习用三指握笔", manager.GetFamilyLinkById(id).CounselingContent);
                    Pick(frm, "dgvFamilyLink", "FamilyLinkId", id);
                    FormTest.Click(frm, "btnDel");
                    Assert.Empty(manager.GetAllFamilyLink(studentId));
                    Assert.Equal(0, FormTest.C<DataGridView>(frm, "dgvFamilyLink").Rows.Count);
                    // With no records left, the grid is empty and btnDel is disabled.
                    Assert.False(FormTest.C<Button>(frm, "btnDel").Enabled);
                }
            }));
        }

        [Fact]
        public void FamilyLinkLeavesOnlyTheButtonsTheAdminHasRightsFor()
        {
            int teacherId = NewTeacher("权限老师");
            int studentId = NewStudent("权限儿童");
            new FamilyLinkManager().InsertFamilyLink(new FamilyLink { CounselingContent = "练习拍球", StudentId = studentId, TeacherId = teacherId, LinkDate = DateTime.Today });
            FormTest.Run(() =>
            {
                // The shared current admin is given RoleType 2 and only the FamilyLinkEdit right
                // before the form is built.
                Program.objCurrentAdmin.RoleType = 2;
                Program.objCurrentAdmin.RightCode = new List<string> { "FamilyLinkEdit" };
                using (FrmFamilyLink frm = new FrmFamilyLink())
                {
                    frm.Show();
                    PickStudent(frm, studentId);
                    Pick(frm, "dgvFamilyLink", "CounselingContent", "练习拍球");
                    // Expected: btnEdit enabled, btnDel and btnAddResource disabled, btnAdd
                    // enabled.
                    Assert.Equal(new[] { true, false, false, true }, new[] { "btnEdit", "btnDel", "btnAddResource", "btnAdd" }.Select(b => FormTest.C<Button>(frm, b).Enabled));
                }
            });
        }

        [Fact]
        public void GroupLessonWriteAddsAPlanFromTheLibraryAndRefusesBadInput()
        {
            // 教案的添加人是选的老师（其ID不同于管理员账号的ID 1）
            NewTeacher("教案助教");
            int teacherId = NewTeacher("教案老师");
            Assert.Equal(new[] { "课题名称不能为空！", "请至少选择一个领域！", "训练目标不能为空！", "添加教案成功！" }, FormTest.Run(() =>
            {
                using (FrmGroupLessonDb frm = new FrmGroupLessonDb())
                {
                    frm.Show();
                    Click(frm, "btnAdd", f =>
                    {
                        // Expected order: empty title, no domain checked, empty objectives, then
                        // success once every field is filled.
                        FormTest.Click(f, "btnSave");
                        FormTest.C<TextBox>(f, "txtGroupLessonDbName").Text = "认识颜色";
                        FormTest.Click(f, "btnSave");
                        // ckbN sets bit N of Domain, so checking 0, 9 and 25 is expected to store
                        // 1 + 512 + 33554432.
                        foreach (string ckb in new[] { "ckb0", "ckb9", "ckb25" })
                        {
                            FormTest.C<CheckBox>(f, ckb).Checked = true;
                        }
                        FormTest.Click(f, "btnSave");
                        // Type index 4 is expected to be stored under the type name 艺术.
                        FormTest.C<ComboBox>(f, "cboType").SelectedIndex = 4;
                        FormTest.C<TextBox>(f, "txtTrainingObjectives").Text = "能说出红黄蓝";
                        FormTest.C<TextBox>(f, "txtTrainingProcess").Text = "出示色卡";
                        FormTest.C<ComboBox>(f, "cboTeacher").SelectedValue = teacherId;
                        FormTest.Click(f, "btnSave");
                    });
                    // The new plan appears as the last grid row.
                    Assert.Equal("认识颜色", FormTest.C<DataGridView>(frm, "dgvGroupLesson").Rows.Cast<DataGridViewRow>().Last().Cells["GroupLessonDbName"].Value);
                }
            }));
            GroupLessonDb plan = new GroupLessonDbManager().GetAllGroupLessonDb("认识颜色", "", -1, 0, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1)).Single();
            Assert.Equal(new object[] { "艺术", 1 | 1 << 9 | 1 << 25, "能说出红黄蓝", "出示色卡", "教案老师" }, new object[] { plan.GroupLessonDbTypeName, plan.Domain, plan.TrainingObjectives, plan.TrainingProcess, plan.TeacherName });
        }

        [Fact]
        public void GroupLessonWriteEditsTheLibrarysPlanInPlace()
        {
            GroupLessonDbManager manager = new GroupLessonDbManager();
            // Domain 1 << 3 is 8, which must show as ckb3 checked; type 110203 must show as 社会.
            manager.InsertGroupLessonDb(new GroupLessonDb { GroupLessonDbName = "排队", GroupLessonDbType = 110203, Domain = 1 << 3, TrainingObjectives = "能排队", TrainingMaterials = "", TrainingProcess = "", TeacherID = 1 });
            int id = manager.GetAllGroupLessonDb("排队", "", -1, 0, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1)).Single().GroupLessonDbId;
            Assert.Equal(new[] { "教案修改成功！" }, FormTest.Run(() =>
            {
                using (FrmGroupLessonDb frm = new FrmGroupLessonDb())
                {
                    frm.Show();
                    Pick(frm, "dgvGroupLesson", "GroupLessonDbId", id);
                    Click(frm, "btnEdit", f =>
                    {
                        Assert.True(FormTest.C<CheckBox>(f, "ckb3").Checked);
                        Assert.Equal("社会", FormTest.C<ComboBox>(f, "cboType").Text);
                        // Unchecking ckb3 and checking ckb17 is expected to change Domain from 8
                        // to 1 << 17, which is 131072.
                        FormTest.C<CheckBox>(f, "ckb3").Checked = false;
                        FormTest.C<CheckBox>(f, "ckb17").Checked = true;
                        FormTest.C<TextBox>(f, "txtGroupLessonDbName").Text = "排队等待";
                        FormTest.Click(f, "btnSave");
                    });
                    // The grid's current row shows the new name, so the plan was edited in place.
                    Assert.Equal("排队等待", FormTest.C<DataGridView>(frm, "dgvGroupLesson").CurrentRow.Cells["GroupLessonDbName"].Value);
                }
            }));
            GroupLessonDb saved = manager.GetAllGroupLessonDb("排队等待", "", -1, 0, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1)).Single();
            Assert.Equal(1 << 17, saved.Domain);
        }
    }
}
