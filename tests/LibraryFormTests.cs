/*
 * Drives three library forms through FormTest.Run: the family template form, the
 * sensory-integration plan manager and the group lesson plan library. It fills text boxes, picks
 * grid rows and clicks buttons as a user would. Each test then compares the message boxes shown,
 * in order, with the expected list and checks the database afterwards. Confirmation boxes are
 * answered with the default OK.
 */
using BLL;
using JalmeVex;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tests.FormTest;

namespace Tests
{
    public class LibraryFormTests
    {
        /// <summary>
        /// One digit longer than LessonsTests' Tag, so the names from the two classes differ.
        /// </summary>
        static readonly string Tag = DateTime.Now.Ticks.ToString().Substring(9);

        /// <summary>选中 match 所指的行，并像用户那样单击（twice 时双击）它</summary>
        internal static void Pick(DataGridView g, Func<object, bool> match, bool twice = false)
        {
            // First() throws if no row's bound item matches.
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => match(r.DataBoundItem));
            // The current cell is moved to the first visible cell, because a hidden cell cannot be
            // made current.
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // The protected click handler is called through reflection, so the form's CellClick or
            // CellDoubleClick handlers run as for a real click.
            typeof(DataGridView).GetMethod(twice ? "OnCellDoubleClick" : "OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(g, new object[] { new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, row.Index) });
        }

        [Fact]
        public void FamilyTemplatesAreAddedEditedFoundPickedAndDeleted()
        {
            DatabaseTests.NewTeacher("模版页教师" + Tag);
            string title = "入睡" + Tag, picked = null;
            List<string> msgs = Run(() =>
            {
                FrmFamilyResouce frm = new FrmFamilyResouce();
                frm.Show();
                // Add with both fields empty reports the missing title. Add with only the title
                // reports the missing content. The third Add succeeds, and the fourth, a
                // duplicate, is refused.
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtCounselingTitle").Text = title;
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtCounselingContent").Text = "睡前讲故事";
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtCounselingTitle").Text = title;
                C<TextBox>(frm, "txtCounselingContent").Text = "睡前讲故事";
                Click(frm, "btnAdd");
                DataGridView dgv = C<DataGridView>(frm, "dgvFamilyResource");
                Pick(dgv, o => ((FamilyResource)o).CounselingTitle == title);
                C<TextBox>(frm, "txtCounselingContent").Text = "睡前读绘本";
                Click(frm, "btnEdit");
                // Query with an empty find box asks for search text; the second query finds the
                // edited template.
                Click(frm, "btnQuery");
                C<TextBox>(frm, "txtFind").Text = title;
                Click(frm, "btnQuery");
                Assert.Equal("睡前读绘本", ((FamilyResource)dgv.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).CounselingContent);
                // 年、类别、范围都参与查找；选了范围（自己的模版）时不分年月
                C<NumericUpDown>(frm, "npdMouthYear").Value = DateTime.Now.Year - 1;
                Click(frm, "btnQuery");
                Assert.Equal(0, dgv.Rows.Count);
                // Scope index 4 with find type 2 finds nothing, while find type 0 finds the
                // template.
                C<ComboBox>(frm, "cboCounselingScope").SelectedIndex = 4;
                C<ComboBox>(frm, "cboFindType").SelectedIndex = 2;
                Click(frm, "btnQuery");
                Assert.Equal(0, dgv.Rows.Count);
                C<ComboBox>(frm, "cboFindType").SelectedIndex = 0;
                Click(frm, "btnQuery");
                Assert.Equal(title, ((FamilyResource)dgv.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).CounselingTitle);

                // The form opened in picker mode. Closing with nothing selected reports that there
                // is nothing to copy. After a pick, closing returns OK with the template's content
                // in returnCounselingContent.
                FrmFamilyResouce picker = new FrmFamilyResouce(true);
                picker.Show();
                Click(picker, "btnClose");
                Pick(C<DataGridView>(picker, "dgvFamilyResource"), o => ((FamilyResource)o).CounselingTitle == title);
                Click(picker, "btnClose");
                Assert.Equal(DialogResult.OK, picker.DialogResult);
                picked = picker.returnCounselingContent;

                Pick(dgv, o => ((FamilyResource)o).CounselingTitle == title);
                // The delete confirmation is answered OK, and the row leaves the grid.
                Click(frm, "btnDel");
                Assert.Equal(0, dgv.Rows.Count);
                frm.Close();
            });
            Assert.Equal(new[] { "关键字不能为空！", "内容不能为空！", "添加家长指导模版成功！", "你要添加家长指导模版库内容，已经存在，不能重复添加！",
                "修改家长指导模版成功！", "请输入查找的内容！", "没有要复制家庭指导模版内容！", "确认删除当前家长指导模版吗？" }, msgs);
            Assert.Equal("睡前读绘本", picked);
            // Gone from the database as well.
            Assert.Empty(new FamilyResourceManager().GetAllFamilyResource(1, -1, DateTime.Now.Year, DateTime.Now.Month, title));
        }

        [Fact]
        public void SubmittedSiPlanIsApprovedIntoTheLibraryAndPlansAreDeleted()
        {
            int teacherId = DatabaseTests.NewTeacher("感统页教师" + Tag).TeacherID;
            int nodeId = new ResourceTypeManager().GetAllResourceType(80108)[0].NodeId;
            SiResourceManager plans = new SiResourceManager();
            // Two submitted plans from the same teacher for the same node.
            foreach (string key in new[] { "走平衡木" + Tag, "荡秋千" + Tag })
                plans.InsertSiTeachingResource(new SiTeachingResource { NodeId = nodeId, ResourceKey = key, TrainingMethods = "扶手慢走", Considerations = "", TeacherID = teacherId });
            // "QTP" plus three digits makes a code of the 6 characters the form requires.
            string code = "QTP" + Tag.Substring(Tag.Length - 3);
            List<string> msgs = Run(() =>
            {
                FrmSiManager frm = new FrmSiManager();
                frm.Show();
                DataGridView submitted = C<DataGridView>(frm, "dgvSiResource");
                Pick(submitted, o => ((SiTeachingResource)o).ResourceKey == "走平衡木" + Tag);
                Assert.Equal("【训练方式】\n扶手慢走", C<RichTextBox>(frm, "rtxResourceContent").Text);
                // Add with an empty code reports the 6-character rule. Add with the code succeeds.
                // The second plan with the same code is refused as a duplicate.
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtResourceEncoding").Text = code;
                // 选中后切到“已添加”，列表里没有这条方案，仍能添加
                C<RadioButton>(frm, "radAdd").Checked = true;
                Click(frm, "btnAdd");
                C<RadioButton>(frm, "radNew").Checked = true;
                Pick(submitted, o => ((SiTeachingResource)o).ResourceKey == "荡秋千" + Tag);
                C<TextBox>(frm, "txtResourceEncoding").Text = code;
                Click(frm, "btnAdd");
                // Deleting the submitted 荡秋千 plan asks for confirmation and then reports success;
                // the database check at the end confirms it is gone.
                Click(frm, "btndel");
                C<RadioButton>(frm, "radAdd").Checked = true;
                // The 已添加 view lists the plan that was approved.
                Assert.Contains(submitted.Rows.Cast<DataGridViewRow>(), r => ((SiTeachingResource)r.DataBoundItem).ResourceKey == "走平衡木" + Tag);

                ComboBox type = C<ComboBox>(frm, "cboSiType");
                type.SelectedIndex = 1;
                // The node is selected by value, so the library grid shows this node's entries.
                type.SelectedValue = nodeId;
                DataGridView library = C<DataGridView>(frm, "dgvTeachingResource");
                Pick(library, o => ((TeachingResource)o).ResourceEncoding == code);
                // The library entry's delete also confirms, then reports success.
                Click(frm, "btnDelResource");
                Assert.DoesNotContain(library.Rows.Cast<DataGridViewRow>(), r => ((TeachingResource)r.DataBoundItem).ResourceEncoding == code);
                frm.Close();
            });
            Assert.Equal(new[] { "编码长度为6位，请重新编码", "方案添加成功", "编码或方案名称重复，请重新编码或写方案名称",
                "确认删除当前方案吗？", "删除方案成功", "确认删除当前方案吗？", "删除方案成功" }, msgs);
            Assert.DoesNotContain(plans.GetAllSiTeachingResource(-1, 2), p => p.TeacherID == teacherId && p.ResourceKey == "荡秋千" + Tag);
            Assert.DoesNotContain(new TeachingResourceManager().GetAllTeachingResource(nodeId), r => r.ResourceEncoding == code);
        }

        [Fact]
        public void GroupLessonPlansAreFoundPreviewedReviewedAndDeletedUnlessScheduled()
        {
            // Two plans; only the second is scheduled, so only the second is in use.
            GroupLessonDb passed = LessonsTests.NewPlan("颜色页教案" + Tag), used = LessonsTests.NewPlan("形状页教案" + Tag);
            new IndividualGroupLessonManager().InsertIndividualGroupLesson(new List<IndividualGroupLesson> {
                new IndividualGroupLesson { GroupLessonDbId = used.GroupLessonDbId, TeacherID = DatabaseTests.NewTeacher("教案页教师" + Tag).TeacherID, UserDate = DateTime.Today, PlanSorting = 1 } });
            // Matches a grid row by plan id.
            Func<object, bool> Is(GroupLessonDb plan) => o => ((GroupLessonDb)o).GroupLessonDbId == plan.GroupLessonDbId;
            List<string> msgs = Run(() =>
            {
                FrmGroupLessonDb frm = new FrmGroupLessonDb();
                frm.Show();
                DataGridView dgv = C<DataGridView>(frm, "dgvGroupLesson");
                // Searching with an empty name asks for search text. With the tag filled in, both
                // plans match.
                Click(frm, "btnFindDbName");
                C<TextBox>(frm, "txtGroupLessonDbName").Text = "页教案" + Tag;
                Click(frm, "btnFindDbName");
                Assert.Equal(2, dgv.Rows.Count);
                Pick(dgv, Is(passed));
                Assert.Contains("课题名称：颜色页教案" + Tag, C<RichTextBox>(frm, "rtxGroupLesson").Text);
                // The first plan is marked 合格 and the scheduled one 不合格. Filtering by 合格 then
                // lists only the first.
                Click(frm, "btnQualified");
                Pick(dgv, Is(used));
                Click(frm, "btnUnQualified");
                C<RadioButton>(frm, "radQualified").Checked = true;
                Click(frm, "btnFind");
                Assert.Contains(dgv.Rows.Cast<DataGridViewRow>(), r => Is(passed)(r.DataBoundItem));
                Assert.DoesNotContain(dgv.Rows.Cast<DataGridViewRow>(), r => Is(used)(r.DataBoundItem));
                C<RadioButton>(frm, "radAll").Checked = true;
                Click(frm, "btnFind");
                Pick(dgv, Is(used));
                // Deleting the scheduled plan is refused after the confirmation. The other plan is
                // deleted with no message beyond the confirmation.
                Click(frm, "btnDel");
                Pick(dgv, Is(passed));
                Click(frm, "btnDel");
                Assert.DoesNotContain(dgv.Rows.Cast<DataGridViewRow>(), r => Is(passed)(r.DataBoundItem));
                frm.Close();
            });
            Assert.Equal(new[] { "请输入查找内容！", "确认删除当前教案吗？", "教案已经被使用，不能删除", "确认删除当前教案吗？" }, msgs);
            // Only the scheduled plan remains, with state 不合格.
            Assert.Equal(new[] { "不合格" }, new GroupLessonDbManager().GetAllGroupLessonDb("页教案" + Tag, "", -1, 2, DateTime.Today, DateTime.Today.AddDays(1)).Select(p => p.GroupLessonStateName));
        }
    }
}
