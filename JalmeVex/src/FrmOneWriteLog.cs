/*
 * Provides the dialog for writing or editing one student's rehabilitation log. One of two
 * constructors fills the goal grid and the section boxes: one for a fresh log from a student's
 * goal list, and one from an existing log model. The quick-input box collects phrases from the
 * assistance sliders and the reinforcement, teaching-aid, stimulus-transfer and NDBI buttons, then
 * hands the text to a section box by copy button or drag-and-drop. getRehabilitationLog validates
 * the form and builds the log object, which btnAdd_Click inserts and btnEdit_Click merges into the
 * loaded model before updating; the dialog closes with OK only when the manager call returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Common;
using Models;

namespace JalmeVex
{
    public partial class FrmOneWriteLog : Form
    {
        /// <summary>
        /// Upper limit for each section's training text and for the summary. It is used both as the
        /// TextBox MaxLength and in ValidateLogDataLength.
        /// </summary>
        private const int LogDataMaxLength = 1000;

        RehabilitationLogManager objRehabilitationLogManager = new RehabilitationLogManager();
        GoalManagementManager objGoalManagementManager = new GoalManagementManager();
        TeacherInfoManager objTeacherInfoManager = new TeacherInfoManager();
        /// <summary>
        /// StudentId, StudentName and LessonId are set by whichever constructor ran and are copied
        /// into every log that getRehabilitationLog builds.
        /// </summary>
        int StudentId;
        string StudentName = "";
        int LessonId;

        /// <summary>
        /// Holds the log after a successful add, or the loaded model in edit mode, so the caller
        /// can read it once the dialog returns OK.
        /// </summary>
        public RehabilitationLog rehabilitationLog = new RehabilitationLog();

        public FrmOneWriteLog()
        {
            // InitializeComponent must run first because it creates the controls. The designer
            // sets MaxLength 200 on the log boxes, and ApplyLogDataMaxLength then raises that to
            // LogDataMaxLength.
            InitializeComponent();
            DataGridViewStyle.DgvCheckBoxColumns(dgvGoal);
            dgvGoal.AutoGenerateColumns = false;
            ApplyLogDataMaxLength();
            // DisplayMember and ValueMember are set before DataSource so the combo shows teacher
            // names from the first bind.
            cboLoggingName.DisplayMember = "TeacherName";
            cboLoggingName.ValueMember = "TeacherId";
            var lstTeacher = objTeacherInfoManager.GetAllTeacherInfo(Program.objCurrentAdmin.CurrentClassId, 1);
            cboLoggingName.DataSource = lstTeacher;
        }

        /// <summary>
        /// Only limits what the user types. Text assigned in code, such as copied or dropped quick
        /// input, can still exceed it, so getRehabilitationLog checks the length again.
        /// </summary>
        private void ApplyLogDataMaxLength()
        {
            txtLogData1.MaxLength = LogDataMaxLength;
            txtLogData2.MaxLength = LogDataMaxLength;
            txtLogData3.MaxLength = LogDataMaxLength;
            txtLogData4.MaxLength = LogDataMaxLength;
            txtLogData5.MaxLength = LogDataMaxLength;
        }

        /// <summary>
        /// Creates a new log: the grid is bound straight to the student's goals, and only the Add
        /// button is enabled.
        /// </summary>
        public FrmOneWriteLog(GoalStudentList goalStudentList) : this()
        {
            BindingList<GoalManagement> goalManagementList = new BindingList<GoalManagement>(goalStudentList.TargetList);
            this.dgvGoal.DataSource = goalManagementList;
            StudentId = goalStudentList.StudentId;
            StudentName = goalStudentList.StudentName;
            // LessonId comes from the first goal, so TargetList is expected to hold at least one
            // item.
            LessonId = goalStudentList.TargetList.FirstOrDefault().LessonId;
            txtLogCheckName.Text = Program.objCurrentAdmin.AdminName;
            btnAdd.Enabled = true;
            btnEdit.Enabled = false;
            this.Text = goalStudentList.StudentName + " 康复日志";
        }

        /// <summary>
        /// Loads an existing log. With editType 1 the form edits it: it fills the section data, the
        /// summary and the parent push choice, and enables Edit. Any other value reuses only the
        /// section names and goal selection for a new log and enables Add.
        /// </summary>
        public FrmOneWriteLog(RehabilitationLog model, int editType) : this()
        {
            StudentId = model.StudentId.Value;
            StudentName = model.StudentName;
            LessonId = model.LessonId;
            cboLoggingName.Text = model.LoggingName;
            txtLogCheckName.Text = Program.objCurrentAdmin.AdminName;
            this.Text = model.StudentName + " 康复日志";
            if (editType == 1)
            {
                SetParentalEndType(model.ParentalEndType);
            }


            List<LogTarget> logTargetList = model.LogTargetList;

            // The Select lambda sets SelectGoal on the model's own LogTarget objects, so every
            // target already in the log shows as ticked.
            logTargetList = logTargetList.Select(p => { p.SelectGoal = 1; return p; }).ToList();

            // Adds the student's other goals as unticked rows, skipping any whose TargetEncoding
            // is already in the list. This lets the user tick extra goals without duplicating
            // existing ones.
            foreach (GoalManagement item in objGoalManagementManager.GetGoalManagementByStudentId(model.StudentId.Value, 20501))
            {
                if (logTargetList.FirstOrDefault(b => b.TargetEncoding == item.TargetEncoding) == null)
                {
                    logTargetList.Add(new LogTarget()
                    {
                        RehabilitationLogId = model.RehabilitationLogId,
                        TargetEncoding = item.TargetEncoding,
                        TargetName = item.TargetName,
                        SelectGoal = 0
                    });
                }
            }

            BindingList<LogTarget> logTargetBindingList = new BindingList<LogTarget>(logTargetList);
            this.dgvGoal.DataSource = logTargetBindingList;
            List<LogSection> logSectionList = model.LogSectionList;
            if (editType == 1)
            {
                // The summary is stored as an ordinary section under this fixed name, the same
                // name getRehabilitationLog writes. It belongs in txtLogData5, not in the four
                // numbered section boxes.
                var logSection = logSectionList.FirstOrDefault(b => b.ContentName == "总结与家庭指导");
                if (logSection != null)
                {
                    txtLogData5.Text = logSection.LogData;
                }
                this.btnAdd.Enabled = false;
                this.btnEdit.Enabled = true;
                rehabilitationLog = model;
            }
            else
            {
                this.btnAdd.Enabled = true;
                this.btnEdit.Enabled = false;
            }
            // RemoveAll changes model.LogSectionList itself. It runs so the summary never lands in
            // a numbered section box.
            logSectionList.RemoveAll(b => b.ContentName == "总结与家庭指导");
            for (int i = 0; i < logSectionList.Count; i++)
            {
                // Only four section box pairs exist, so any sections beyond the fourth are not
                // shown.
                if (i >= 4)
                {
                    break;
                }
                // Controls.Find searches nested controls by name; for example, i = 0 looks up
                // txtContent1 and txtLogData1. The designer names must keep this numbering.
                var txtContent = this.Controls.Find(string.Format("txtContent{0}", i + 1), true)[0] as TextBox;
                var logData = this.Controls.Find(string.Format("txtLogData{0}", i + 1), true)[0] as TextBox;
                if (txtContent != null && logData != null)
                {
                    txtContent.Text = logSectionList[i].ContentName;
                    // In non-edit mode only the section titles are carried over, and the data
                    // boxes stay empty for new entries.
                    if (editType == 1)
                    {
                        logData.Text = logSectionList[i].LogData;
                    }
                }
            }

        }

        /// <summary>
        /// 增加辅助
        /// </summary>
        private void btnAddAssistance_Click(object sender, EventArgs e)
        {
            string AssistanceStr = "";
            if (tbrZt.Value > 0)
            {
                // Each slider adds its prompt type and count only when the count is above zero,
                // and the parts are joined with no separator.
                AssistanceStr = AssistanceStr + "反应辅助—肢体引导(" + tbrZt.Value.ToString() + ")";
            }
            if (tbrSf.Value > 0)
            {
                AssistanceStr = AssistanceStr + "反应辅助—示范(" + tbrSf.Value.ToString() + ")";
            }
            if (tbrYy.Value > 0)
            {
                AssistanceStr = AssistanceStr + "反应辅助—语言教导(" + tbrYy.Value.ToString() + ")";
            }
            if (tbrDz.Value > 0)
            {
                AssistanceStr = AssistanceStr + "刺激辅助—动作(" + tbrDz.Value.ToString() + ")";
            }
            if (tbrCf.Value > 0)
            {
                AssistanceStr = AssistanceStr + "刺激辅助—重复前事刺激(" + tbrCf.Value.ToString() + ")";
            }
            if (tbrWz.Value > 0)
            {
                AssistanceStr = AssistanceStr + "刺激辅助—位置(" + tbrWz.Value.ToString() + ")";
            }
            // Each slider counts assisted trials out of 10, and the rest are counted as
            // independent. For example, body guidance 3 and verbal 2 give 10 − 5 = 5, so "独立完成(5)"
            // is appended. A total of exactly 10 appends no independent part.
            int assistanceValue = 10 - tbrZt.Value - tbrSf.Value - tbrYy.Value - tbrDz.Value - tbrCf.Value - tbrWz.Value;
            if (assistanceValue > 0)
            {
                AssistanceStr = AssistanceStr + "独立完成(" + assistanceValue.ToString() + ")";
            }
            // The TrackBars keep the default maximum of 10 each, so the six can total up to 60.
            // Any total over 10 shows a warning and appends nothing.
            if (assistanceValue < 0)
            {
                MessageBox.Show("辅助的回合数大于10", "信息提示");
                return;
            }
            // Trailing spaces separate this entry from the next text added to the quick-input box.
            txtQuickInput.Text = txtQuickInput.Text + AssistanceStr + "   ";
        }

        /// <summary>
        /// Each Scroll handler shows the slider's current count after its fixed label prefix.
        /// </summary>
        private void tbrZt_Scroll(object sender, EventArgs e)
        {
            int ztValue = tbrZt.Value;
            lblZt.Text = "肢体" + ztValue.ToString();
        }

        private void tbrSf_Scroll(object sender, EventArgs e)
        {
            int sfValue = tbrSf.Value;
            lblSf.Text = "示范" + sfValue.ToString();
        }

        private void tbrYy_Scroll(object sender, EventArgs e)
        {
            int yyValue = tbrYy.Value;
            lblYy.Text = "语言" + yyValue.ToString();
        }

        private void tbrDz_Scroll(object sender, EventArgs e)
        {
            int dzValue = tbrDz.Value;
            lblDz.Text = "动作" + dzValue.ToString();
        }

        private void tbrCf_Scroll(object sender, EventArgs e)
        {
            int cfValue = tbrCf.Value;
            lblCf.Text = "重复" + cfValue.ToString();
        }

        private void tbrWz_Scroll(object sender, EventArgs e)
        {
            int wzValue = tbrWz.Value;
            lblWz.Text = "位置" + wzValue.ToString();
        }

        /// <summary>
        /// 重置辅助
        /// </summary>
        private void btnResetAssistance_Click(object sender, EventArgs e)
        {
            // Setting Value in code does not raise Scroll, so the labels below are reset by hand
            // to their bare prefixes.
            tbrZt.Value = 0;
            tbrSf.Value = 0;
            tbrYy.Value = 0;
            tbrDz.Value = 0;
            tbrCf.Value = 0;
            tbrWz.Value = 0;
            lblZt.Text = "肢体" ;
            lblSf.Text = "示范" ;
            lblYy.Text = "语言" ;
            lblDz.Text = "动作" ;
            lblCf.Text = "重复" ;
            lblWz.Text = "位置" ;
        }

        private void btnAddReinforcement_Click(object sender, EventArgs e)
        {
            // Nothing is appended until a reinforcer is entered, and focus goes back to the box.
            if (string.IsNullOrEmpty(txtReinforcement.Text))
            {
                MessageBox.Show("没有填写强化物！", "信息提示");
                txtReinforcement.Focus();
                return;
            }
            this.txtQuickInput.Text = this.txtQuickInput.Text + "强化物：" + txtReinforcement.Text;
        }

        private void btnCRF_Click(object sender, EventArgs e)
        {
            // Shared by the CRF and VR2–VR6 buttons in the designer. The caption of the clicked
            // button becomes the reinforcement schedule text.
            this.txtQuickInput.Text = this.txtQuickInput.Text + " 强化比率：" + (sender as Button).Text;
        }

        private void btnAddTeachingAids_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtTeachingAids.Text))
            {
                MessageBox.Show("没有填写教具！", "信息提示");
                this.txtTeachingAids.Focus();
                return;
            }
            this.txtQuickInput.Text = this.txtQuickInput.Text + "教具：" + this.txtTeachingAids.Text;
        }

        /// <summary>
        /// Each stimulus-transfer and NDBI button appends a fixed phrase with a leading space.
        /// </summary>
        private void btnFToM_Click(object sender, EventArgs e)
        {
            this.txtQuickInput.Text = this.txtQuickInput.Text + " 刺激转换：仿说到命名";
        }

        private void btnFToT_Click(object sender, EventArgs e)
        {
            this.txtQuickInput.Text = this.txtQuickInput.Text + " 刺激转换：仿说到提要求";
        }

        private void btnMToD_Click(object sender, EventArgs e)
        {
            this.txtQuickInput.Text = this.txtQuickInput.Text + " 刺激转换：命名到对话";
        }

        private void btnMToT_Click(object sender, EventArgs e)
        {
            this.txtQuickInput.Text = this.txtQuickInput.Text + " 刺激转换：命名到提要求";
        }

        private void btnMToL_Click(object sender, EventArgs e)
        {
            this.txtQuickInput.Text = this.txtQuickInput.Text + " 刺激转换：命名到听者反应";
        }

        private void btnVToT_Click(object sender, EventArgs e)
        {
            this.txtQuickInput.Text = this.txtQuickInput.Text + " 刺激转换：视觉配对听者";
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            this.txtQuickInput.Text = this.txtQuickInput.Text + " 项目启动";
        }

        private void btnPart_Click(object sender, EventArgs e)
        {
            this.txtQuickInput.Text = this.txtQuickInput.Text + " 部分完成";
        }

        private void btnFinsh_Click(object sender, EventArgs e)
        {
            this.txtQuickInput.Text = this.txtQuickInput.Text + " 项目完成";
        }

        private void btnGeneralization_Click(object sender, EventArgs e)
        {
            this.txtQuickInput.Text = this.txtQuickInput.Text + " 项目泛化";
        }

        private void txtQuickInput_TextChanged(object sender, EventArgs e)
        {
            // Keeps the four copy buttons in step with the quick-input box: they are enabled only
            // when it has text. The designer starts them disabled.
            if (string.IsNullOrEmpty(this.txtQuickInput.Text))
            {
                this.btnCopy1.Enabled = false;
                this.btnCopy2.Enabled = false;
                this.btnCopy3.Enabled = false;
                this.btnCopy4.Enabled = false;
            }
            else
            {
                this.btnCopy1.Enabled = true;
                this.btnCopy2.Enabled = true;
                this.btnCopy3.Enabled = true;
                this.btnCopy4.Enabled = true;
            }
        }

        private void btnCopy1_Click(object sender, EventArgs e)
        {
            // Appends the quick input to the section's data and then clears it. Clearing raises
            // TextChanged, which disables the copy buttons again.
            this.txtLogData1.Text = this.txtLogData1.Text + this.txtQuickInput.Text;
            this.txtQuickInput.Clear();
        }

        private void btnCopy2_Click(object sender, EventArgs e)
        {
            this.txtLogData2.Text = this.txtLogData2.Text + this.txtQuickInput.Text;
            this.txtQuickInput.Clear();
        }

        private void btnCopy3_Click(object sender, EventArgs e)
        {
            this.txtLogData3.Text = this.txtLogData3.Text + this.txtQuickInput.Text;
            this.txtQuickInput.Clear();
        }

        private void btnCopy4_Click(object sender, EventArgs e)
        {
            this.txtLogData4.Text = this.txtLogData4.Text + this.txtQuickInput.Text;
            this.txtQuickInput.Clear();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The field is replaced by the newly built log. A null result means validation already
            // showed a message, so the dialog stays open.
            rehabilitationLog = getRehabilitationLog();
            if (rehabilitationLog == null)
            {
                return;
            }
            if (objRehabilitationLogManager.insertAndCheckRehabilitationLog(rehabilitationLog))
            {
                // Setting DialogResult closes the modal dialog with OK. If the insert returns
                // false, the form stays open and nothing else changes.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            RehabilitationLog logData = getRehabilitationLog();
            if (logData == null)
            {
                return;
            }
            // Only the push type, targets and sections are copied onto the loaded model. Its other
            // values, including dates, recorder and reviewer, are saved as they were loaded.
            rehabilitationLog.ParentalEndType = logData.ParentalEndType;
            rehabilitationLog.LogTargetList = logData.LogTargetList;
            rehabilitationLog.LogSectionList = logData.LogSectionList;
            if (objRehabilitationLogManager.UpdateRehabilitationLog(rehabilitationLog))
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Validates the form in a fixed order: targets, text lengths, sections, recorder,
        /// reviewer, then dates. It shows a message and returns null at the first failure;
        /// otherwise it returns a new log built from the form's values.
        /// </summary>
        private RehabilitationLog getRehabilitationLog()
        {
            List<LogTarget> logTarget = new List<LogTarget>();
            List<LogSection> logSection;
            foreach (DataGridViewRow dr in this.dgvGoal.Rows)
            {
                // The checkbox column uses the strings "1" and "0" as its true and false values,
                // so only rows whose cell value reads "1" count as selected.
                if (dr.Cells["SelectGoal"].Value != null && dr.Cells["SelectGoal"].Value.ToString() == "1")
                {
                    logTarget.Add(new LogTarget
                    {
                        TargetEncoding = dr.Cells["TargetEncoding"].Value.ToString(),
                        TargetName = dr.Cells["TargetName"].Value.ToString()
                    });
                }
            }
            if (logTarget.Count == 0)
            {
                MessageBox.Show("请选择一个目标！", "信息提示");
                return null;
            }
            // Lengths are checked on trimmed text, so surrounding whitespace does not count toward
            // LogDataMaxLength.
            if (!ValidateLogDataLength(txtLogData1.Text.Trim(), txtLogData1, "环节一训练数据")
                || !ValidateLogDataLength(txtLogData2.Text.Trim(), txtLogData2, "环节二训练数据")
                || !ValidateLogDataLength(txtLogData3.Text.Trim(), txtLogData3, "环节三训练数据")
                || !ValidateLogDataLength(txtLogData4.Text.Trim(), txtLogData4, "环节四训练数据")
                || !ValidateLogDataLength(txtLogData5.Text.Trim(), txtLogData5, "总结与家庭指导"))
            {
                return null;
            }
            logSection = new List<LogSection>();
            // A section is saved only when both its title and its data are non-empty after
            // trimming. Half-filled pairs are silently dropped.
            if (!string.IsNullOrEmpty(txtContent1.Text.Trim()) & (!string.IsNullOrEmpty(txtLogData1.Text.Trim())))
            {
                logSection.Add(new LogSection
                {
                    ContentName = txtContent1.Text.Trim(),
                    LogData = txtLogData1.Text.Trim()
                });
            }
            if (!string.IsNullOrEmpty(txtContent2.Text.Trim()) & (!string.IsNullOrEmpty(txtLogData2.Text.Trim())))
            {
                logSection.Add(new LogSection
                {
                    ContentName = txtContent2.Text.Trim(),
                    LogData = txtLogData2.Text.Trim()
                });
            }
            if (!string.IsNullOrEmpty(txtContent3.Text.Trim()) & (!string.IsNullOrEmpty(txtLogData3.Text.Trim())))
            {
                logSection.Add(new LogSection
                {
                    ContentName = txtContent3.Text.Trim(),
                    LogData = txtLogData3.Text.Trim()
                });
            }
            if (!string.IsNullOrEmpty(txtContent4.Text.Trim()) & (!string.IsNullOrEmpty(txtLogData4.Text.Trim())))
            {
                logSection.Add(new LogSection
                {
                    ContentName = txtContent4.Text.Trim(),
                    LogData = txtLogData4.Text.Trim()
                });
            }
            // The summary has no title box and is saved under the fixed name that the edit
            // constructor looks for when it loads a log.
            if ((!string.IsNullOrEmpty(txtLogData5.Text.Trim())))
            {
                logSection.Add(new LogSection
                {
                    ContentName = "总结与家庭指导",
                    LogData = txtLogData5.Text.Trim()
                });
            }
            if (logSection.Count == 0)
            {
                MessageBox.Show("至少要添加一个过程的内容和数据!", "信息提示");
                return null;
            }

            // SelectedIndex −1 means no teacher is chosen, for example when free text is typed
            // that matches no item.
            if (cboLoggingName.SelectedIndex == -1)
            {
                MessageBox.Show("请选择记录入!", "信息提示");
                cboLoggingName.Focus();
                return null;
            }
            if (string.IsNullOrEmpty(txtLogCheckName.Text))
            {
                MessageBox.Show("日志审核人不能为空!", "信息提示");
                txtLogCheckName.Focus();
                return null;
            }

            // The log date must not be later than the review date; equal dates pass.
            if (dtpLoggingDate.Value > dtpLogCheckDate.Value)
            {
                MessageBox.Show("审核日期不能小于日志记录日期!", "信息提示");
                dtpLogCheckDate.Focus();
                return null;
            }
            // LessonName and LogType are always these fixed values for logs written in this form.
            return new RehabilitationLog()
            {
                ClassId = Program.objCurrentAdmin.CurrentClassId,
                LoggingDate = dtpLoggingDate.Value,
                LoggingName = cboLoggingName.Text,
                StudentId = StudentId,
                StudentName = StudentName,
                LessonId = LessonId,
                LessonName = "语言认知",
                LogCheckName = txtLogCheckName.Text,
                LogCheckDate = dtpLogCheckDate.Value,
                ParentalEndType = GetParentalEndType(),
                LogType = 1,
                LogSectionList = logSection,
                LogTargetList = logTarget,
            };
        }

        /// <summary>
        /// Pressing the mouse in a non-empty quick-input box starts a copy drag of its whole text.
        /// DoDragDrop returns only when the drag ends.
        /// </summary>
        private void txtQuickInput_MouseDown(object sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtQuickInput.Text))
            {
                txtQuickInput.DoDragDrop(txtQuickInput.Text, System.Windows.Forms.DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Shared by the four section data boxes. It accepts only drags that carry text.
        /// </summary>
        private void txtLogData1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Shared by the four section data boxes. It appends the dropped text to whichever box
        /// raised the event, then clears the quick input even if the text came from elsewhere.
        /// </summary>
        private void txtLogData1_DragDrop(object sender, DragEventArgs e)
        {
            ((TextBox)sender).Text = ((TextBox)sender).Text + (string)e.Data.GetData(DataFormats.Text);
            txtQuickInput.Clear();
        }

        /// <summary>
        /// Returns true for null, empty or short text. For example, 1001 characters fails: a
        /// message names the section, the box gets focus, and false is returned.
        /// </summary>
        private bool ValidateLogDataLength(string value, Control control, string sectionName)
        {
            if (!string.IsNullOrEmpty(value) && value.Length > LogDataMaxLength)
            {
                MessageBox.Show(sectionName + "长度不能超过" + LogDataMaxLength.ToString() + "个字符!", "信息提示");
                if (control != null)
                {
                    control.Focus();
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps the radio choice to the stored code: 1 for family guidance, 2 for everything, and 0
        /// for no push.
        /// </summary>
        private int GetParentalEndType()
        {
            int parentalEndType = 0;
            if (this.radFamily.Checked)
            {
                parentalEndType = 1;
            }
            else if (this.radAll.Checked)
            {
                parentalEndType = 2;
            }
            return parentalEndType;
        }

        /// <summary>
        /// Reverses GetParentalEndType. Any code other than 1 or 2 selects the no-push option.
        /// </summary>
        private void SetParentalEndType(int i)
        {
            if (i == 1)
            {
                this.radFamily.Checked = true;
            }
            else if (i == 2)
            {
                this.radAll.Checked = true;
            }
            else
            {
                this.radNon.Checked = true;
            }
        }

    }
}
