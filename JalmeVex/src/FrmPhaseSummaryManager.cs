/*
 * Lets staff pick a child, list that child's or all children's summaries, draft a new summary from
 * the child's training logs, and save, edit, mark viewed, delete or copy it. The grid is bound to
 * the list field, and a double-click finds the record in that list by its hidden id. That record
 * goes into selectedModel and the form enters edit mode. ClearEditState returns the form to
 * new-record mode. Two date ranges are kept apart: the query pickers filter the grid, and the
 * generate pickers bound the log aggregation and become the saved record's begin and end dates.
 */
using BLL;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmPhaseSummaryManager : Form
    {
        private readonly PhaseSummaryLogManager objPhaseSummaryLogManager = new PhaseSummaryLogManager();
        private readonly StudentInfoManager objStudentInfoManager = new StudentInfoManager();
        private readonly AIContentGenerationScheduleManager objAIScheduleManager = new AIContentGenerationScheduleManager();
        /// <summary>
        /// Set only from the child picker dialog; generating and saving as a new record both
        /// require it.
        /// </summary>
        private StudentInfo studentInfo;
        /// <summary>
        /// Holds the last query result; the grid shows it through a BindingList, and the
        /// double-click lookup searches it by id.
        /// </summary>
        private List<PhaseSummaryLog> list = new List<PhaseSummaryLog>();
        /// <summary>
        /// Non-null only in edit mode, between a grid double-click and the next ClearEditState;
        /// edit, mark-viewed and delete all act on it.
        /// </summary>
        private PhaseSummaryLog selectedModel;
        /// <summary>
        /// The child id that RefreshQuery passes to the manager; btnQuery stores the picked child's
        /// id and btnQueryAll stores "-1", so a refresh after a save, edit or delete keeps the same
        /// scope.
        /// </summary>
        private string lastQueryStudentId = "-1";
        private static readonly DateTime MinSqlDate = new DateTime(1753, 1, 1);
        private static readonly DateTime MaxSqlDate = new DateTime(9999, 12, 31, 23, 59, 59);

        public FrmPhaseSummaryManager()
        {
            InitializeComponent();
            var now = DateTime.Now;
            // The query range starts on the first of the current month and ends now; the generate
            // range is set separately by the this-week handler below.
            dtpQueryBegin.Value = new DateTime(now.Year, now.Month, 1);
            dtpQueryEnd.Value = now;
            btnThisWeek_Click(null, EventArgs.Empty);
        }

        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            var frm = new FrmStudentList();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                studentInfo = frm.retuenStudentInfo;
                if (studentInfo != null)
                {
                    txtStudentId.Text = studentInfo.StudentId.ToString();
                    txtStudentName.Text = studentInfo.StudentName;
                }
                // Dropping the old list and edit state keeps a record loaded for the previous
                // child from being edited or saved while a different child is shown.
                list = new List<PhaseSummaryLog>();
                dgvList.DataSource = null;
                ClearEditState();
            }
        }

        /// <summary>
        /// Maps the radio buttons to the status filter: 0 for not viewed, 1 for viewed, and -1 when
        /// neither is checked, which is the "all" choice.
        /// </summary>
        private int GetLogTypeFilter()
        {
            if (radNotViewed.Checked)
            {
                return 0;
            }

            if (radViewed.Checked)
            {
                return 1;
            }

            return -1;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                MessageBox.Show("请先查找儿童！", "信息提示");
                return;
            }

            lastQueryStudentId = txtStudentId.Text;
            RefreshQuery();
        }

        private void btnQueryAll_Click(object sender, EventArgs e)
        {
            lastQueryStudentId = "-1";
            RefreshQuery();
        }

        private void RefreshQuery()
        {
            var queryBegin = dtpQueryBegin.Value.Date;
            // Widens the end to the last second of the chosen day so that records stamped later
            // that day still match; any time on a given day becomes 23:59:59 of that day.
            var queryEnd = dtpQueryEnd.Value.Date.AddDays(1).AddSeconds(-1);
            list = objPhaseSummaryLogManager.GetPhaseSummaryLogList(lastQueryStudentId, Program.objCurrentAdmin.CurrentClassId,
                GetLogTypeFilter(), queryBegin, queryEnd);
            var bindingList = new BindingList<PhaseSummaryLog>(list);
            dgvList.DataSource = bindingList;
        }

        private void btnThisWeek_Click(object sender, EventArgs e)
        {
            var today = DateTime.Now.Date;
            // Days since Monday, kept from going negative by adding 7 before the modulo: on a
            // Wednesday (3−1+7)%7 = 2, and on a Sunday (0−1+7)%7 = 6, so a week runs Monday to
            // Sunday.
            int diff = (7 + (today.DayOfWeek - DayOfWeek.Monday)) % 7;
            dtpBeginDate.Value = today.AddDays(-diff);
            dtpEndDate.Value = today;
        }

        private void btnLastWeek_Click(object sender, EventArgs e)
        {
            var today = DateTime.Now.Date;
            int diff = (7 + (today.DayOfWeek - DayOfWeek.Monday)) % 7;
            var monday = today.AddDays(-diff);
            // Last week is the Monday seven days before this week's Monday, through the Sunday
            // just before it.
            dtpBeginDate.Value = monday.AddDays(-7);
            dtpEndDate.Value = monday.AddDays(-1);
        }

        private void btnThisMonth_Click(object sender, EventArgs e)
        {
            var today = DateTime.Now.Date;
            dtpBeginDate.Value = new DateTime(today.Year, today.Month, 1);
            dtpEndDate.Value = today;
        }

        private void btnLastMonth_Click(object sender, EventArgs e)
        {
            var firstOfThisMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            var firstOfLastMonth = firstOfThisMonth.AddMonths(-1);
            dtpBeginDate.Value = firstOfLastMonth;
            // The day before the first of this month is the last day of last month, so month
            // length and leap years need no special handling.
            dtpEndDate.Value = firstOfThisMonth.AddDays(-1);
        }

        private void btnBeginGenerate_Click(object sender, EventArgs e)
        {
            if (studentInfo == null)
            {
                MessageBox.Show("请先查找并选择儿童！", "信息提示");
                return;
            }

            // The checks run in order and each one stops the handler, so the schedule check and
            // the log query only run once a child and a valid range are set.
            if (dtpEndDate.Value.Date < dtpBeginDate.Value.Date)
            {
                MessageBox.Show("结束日期不能早于开始日期！", "信息提示");
                return;
            }

            string unavailableReason;
            if (!objAIScheduleManager.IsAvailableToday(3, out unavailableReason))
            {
                MessageBox.Show(unavailableReason, "信息提示");
                return;
            }

            var beginDate = dtpBeginDate.Value.Date;
            var endDate = dtpEndDate.Value.Date.AddDays(1).AddSeconds(-1);
            // Uses the same widened end-of-day bound as RefreshQuery and the same lesson id that
            // btnAdd_Click saves.
            var sections = objPhaseSummaryLogManager.GetAggregatedLogSections(studentInfo.StudentId, 90101, beginDate, endDate);
            if (sections.Count == 0)
            {
                MessageBox.Show("所选时间范围内没有可用于生成小结的训练日志！", "信息提示");
                return;
            }

            // The text shown in the read-only preview is the same text passed to the dialog below,
            // so staff see exactly the log content the summary is drafted from.
            txtAggregatedContent.Text = BuildAggregatedContentDisplay(sections);

            // A blank child type falls back to a fixed default category, which is used in the
            // prompt and passed to the dialog.
            string disabilityCategory = string.IsNullOrWhiteSpace(studentInfo.StudentType)
                ? "孤独症" : studentInfo.StudentType.Trim();
            // Re-reads the child so the prompt gets current gender and birthday, and keeps the
            // cached picker result if the lookup returns null.
            var info = objStudentInfoManager.GetStudentInfoById(studentInfo.StudentId) ?? studentInfo;
            string childBasicInfo = BuildChildBasicInfoForPrompt(info, disabilityCategory);

            var summary = FrmPhaseSummaryGenerateDialog.ShowForGenerate(this, disabilityCategory, childBasicInfo,
                txtAggregatedContent.Text);
            // A blank result leaves any existing summary text untouched.
            if (!string.IsNullOrWhiteSpace(summary))
            {
                txtSummaryResult.Text = BuildSummaryWithDateHeader(summary);
            }
        }

        private string BuildSummaryWithDateHeader(string content)
        {
            // The header uses the generate pickers, not the log bounds, and is followed by one
            // blank line before the content.
            var header = dtpBeginDate.Value.ToString("yyyy年MM月dd日") + "～" +
                         dtpEndDate.Value.ToString("yyyy年MM月dd日") + " 阶段总结";
            return header + Environment.NewLine + Environment.NewLine + content;
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtSummaryResult.Text))
            {
                MessageBox.Show("阶段总结内容为空，无法复制！", "信息提示");
                return;
            }

            Clipboard.SetText(txtSummaryResult.Text);
            MessageBox.Show("已复制到剪贴板！", "信息提示");
        }

        private string BuildAggregatedContentDisplay(List<LogSection> sections)
        {
            var sb = new System.Text.StringBuilder();
            foreach (var sec in sections)
            {
                sb.AppendLine("【" + sec.ContentName + "】");
                sb.AppendLine(sec.LogData);
                sb.AppendLine();
            }
            // Each section is a bracketed name, its log text and a blank line; Trim removes the
            // final blank line.
            return sb.ToString().Trim();
        }

        private string BuildChildBasicInfoForPrompt(StudentInfo info, string disabilityCategory)
        {
            var sb = new System.Text.StringBuilder();
            // The name always comes first; each later part is added with a leading comma only when
            // its value is not blank, so missing fields leave no empty labels.
            sb.Append("儿童姓名：" + studentInfo.StudentName);
            if (info != null && !string.IsNullOrWhiteSpace(info.Gender)) sb.Append("，性别：" + info.Gender.Trim());
            if (info != null && !string.IsNullOrWhiteSpace(info.Birthday)) sb.Append("，出生日期：" + info.Birthday.Trim());
            if (!string.IsNullOrWhiteSpace(disabilityCategory)) sb.Append("，障碍类别：" + disabilityCategory);
            return sb.ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (studentInfo == null)
            {
                MessageBox.Show("请先查找并选择儿童！", "信息提示");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtSummaryResult.Text))
            {
                MessageBox.Show("阶段总结内容不能为空！", "信息提示");
                return;
            }

            var model = new PhaseSummaryLog
            {
                ClassId = Program.objCurrentAdmin.CurrentClassId,
                LessonId = 90101,
                StudentId = studentInfo.StudentId,
                StudentName = studentInfo.StudentName,
                BeginDate = dtpBeginDate.Value.Date,
                EndDate = dtpEndDate.Value.Date,
                SummaryContent = txtSummaryResult.Text.Trim(),
                LoggingName = Program.objCurrentAdmin.AdminName,
                ParentalEndType = chkPushToParent.Checked ? 1 : 0,
            };

            if (objPhaseSummaryLogManager.InsertPhaseSummaryLog(model) > 0)
            {
                MessageBox.Show("阶段总结保存成功！", "信息提示");
                ClearEditState();
                // Points the next query at this child; the grid still applies the query pickers
                // and the status filter, so a record outside that range is saved but not listed.
                lastQueryStudentId = studentInfo.StudentId.ToString();
                RefreshQuery();
            }
            else
            {
                MessageBox.Show("保存失败，请稍后重试！", "信息提示");
            }
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (selectedModel == null)
            {
                MessageBox.Show("请先在列表中双击选择要修改的阶段总结！", "信息提示");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtSummaryResult.Text))
            {
                MessageBox.Show("阶段总结内容不能为空！", "信息提示");
                return;
            }

            // Edits apply to the object from the list itself, which is the record the grid is
            // bound to.
            var oldSummaryContent = selectedModel.SummaryContent;
            var oldBeginDate = selectedModel.BeginDate;
            var oldEndDate = selectedModel.EndDate;
            var oldParentalEndType = selectedModel.ParentalEndType;
            selectedModel.SummaryContent = txtSummaryResult.Text.Trim();
            selectedModel.BeginDate = dtpBeginDate.Value.Date;
            selectedModel.EndDate = dtpEndDate.Value.Date;
            selectedModel.ParentalEndType = chkPushToParent.Checked ? 1 : 0;

            if (objPhaseSummaryLogManager.UpdatePhaseSummaryLog(selectedModel) > 0)
            {
                MessageBox.Show("修改成功！", "信息提示");
                ClearEditState();
                RefreshQuery();
            }
            else
            {
                selectedModel.SummaryContent = oldSummaryContent;
                selectedModel.BeginDate = oldBeginDate;
                selectedModel.EndDate = oldEndDate;
                selectedModel.ParentalEndType = oldParentalEndType;
                MessageBox.Show("修改失败，请稍后重试！", "信息提示");
            }
        }

        private void btnMarkViewed_Click(object sender, EventArgs e)
        {
            if (selectedModel == null)
            {
                MessageBox.Show("请先在列表中双击选择要标记的阶段总结！", "信息提示");
                return;
            }

            // Records the current admin name with the viewed mark; a return of 0 shows no message
            // and leaves edit mode on.
            if (objPhaseSummaryLogManager.SetViewed(selectedModel.PhaseSummaryLogId, Program.objCurrentAdmin.AdminName) > 0)
            {
                MessageBox.Show("已标记为已查看！", "信息提示");
                ClearEditState();
                RefreshQuery();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (selectedModel == null)
            {
                MessageBox.Show("请先在列表中双击选择要删除的阶段总结！", "信息提示");
                return;
            }

            // Records already pushed to parents get a stronger prompt; anything but OK cancels.
            if (MessageBox.Show(
                    selectedModel.ParentalEndType == 1
                        ? "该阶段总结已推送给家长，删除后家长端也将不再可见，确认删除？"
                        : "确认删除当前阶段总结吗？",
                    "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            if (objPhaseSummaryLogManager.DeletePhaseSummaryLog(selectedModel.PhaseSummaryLogId) > 0)
            {
                ClearEditState();
                RefreshQuery();
            }
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvList.CurrentRow == null)
            {
                return;
            }

            // Reads the id from the hidden column and looks it up in the list, so the grid's
            // display order and sorting do not matter.
            int id = Convert.ToInt32(dgvList.CurrentRow.Cells["colPhaseSummaryLogId"].Value);
            var model = list.FirstOrDefault(x => x.PhaseSummaryLogId == id);
            if (model == null)
            {
                return;
            }

            selectedModel = model;
            dtpBeginDate.Value = model.BeginDate;
            dtpEndDate.Value = model.EndDate;
            txtSummaryResult.Text = model.SummaryContent;
            chkPushToParent.Checked = model.ParentalEndType == 1;
            // A stored record has no log preview, so the old preview is cleared to avoid showing
            // logs from another range.
            txtAggregatedContent.Clear();

            // Edit mode: new-record save is off and the record actions are on; ClearEditState
            // reverses this.
            btnAdd.Enabled = false;
            btnSaveEdit.Enabled = true;
            btnMarkViewed.Enabled = true;
            btnDelete.Enabled = true;
        }

        /// <summary>
        /// Returns to new-record mode with the same button states the designer sets at startup.
        /// </summary>
        private void ClearEditState()
        {
            selectedModel = null;
            txtSummaryResult.Clear();
            txtAggregatedContent.Clear();
            chkPushToParent.Checked = false;
            btnAdd.Enabled = true;
            btnSaveEdit.Enabled = false;
            btnMarkViewed.Enabled = false;
            btnDelete.Enabled = false;
        }
    }
}
