/*
 * Backs the monthly-record window: each search replaces one shared list of records, the grid is
 * bound to that list, and clicking a row renders the record into the rich-text preview in one of
 * two layouts. The same list carries each row's CheckId flag, which batch review and PDF export
 * read to choose their records, while delete acts on the id shown in the ID box. Export writes one
 * PDF with iText, picking WritePdf0 or WritePdf1 for each record from the radio buttons and the
 * record type, and a page-end handler draws a footer on every page. Line spacing, paragraph
 * spacing and font size come from three controls whose values are saved to user settings on every
 * change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Models;
using Common;
using System.Drawing;
using iText.Layout;
using iText.Kernel.Pdf;
using System.IO;
using iText.Layout.Element;
using iText.Kernel.Geom;
using iText.Layout.Properties;
using iText.Kernel.Font;
using iText.IO.Font;
using iText.Kernel.Events;
using iText.Layout.Renderer;
using iText.Kernel.Pdf.Canvas;
using iText.Kernel.Pdf.Canvas.Draw;
using iText.Kernel.Colors;
using HorizontalAlignment = System.Windows.Forms.HorizontalAlignment;
using Image = iText.Layout.Element.Image;
using Rectangle = iText.Kernel.Geom.Rectangle;

namespace JalmeVex
{
    public partial class FrmMonthlyRecordManager : Form
    {
        /// <summary>
        /// Passed to CustomFontLoader both in ExportPdf and in every footer draw, so body and
        /// footer fonts come from the same place; being a const, the nested handler class can read
        /// it without an instance.
        /// </summary>
        private const string FontPath = "https://fonts.example/Fonts/";
        /// <summary>
        /// One manager instance serves the searches, the delete and the batch review for the whole
        /// life of the form.
        /// </summary>
        private MonthlyRecordManager objMonthlyRecordManager = new MonthlyRecordManager();
        /// <summary>
        /// Current result set shared by every handler; each search replaces it, and the grid is
        /// bound to a BindingList that wraps this same list, so CheckId edits, RemoveAll and the
        /// batch stamps all act on the objects the grid shows.
        /// </summary>
        private List<MonthlyRecord> list = new List<MonthlyRecord>();
        /// <summary>
        /// Set only while saved settings are being pushed into the layout controls, so the change
        /// handler does not write them straight back.
        /// </summary>
        private bool isLoadingLayoutSettings = false;
        public FrmMonthlyRecordManager()
        {
            // Must run first: every control touched below is created here.
            InitializeComponent();
            // Only the designer's columns are shown, each bound through its DataPropertyName to a
            // MonthlyRecord property.
            dgvMonthlyRecord.AutoGenerateColumns = false;
            DateTime dt = DateTime.Now;
            // Minimum and Maximum are set before Value because NumericUpDown throws when Value
            // falls outside the range; the year can go from 2024 up to the current year.
            npdYear.Minimum = 2024;
            npdYear.Maximum = dt.Year;
            npdYear.Value = dt.Year;
            npdYear2.Minimum = 2024;
            npdYear2.Maximum = dt.Year;
            npdYear2.Value = dt.Year;
            // The designer limits the month box to 1 through 12, so any current month fits.
            npdMonth.Value = dt.Month;
            // Runs before the three handlers below are attached, so loading saved values cannot
            // trigger a save.
            LoadLayoutSettings();
            npdLeading.ValueChanged += ExportLayoutSettingChanged;
            npdMargin.ValueChanged += ExportLayoutSettingChanged;
            cboExportFontLevel.SelectedIndexChanged += ExportLayoutSettingChanged;
            setRight(Program.objCurrentAdmin);
        }
        /// <summary>
        /// Reads the three saved layout values and applies them to the leading, margin and
        /// font-size controls; the flag is cleared in finally so a failed apply cannot leave later
        /// user changes unsaved.
        /// </summary>
        private void LoadLayoutSettings()
        {
            isLoadingLayoutSettings = true;
            try
            {
                ExportLayoutValues values = new ExportLayoutValues(
                    Properties.Settings.Default.MonthlyRecordManagerLeading,
                    Properties.Settings.Default.MonthlyRecordManagerMargin,
                    Properties.Settings.Default.MonthlyRecordManagerFontLevel);
                ExportLayoutSettingsHelper.ApplyLayoutValues(npdLeading, npdMargin, cboExportFontLevel, values);
            }
            finally
            {
                isLoadingLayoutSettings = false;
            }
        }
        /// <summary>
        /// Fired by any of the three layout controls; it reads all three at once and saves them
        /// together, so the stored values always describe one consistent control state.
        /// </summary>
        private void ExportLayoutSettingChanged(object sender, EventArgs e)
        {
            if (isLoadingLayoutSettings)
            {
                return;
            }

            ExportLayoutValues values = ExportLayoutSettingsHelper.ReadLayoutValues(npdLeading, npdMargin, cboExportFontLevel);
            Properties.Settings.Default.MonthlyRecordManagerLeading = values.Leading;
            Properties.Settings.Default.MonthlyRecordManagerMargin = values.Margin;
            Properties.Settings.Default.MonthlyRecordManagerFontLevel = values.FontLevel;
            // Save persists the values, so the next time the form opens LoadLayoutSettings
            // restores them.
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Roles below 2 return early and keep every button enabled; for other roles each button
        /// stays enabled only when its right name is found in RightCode. The method only ever
        /// disables, so calling it again after other code enabled a button puts the restriction
        /// back.
        /// </summary>
        private void setRight(SysAdmin sysAdmin)
        {
            if (sysAdmin.RoleType < 2)
            {
                return;
            }
            if (!sysAdmin.RightCode.Contains("MonthlyRecordExport"))
            {
                btnExportAll.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("MonthlyRecordDel"))
            {
                btnDel.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("MonthlyRecordCheck"))
            {
                btnSetType.Enabled = false;
            }
        }

        /// <summary>
        /// Searches the current admin's class by the chosen year and month, replaces the shared
        /// list and rebinds the grid; earlier CheckId marks are lost because the objects are new.
        /// </summary>
        private void btnFindMonth_Click(object sender, EventArgs e)
        {
            list = objMonthlyRecordManager.GetAllMonthlyRecord(Program.objCurrentAdmin.CurrentClassId, -1, -1, (int)npdYear.Value, (int)npdMonth.Value);
            var bindingList = new BindingList<MonthlyRecord>(list);
            dgvMonthlyRecord.DataSource = bindingList;
        }

        /// <summary>
        /// Searches the same class by the selected child and the year in the second year box,
        /// passing -1 in the month position. The id comes from the hidden student-id box, filled
        /// only by the child-list dialog; Convert.ToInt32 throws on text that is not a whole
        /// number.
        /// </summary>
        private void btnFindStuend_Click(object sender, EventArgs e)
        {
            list = objMonthlyRecordManager.GetAllMonthlyRecord(Program.objCurrentAdmin.CurrentClassId, -1,
                Convert.ToInt32(this.txtStudentId.Text),
                (int)npdYear2.Value,
                -1);
            var bindingList = new BindingList<MonthlyRecord>(list);
            dgvMonthlyRecord.DataSource = bindingList;
        }

        /// <summary>
        /// Keeps the student search button usable only while a child id is present; the designer
        /// starts it disabled.
        /// </summary>
        private void txtStudentId_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                btnFindStuend.Enabled = false;
                return;
            }
            btnFindStuend.Enabled = true;
        }

        /// <summary>
        /// Only an OK result copies the chosen child's name and id; the id assignment fires
        /// txtStudentId_TextChanged, which enables the student search.
        /// </summary>
        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList frmStudentList = new FrmStudentList();
            if (frmStudentList.ShowDialog() == DialogResult.OK)
            {
                var studentInfo = frmStudentList.retuenStudentInfo;
                this.txtStudentName.Text = studentInfo.StudentName;
                this.txtStudentId.Text = studentInfo.StudentId.ToString();
            }
        }

        /// <summary>
        /// Clearing the id box first fires its TextChanged handler and disables delete, so if no
        /// record matches the row, delete stays off and the preview keeps nothing new.
        /// </summary>
        private void dgvMonthlyRecord_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtMonthlyRecordId.Clear();
            var row = dgvMonthlyRecord.CurrentRow;
            if (row == null)
            {
                return;
            }
            // Matches on the hidden MonthlyRecordId column rather than the row index, so the
            // lookup still works after rows are removed and the grid is rebound.
            var monthlyRecord = list.FirstOrDefault(b => b.MonthlyRecordId == Convert.ToInt32(row.Cells["MonthlyRecordId"].Value));
            if (monthlyRecord != null)
            {
                //查看
                rtxMonthlyRecord.Clear();
                txtMonthlyRecordId.Text = monthlyRecord.MonthlyRecordId.ToString();
                // Automatic mode previews type 0 records with setRichText0 and every other type
                // with setRichText1; the other two radio buttons force one layout whatever the
                // record type.
                if (radAuto.Checked)
                {
                    if (monthlyRecord.MonthlyRecordType == 0)
                    {
                        setRichText0(rtxMonthlyRecord, monthlyRecord);
                    }
                    else
                    {
                        setRichText1(rtxMonthlyRecord, monthlyRecord);
                    }
                }
                else if (rad0.Checked)
                {
                    setRichText0(rtxMonthlyRecord, monthlyRecord);
                }
                else
                {
                    setRichText1(rtxMonthlyRecord, monthlyRecord);
                }
                //如果选择框，更新
                if (dgvMonthlyRecord.CurrentCell.ColumnIndex == 0)
                {
                    var DataGridViewCheckBoxCell = dgvMonthlyRecord.CurrentRow.Cells["CheckId"] as DataGridViewCheckBoxCell;
                    if(DataGridViewCheckBoxCell.EditedFormattedValue !=null)
                     {
                        if ((bool)DataGridViewCheckBoxCell.EditedFormattedValue)
                        {
                            monthlyRecord.CheckId = true;
                        }
                        else
                        {
                            monthlyRecord.CheckId = false;
                        }
                    }
                }
            }
        }

        

        /// <summary>
        /// Builds the type 0 preview as three parts (plan, family guidance, weekly records). Each
        /// AppendText uses whatever SelectionFont, SelectionAlignment and SelectionIndent were set
        /// just before it, so the set-then-append order must be kept for every block.
        /// </summary>
        private void setRichText0(RichTextBox richTextBox, MonthlyRecord monthlyRecord)
        {
            //多颜色富文本输出
            //标题
            richTextBox.SelectionFont = new Font("宋体", 14, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Center;
            // Year-month-day text of the record date, reused for the plan's date line and the
            // first family guidance date.
            string data = monthlyRecord.MonthlyRecordDate.ToString("yyyy年MM月dd日");
            richTextBox.AppendText(monthlyRecord.StudentName + " 康复计划\n");
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = 20; // 首行缩进
            richTextBox.AppendText("包括康复目标、康复手段、完成情况等\n");
            // Headings get the -40 indent set here, while body text gets 20; each block sets its
            // own indent before appending.
            richTextBox.SelectionIndent = -40; // 缩进
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.AppendText("\n康复目标\n");
            //仿宋

            foreach (var target in monthlyRecord.Targets)
            {
                richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
                richTextBox.SelectionIndent = 20; // 首行缩进
                richTextBox.AppendText(target.TargetName + "\n");
            }
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            richTextBox.AppendText(monthlyRecord.MonthlyGoal + "\n");
            richTextBox.SelectionIndent = -40; // 缩进
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.AppendText("\n康复内容与手段\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            richTextBox.AppendText(monthlyRecord.MonthlyPlan + "\n");
            richTextBox.SelectionIndent = -40; // 缩进
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.AppendText("\n完成情况\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            // Empty or null text shows as (无), so every section still prints its heading and
            // signature line.
            string sectionText = string.IsNullOrEmpty(monthlyRecord.MonthlySummary) ? "(无)" : monthlyRecord.MonthlySummary;
            richTextBox.AppendText(sectionText + "\n\n责任治疗师（教师）：                      日期：" + data + "\n\n");
            //标题
            richTextBox.SelectionFont = new Font("宋体", 14, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Center;
            richTextBox.AppendText("\n\n家庭指导计划\n");
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40; // 缩进
            richTextBox.AppendText("\n指导内容（第一次）\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            sectionText = string.IsNullOrEmpty(monthlyRecord.OneFamilyGuidance) ? "(无)" : monthlyRecord.OneFamilyGuidance;
            richTextBox.AppendText(sectionText + "\n                               责任治疗师（教师）签字：\n                               家长签字：\n                                             " + data+ "\n");
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40; // 缩进
            richTextBox.AppendText("\n指导内容（第二次）\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            sectionText = string.IsNullOrEmpty(monthlyRecord.TwoFamilyGuidance) ? "(无)" : monthlyRecord.TwoFamilyGuidance;
            // The second family guidance is dated to the second-last Friday of the record's month.
            richTextBox.AppendText(sectionText + "\n                               责任治疗师（教师）签字：\n                               家长签字：\n                                              " + GetNthWeekdayOfMonth(monthlyRecord.MonthlyRecordDate,-2).ToString("yyyy年MM月dd日") + "\n");
            //标题
            richTextBox.SelectionFont = new Font("宋体", 14, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Center;
            richTextBox.AppendText("\n\n康复（治疗、训练）记录\n");
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40; // 缩进
            richTextBox.AppendText("\n治疗（训练）记录(第1周)：\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            sectionText = string.IsNullOrEmpty(monthlyRecord.OneWeekRecord) ? "(无)" : monthlyRecord.OneWeekRecord;
            // Weekly signature dates count back from the month's end: week 1 is the fourth-last
            // Friday, then the third-last, second-last and, for week 4, the last Friday.
            richTextBox.AppendText(sectionText + "\n治疗师（教师）签字：                         " + GetNthWeekdayOfMonth(monthlyRecord.MonthlyRecordDate, -4).ToString("yyyy年MM月dd日") + "\n");
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40; // 缩进
            richTextBox.AppendText("\n治疗（训练）记录(第2周)：\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            sectionText = string.IsNullOrEmpty(monthlyRecord.TwoWeekRecord) ? "(无)" : monthlyRecord.TwoWeekRecord;
            richTextBox.AppendText(sectionText + "\n\n治疗师（教师）签字：                         " + GetNthWeekdayOfMonth(monthlyRecord.MonthlyRecordDate, -3).ToString("yyyy年MM月dd日") + "\n");
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40; // 缩进
            richTextBox.AppendText("\n治疗（训练）记录(第3周)：\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            sectionText = string.IsNullOrEmpty(monthlyRecord.ThreeWeekRecord) ? "(无)" : monthlyRecord.ThreeWeekRecord;
            richTextBox.AppendText(sectionText + "\n\n治疗师（教师）签字：                         " + GetNthWeekdayOfMonth(monthlyRecord.MonthlyRecordDate, -2).ToString("yyyy年MM月dd日") + "\n");
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40; // 缩进
            richTextBox.AppendText("\n治疗（训练）记录(第4周)：\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            sectionText = string.IsNullOrEmpty(monthlyRecord.FourWeekRecord) ? "(无)" : monthlyRecord.FourWeekRecord;
            richTextBox.AppendText(sectionText + "\n\n治疗师（教师）签字：                         " + GetNthWeekdayOfMonth(monthlyRecord.MonthlyRecordDate, -1).ToString("yyyy年MM月dd日"));
        }

        //月记录格式
        private void setRichText1(RichTextBox richTextBox, MonthlyRecord monthlyRecord)
        {
            //多颜色富文本输出
            //标题
            richTextBox.SelectionFont = new Font("宋体", 14, FontStyle.Bold);
            // Builds the type 1 preview: a centred title and date range, then targets, plan, four
            // weeks, two family guidance blocks and the summary, each heading set to bold with -40
            // indent and each body to regular with 20 indent before it is appended.
            richTextBox.SelectionAlignment = HorizontalAlignment.Center;

            string data = monthlyRecord.MonthlyRecordDate.ToString("yyyy年MM月dd日");
            // The range runs from the record date to one day before the same day next month; a
            // record dated on the 1st of a 30-day month ends on the 30th, while one dated on the
            // 15th ends on the 14th of the next month.
            string timeKick = "（" + data + "至" + monthlyRecord.MonthlyRecordDate.AddMonths(1).AddDays(-1).ToString("yyyy年MM月dd日") + "）" + monthlyRecord.StudentName + "\n";
            richTextBox.AppendText("月记录\n");
            richTextBox.SelectionFont = new Font("仿宋", 14, FontStyle.Regular);
            richTextBox.SelectionAlignment = HorizontalAlignment.Center;
            richTextBox.AppendText(timeKick);
            richTextBox.SelectionIndent = -40; // 缩进
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.AppendText("\n康复目标\n");
            foreach (var target in monthlyRecord.Targets)
            {
                richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
                richTextBox.SelectionIndent = 20; // 首行缩进
                richTextBox.AppendText(target.TargetName + "\n");
            }
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            richTextBox.AppendText(monthlyRecord.MonthlyGoal + "\n");

            richTextBox.SelectionIndent = -40; // 缩进
                                               //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.AppendText("\n康复计划\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            richTextBox.AppendText(monthlyRecord.MonthlyPlan + "\n");
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40; // 缩进
            richTextBox.AppendText("\n第一周治疗\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            string sectionText = string.IsNullOrEmpty(monthlyRecord.OneWeekRecord) ? "(无)" : monthlyRecord.OneWeekRecord;
            richTextBox.AppendText(sectionText + "\n");
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40; // 缩进
            richTextBox.AppendText("\n第二周治疗\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            sectionText = string.IsNullOrEmpty(monthlyRecord.TwoWeekRecord) ? "(无)" : monthlyRecord.TwoWeekRecord;
            richTextBox.AppendText(sectionText + "\n");
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40; // 缩进
            richTextBox.AppendText("\n第三周治疗\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            sectionText = string.IsNullOrEmpty(monthlyRecord.ThreeWeekRecord) ? "(无)" : monthlyRecord.ThreeWeekRecord;
            richTextBox.AppendText(sectionText + "\n");
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40; // 缩进
            richTextBox.AppendText("\n第四周治疗\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            sectionText = string.IsNullOrEmpty(monthlyRecord.FourWeekRecord) ? "(无)" : monthlyRecord.FourWeekRecord;
            richTextBox.AppendText(sectionText + "\n");
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40; // 缩进
            richTextBox.AppendText("\n家庭指导1：\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            sectionText = string.IsNullOrEmpty(monthlyRecord.OneFamilyGuidance) ? "(无)" : monthlyRecord.OneFamilyGuidance;
            // These two blocks end with a newline and a space, so the next heading starts after a
            // line holding one space.
            richTextBox.AppendText(sectionText + "\n ");
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = -40; // 缩进
            richTextBox.AppendText("\n家庭指导2：\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            sectionText = string.IsNullOrEmpty(monthlyRecord.TwoFamilyGuidance) ? "(无)" : monthlyRecord.TwoFamilyGuidance;
            richTextBox.AppendText(sectionText + "\n ");
            richTextBox.SelectionIndent = -40; // 缩进
            //黑体
            richTextBox.SelectionFont = new Font("黑体", 12, FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.AppendText("\n月总结\n");
            //仿宋
            richTextBox.SelectionFont = new Font("仿宋", 12, FontStyle.Regular);
            richTextBox.SelectionIndent = 20; // 首行缩进
            sectionText = string.IsNullOrEmpty(monthlyRecord.MonthlySummary) ? "(无)" : monthlyRecord.MonthlySummary;
            // The preview ends with the signature label and no name after it.
            richTextBox.AppendText(sectionText + "\n\n责任治疗师：");
        }
        //每月第n个周五计算代码
        public DateTime GetNthWeekdayOfMonth(DateTime date, int n)
        {
            // Returns a Friday of the month of date whatever the method name says. Positive n
            // counts forward from the first Friday; any other n counts back from the last Friday,
            // with -1 the last and -2 the one before.
            var firstDayOfMonth = new DateTime(date.Year, date.Month, 1);
            // Days from the 1st to the first Friday, kept in 0 to 6 by adding 7 before the modulo;
            // if the 1st is a Sunday, (5 - 0 + 7) % 7 = 5, so the first Friday is the 6th and n =
            // 2 gives the 13th.
            var daysToAdd = ((int)DayOfWeek.Friday - (int)firstDayOfMonth.DayOfWeek + 7) % 7;
            var firstWeekday = firstDayOfMonth.AddDays(daysToAdd);
            // No bound check: a large positive n runs past the month, and n = 0 takes the other
            // branch and yields the Friday one week after the last one, in the next month.
            if (n > 0)
            {
                // 如果n是正数，直接计算第n个周五的日期
                return firstWeekday.AddDays((n - 1) * 7);
            }
            else
            {
                // 如果n是负数，计算倒数第abs(n)个周五的日期
                var lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);
                var lastWeekday = lastDayOfMonth.DayOfWeek;
                // Days back from the month's last day to its last Friday; if the last day is a
                // Tuesday, (2 - 5 + 7) % 7 = 4, so n = -1 gives four days earlier and n = -2 adds
                // a further -7 days.
                var daysToSubtract = ((int)lastWeekday - (int)DayOfWeek.Friday + 7) % 7;
                return lastDayOfMonth.AddDays(-daysToSubtract + (n + 1) * 7);
            }
        }

        /// <summary>
        /// Delete follows whether a record id is shown; the CellClick handler and the delete
        /// handler both clear this box, which is what disables the button.
        /// </summary>
        private void txtMonthlyRecordId_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMonthlyRecordId.Text))
            {
                btnDel.Enabled = false;
            }
            else
            {
                this.btnDel.Enabled =true;
            }
            // Re-applies the rights check after the line above enabled delete, so a user without
            // the delete right never gets the button back by selecting a row.
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// Deletes only the record whose id is in the ID box, after the user confirms with OK.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("确认删除当前月记录吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.OK)
            {
                // A positive count means the store removed the record; otherwise the list, preview
                // and grid are left unchanged.
                int i = objMonthlyRecordManager.DeleteMonthlyRecord(Convert.ToInt32(this.txtMonthlyRecordId.Text));
                if (i > 0)
                {
                    // Runs before the id box is cleared, because the predicate parses that box on
                    // every item and an empty box would make Convert.ToInt32 throw.
                    list.RemoveAll(p => p.MonthlyRecordId == Convert.ToInt32(this.txtMonthlyRecordId.Text));
                    // Clearing fires TextChanged, which disables delete again; the list is then
                    // rewrapped and rebound so the deleted row disappears from the grid.
                    this.txtMonthlyRecordId.Clear();
                    this.rtxMonthlyRecord.Clear();
                    var bindingList = new BindingList<MonthlyRecord>(list);
                    dgvMonthlyRecord.DataSource = bindingList;
                }
            }
        }

        /// <summary>
        /// Sets CheckId on every loaded record, not just visible rows, then rebinds so the checkbox
        /// column redraws from the model.
        /// </summary>
        private void ckbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (list != null)
            {
                if (ckbSelectAll.Checked)
                {
                    list.ForEach(x => x.CheckId = true);
                }
                else
                {
                    list.ForEach(x => x.CheckId = false);
                }
                var bindingList = new BindingList<MonthlyRecord>(list);
                dgvMonthlyRecord.DataSource = bindingList;
            }
        }

        /// <summary>
        /// Reviews only the records marked in CheckId; with none marked it shows a message and
        /// stops before calling the manager.
        /// </summary>
        private void btnSetType_Click(object sender, EventArgs e)
        {
            List<MonthlyRecord> list0 = list.Where(b => b.CheckId == true).ToList();
            if (list0.Count == 0)
            {
                MessageBox.Show("没有选择要审核的月记录", "信息提示");
                return;
            }

            // Stamps the review time, type 1 and the current admin's name on the in-memory
            // objects, which are the same ones bound to the grid.
            list0.ForEach(x =>
                {
                    x.LogCheckDate = DateTime.Now;
                    x.LogType = 1;
                    x.LogCheckName = Program.objCurrentAdmin.AdminName;
                });
            // On success rebinding redraws the grid, so the reviewer and review date columns show
            // the new stamps.
            if (objMonthlyRecordManager.CheckMonthlyRecord(list0))
            {
                MessageBox.Show("批量审核合格", "信息提示");
                var bindingList = new BindingList<MonthlyRecord>(list);
                dgvMonthlyRecord.DataSource = bindingList;
            }
        }

        /// <summary>
        /// Exports the records marked in CheckId; with none marked it shows a message and never
        /// opens the save dialog.
        /// </summary>
        private void btnExportAll_Click(object sender, EventArgs e)
        {
            List<MonthlyRecord> list0 = list.FindAll(b => b.CheckId == true);
            if (list0 == null || list0.Count == 0)
            {
                MessageBox.Show("没有要导出的月记录", "信息提示");
                return;
            }
            ExportPdf(list0);
        }


        /// <summary>
        /// Asks for a path, then writes every record into one A4 PDF. The fonts and the font scheme
        /// are fetched once and shared by every record, and a page break separates records; only an
        /// IOException is turned into a message.
        /// </summary>
        private void ExportPdf(List<MonthlyRecord> exprotList)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "PDF文件|*.pdf";
            saveFileDialog.Title = "保存为PDF文件";
            // One record suggests name, tag and year-month; several suggest the first record's
            // name and year plus the count, so three records end in (3篇）.
            if (exprotList.Count == 1)
            {
                saveFileDialog.FileName = exprotList.First().StudentName + "[月记录]" + exprotList.First().MonthlyRecordDate.ToString("yyyy年MM月");
            }
            else
            {
                saveFileDialog.FileName = exprotList.First().StudentName + "[月记录]" + exprotList.First().MonthlyRecordDate.ToString("yyyy年") + "(" + exprotList.Count.ToString() + "篇）";
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    #region PDFDocument文件与字体操作
                    // The three fonts are loaded once and passed to both layout writers: ht for
                    // headings, st for titles, fs for body text.
                    CustomFontLoader customFontLoader = new CustomFontLoader(FontPath);
                    PdfFont ht = customFontLoader.HtFont;
                    PdfFont st = customFontLoader.StFont;
                    PdfFont fs = customFontLoader.FsFont;
                    // The writer opens the chosen file here, so a file that cannot be opened for
                    // writing fails before any page is built and lands in the IOException handler.
                    PdfDocument pdfDocument = new PdfDocument(new PdfWriter(saveFileDialog.FileName));
                    Document document = new Document(pdfDocument, PageSize.A4);
                    try
                    {
                    PdfFontScheme fontScheme = ExportLayoutSettingsHelper.GetPdfFontScheme(cboExportFontLevel);
                    // Registered before any content is added, so the footer is drawn on every
                    // page, including the first.
                    pdfDocument.AddEventHandler(PdfDocumentEvent.END_PAGE, new PageEndEventHandler());
                    foreach (var log in exprotList)
                    {
                        #region 标题
                        // With automatic mode, type 0 records get WritePdf0 and other types
                        // WritePdf1; choosing the first format radio forces WritePdf0 and the
                        // second forces WritePdf1 for every record.
                        if (log.MonthlyRecordType == 0)
                        {
                            if (rad1.Checked)
                            {
                                WritePdf1(document, log, ht, st, fs, fontScheme);
                            }
                            else
                            {
                                WritePdf0(document, log, ht, st, fs, fontScheme);
                            }

                        }
                        else
                        {
                            if (rad0.Checked)
                            {
                                WritePdf0(document, log, ht, st, fs, fontScheme);
                            }
                            else
                            {
                                WritePdf1(document, log, ht, st, fs, fontScheme);
                            }
                        }
                        // A break is added between records but not after the last, so the file
                        // does not end with a blank page.
                        if (log != exprotList.Last())
                        {
                            document.Add(new AreaBreak()); // 使用AreaBreak来分页
                        }
                        #endregion
                    }


                    // Closing finishes the document and writes the file; the success message is
                    // shown only after that.
                    document.Close();
                    }
                    finally
                    {
                        if (!pdfDocument.IsClosed()) pdfDocument.Close();
                    }
                    MessageBox.Show("PDF文件导出成功！", "信息提示");
                    #endregion
                }
                catch (IOException ie)
                {
                    // Two HResult values get their own messages; any other IOException shows a
                    // general message with the exception text.
                    if (ie.HResult == -2147024864)
                    {
                        MessageBox.Show("当前PDF文件已经打开，不能导出，请关闭这个文件！", "错误提示");
                    }
                    else if (ie.HResult == -2147024858)
                    {
                        MessageBox.Show("字体文件损坏，请删除程序FONT目录下所有字体文件！", "错误提示");
                    }
                    else
                    {
                        MessageBox.Show("导出PDF文件发生错误！" + ie.Message, "错误提示");
                    }
                }
            }
        }

        //智力
        private void WritePdf0(Document document, MonthlyRecord model, PdfFont htfont, PdfFont stfont,
            PdfFont fsfont, PdfFontScheme fontScheme)
        {
            // Read from the controls each time a record is written, so spacing follows the current
            // control values (0.5 to 3 in steps of 0.1 per the designer); leading multiplies the
            // font size for line height and margin becomes each paragraph's bottom margin in
            // points.
            float leading = Convert.ToSingle(npdLeading.Value);
            float margin = Convert.ToSingle(npdMargin.Value);
            //标题
            Paragraph titleLogo = new Paragraph(model.StudentName + "康复计划").SetFont(stfont).SetFontSize(fontScheme.TitleFontSize)
                                                    .SetTextAlignment(TextAlignment.CENTER); // 将标题放在中央
            document.Add(titleLogo);
            // A4 in iText is 595 by 842 points, so the logo's lower-left corner is fixed at x =
            // (int)(595 - 60 - 40) = 495 and y = 842 - 75 = 767, near the top-right of the page
            // the image is added to.
            Image img = new Image(iText.IO.Image.ImageDataFactory.Create("logo.PNG")).SetFixedPosition(((int)(PageSize.A4.GetRight() - 60 - 40 )) *1f, PageSize.A4.GetTop() - 75); // 设置右上角的坐标
            document.Add(img);
            // A solid rule inset 20 points on each side under the title; the same object is added
            // again on the next two pages.
            LineSeparator ls = new LineSeparator(new SolidLine()).SetMarginLeft(20f).SetMarginRight(20f);//直释线
            document.Add(ls);
            titleLogo = new Paragraph("包括康复目标、康复手段、完成情况等").SetFont(htfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.CENTER).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            document.Add(titleLogo);
            titleLogo = new Paragraph("康复目标：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            document.Add(titleLogo);
            foreach (var target in model.Targets)
            {
                // Targets and the goal use a fixed 1.1 leading and small fixed margins, so the
                // leading and paragraph-spacing controls do not affect them in this layout.
                titleLogo = new Paragraph(target.TargetName ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(1.1f).SetMarginBottom(1.1F).SetMarginTop(1.0F);//行间距1.1，左右缩进40，与标题有段距
                document.Add(titleLogo);
            }
            titleLogo = new Paragraph(model.MonthlyGoal ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(1.1f).SetMarginBottom(1.1F).SetMarginTop(1.0F);//行间距1.1，左右缩进40，与标题有段距
            document.Add(titleLogo);
            titleLogo = new Paragraph("康复手段：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            document.Add(titleLogo);
            titleLogo = new Paragraph(model.MonthlyPlan ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            document.Add(titleLogo);
            titleLogo = new Paragraph("完成情况：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            document.Add(titleLogo);
            // Reused for every optional section below; each empty or null field becomes （无） so the
            // section heading always has a body.
            string value = "";
            if (string.IsNullOrEmpty(model.MonthlySummary))
            {
                value = "（无）";
            }
            else
            {
                value = model.MonthlySummary;
            }
            // Summary and family guidance bodies indent only their first line by 25 points, unlike
            // the plan body, which uses a 40-point left margin.
            titleLogo = new Paragraph(value ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetFirstLineIndent(25f).SetMarginLeft(20f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            document.Add(titleLogo);
            titleLogo = new Paragraph("责任治疗师（教师）：                      日期：" + model.MonthlyRecordDate.ToString("yyyy年MM月dd日")).SetFont(fsfont).SetFontSize(fontScheme.SectionTitleFontSize).SetTextAlignment(TextAlignment.CENTER);
            document.Add(titleLogo);
            // Page 2 of this record starts here with the family guidance plan.
            document.Add(new AreaBreak()); // 使用AreaBreak来分页

            //标题
            titleLogo = new Paragraph(model.StudentName + "家庭指导计划").SetFont(stfont).SetFontSize(fontScheme.TitleFontSize)
                                                     .SetTextAlignment(TextAlignment.CENTER); // 将标题放在中央
            document.Add(titleLogo);
            // The fixed-position logo and the rule are added again so each of the three pages
            // carries them.
            document.Add(img);//右上角的圆徽
            document.Add(ls);//直释线
            titleLogo = new Paragraph("指导内容：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            document.Add(titleLogo);
            if (string.IsNullOrEmpty(model.OneFamilyGuidance))
            {
                value = "（无）";
            }
            else
            {
                value = model.OneFamilyGuidance;
            }
            titleLogo = new Paragraph(value ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetFirstLineIndent(25f).SetMarginLeft(20f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            document.Add(titleLogo);

            // Right-aligned signature block with an 80-point right margin, dated on the record
            // date; the leading newlines put space between the guidance text and the signatures.
            titleLogo = new Paragraph("\n\n责任治疗师（教师）签字：\r\n家长签字：\r\n" + model.MonthlyRecordDate.ToString("yyyy年MM月dd日")).SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.RIGHT)
                .SetMarginLeft(20f).SetMarginRight(80f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            document.Add(titleLogo);

            titleLogo = new Paragraph("指导内容：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            document.Add(titleLogo);
            if (string.IsNullOrEmpty(model.TwoFamilyGuidance))
            {
                value = "（无）";
            }
            else
            {
                value = model.TwoFamilyGuidance;
            }

            titleLogo = new Paragraph(value ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetFirstLineIndent(25f).SetMarginLeft(20f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            document.Add(titleLogo);
            // The second guidance block is dated to the third-last Friday of the month.
            titleLogo = new Paragraph("\n\n责任治疗师（教师）签字：\r\n家长签字：\r\n" + GetNthWeekdayOfMonth(model.MonthlyRecordDate, -3).ToString("yyyy年MM月dd日")).SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.RIGHT)
               .SetMarginLeft(20f).SetMarginRight(80f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            document.Add(titleLogo);
            // Page 3 holds the four weekly treatment records.
            document.Add(new AreaBreak()); // 使用AreaBreak来分页

            //标题
            titleLogo = new Paragraph("康复（治疗、训练）记录 " + model.StudentName + " (周)").SetFont(stfont).SetFontSize(fontScheme.TitleFontSize)
                                                  .SetTextAlignment(TextAlignment.CENTER); // 将标题放在中央
            document.Add(titleLogo);
            document.Add(img);//右上角的圆徽
            document.Add(ls);//直释线
            titleLogo = new Paragraph("第一周治疗：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            document.Add(titleLogo);
            if (string.IsNullOrEmpty(model.OneWeekRecord))
            {
                value = "（无）";
            }
            else
            {
                value = model.OneWeekRecord;
            }
            // Each week's body and its signature line share one paragraph, dated from week 1 at
            // the fourth-last Friday down to week 4 at the last Friday.
            titleLogo = new Paragraph(value + "\n\n治疗师（教师）签字：                         " + GetNthWeekdayOfMonth(model.MonthlyRecordDate, -4).ToString("yyyy年MM月dd日")).SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            document.Add(titleLogo);

            titleLogo = new Paragraph("第二周治疗：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            document.Add(titleLogo);
            if (string.IsNullOrEmpty(model.TwoWeekRecord))
            {
                value = "（无）";
            }
            else
            {
                value = model.TwoWeekRecord;
            }
            titleLogo = new Paragraph(value + "\n\n治疗师（教师）签字：                         " + GetNthWeekdayOfMonth(model.MonthlyRecordDate, -3).ToString("yyyy年MM月dd日")).SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            document.Add(titleLogo);
            titleLogo = new Paragraph("第三周治疗：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            document.Add(titleLogo);
            if (string.IsNullOrEmpty(model.ThreeWeekRecord))
            {
                value = "（无）";
            }
            else
            {
                value = model.ThreeWeekRecord;
            }
            titleLogo = new Paragraph(value + "\n\n治疗师（教师）签字：                         " + GetNthWeekdayOfMonth(model.MonthlyRecordDate, -2).ToString("yyyy年MM月dd日")).SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            document.Add(titleLogo);
            titleLogo = new Paragraph("第四周治疗：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            document.Add(titleLogo);
            if (string.IsNullOrEmpty(model.FourWeekRecord))
            {
                value = "（无）";
            }
            else
            {
                value = model.FourWeekRecord;
            }
            titleLogo = new Paragraph(value + "\n\n治疗师（教师）签字：                         " + GetNthWeekdayOfMonth(model.MonthlyRecordDate, -1).ToString("yyyy年MM月dd日")).SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            document.Add(titleLogo);

        }
        //孤独症
        private void WritePdf1(Document document, MonthlyRecord model, PdfFont htfont, PdfFont stfont, PdfFont fsfont,
            PdfFontScheme fontScheme)
        {

            //标题
            Paragraph titleLogo = new Paragraph(model.StudentName + "月记录").SetFont(stfont).SetFontSize(fontScheme.TitleFontSize)
                                                    .SetTextAlignment(TextAlignment.CENTER); // 将标题放在中央
            document.Add(titleLogo);
            // Same x as the other layout (495) but y = 842 - 100 = 742, sitting 25 points lower to
            // clear the extra date-range line under the title.
            Image img = new Image(iText.IO.Image.ImageDataFactory.Create("logo.PNG")).SetFixedPosition(((int)(PageSize.A4.GetRight() - 60 - 40)) * 1f, PageSize.A4.GetTop() - 100); // 设置右上角的坐标
            document.Add(img);
            //时间
            string timeKick = "(" + model.MonthlyRecordDate.ToString("yyyy年MM月dd日") + "至" + model.MonthlyRecordDate.AddMonths(1).AddDays(-1).ToString("yyyy年MM月dd日") + ")";
            titleLogo = new Paragraph(timeKick).SetFont(fsfont).SetFontSize(fontScheme.SectionTitleFontSize)
                               .SetTextAlignment(TextAlignment.CENTER); // 将标题放在中央
            document.Add(titleLogo);
            LineSeparator ls = new LineSeparator(new SolidLine()).SetMarginLeft(20f).SetMarginRight(20f);//直释线
            document.Add(ls);
            // All sections follow on one flowing page run; iText breaks pages only where the text
            // overflows, unlike the three forced pages of WritePdf0.
            foreach (var paragraph in GetPdfAll(model, htfont, stfont, fsfont, fontScheme))
            {
                document.Add(paragraph);
            }

        }

        /// <summary>
        /// Builds the body paragraphs of the type 1 layout in print order, reading leading and
        /// margin once from the controls; each empty or null field becomes （无）. The stfont
        /// parameter is not used here.
        /// </summary>
        private List<Paragraph> GetPdfAll(MonthlyRecord log, PdfFont htfont, PdfFont stfont, PdfFont fsfont, PdfFontScheme fontScheme)
        {
            float leading = Convert.ToSingle(npdLeading.Value);
            float margin = Convert.ToSingle(npdMargin.Value);
            List<Paragraph> paragraphs = new List<Paragraph>();
            var titleLogo = new Paragraph("康复目标：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            paragraphs.Add(titleLogo);
            // In this layout the targets follow the leading and paragraph-spacing controls, unlike
            // the fixed 1.1 leading used for targets in WritePdf0.
            foreach (var target in log.Targets)
            {
                titleLogo = new Paragraph(target.TargetName ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
                paragraphs.Add(titleLogo);
            }
            titleLogo = new Paragraph(log.MonthlyGoal ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            paragraphs.Add(titleLogo);
            titleLogo = new Paragraph("康复计划：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            paragraphs.Add(titleLogo);
            titleLogo = new Paragraph(log.MonthlyPlan ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            paragraphs.Add(titleLogo);
            string value = "";
            titleLogo = new Paragraph("第一周治疗：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            paragraphs.Add(titleLogo);
            if (string.IsNullOrEmpty(log.OneWeekRecord))
            {
                value = "（无）";
            }
            else
            {
                value = log.OneWeekRecord;
            }
            titleLogo = new Paragraph(value ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            paragraphs.Add(titleLogo);
            titleLogo = new Paragraph("第二周治疗：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            paragraphs.Add(titleLogo);
            if (string.IsNullOrEmpty(log.TwoWeekRecord))
            {
                value = "（无）";
            }
            else
            {
                value = log.TwoWeekRecord;
            }
            titleLogo = new Paragraph(value ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            paragraphs.Add(titleLogo);
            titleLogo = new Paragraph("第三周治疗：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            paragraphs.Add(titleLogo);
            if (string.IsNullOrEmpty(log.ThreeWeekRecord))
            {
                value = "（无）";
            }
            else
            {
                value = log.ThreeWeekRecord;
            }
            titleLogo = new Paragraph(value ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            paragraphs.Add(titleLogo);
            titleLogo = new Paragraph("第四周治疗：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            paragraphs.Add(titleLogo);
            if (string.IsNullOrEmpty(log.FourWeekRecord))
            {
                value = "（无）";
            }
            else
            {
                value = log.FourWeekRecord;
            }
            titleLogo = new Paragraph(value ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            paragraphs.Add(titleLogo);
            titleLogo = new Paragraph("家庭指导1：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            paragraphs.Add(titleLogo);
            if (string.IsNullOrEmpty(log.OneFamilyGuidance))
            {
                value = "（无）";
            }
            else
            {
                value = log.OneFamilyGuidance;
            }
            // Family guidance and summary bodies use a 20-point left margin with a 25-point
            // first-line indent, while the plan and weekly bodies use a 40-point left margin.
            titleLogo = new Paragraph(value ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetFirstLineIndent(25f).SetMarginLeft(20f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            paragraphs.Add(titleLogo);
            titleLogo = new Paragraph("家庭指导2：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            paragraphs.Add(titleLogo);
            if (string.IsNullOrEmpty(log.TwoFamilyGuidance))
            {
                value = "（无）";
            }
            else
            {
                value = log.TwoFamilyGuidance;
            }

            titleLogo = new Paragraph(value ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetFirstLineIndent(25f).SetMarginLeft(20f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            paragraphs.Add(titleLogo);
            titleLogo = new Paragraph("月总结：").SetFont(htfont).SetFontSize(fontScheme.SectionTitleFontSize).SetMarginLeft(20f).SetTextAlignment(TextAlignment.LEFT);
            paragraphs.Add(titleLogo);
            if (string.IsNullOrEmpty(log.MonthlySummary))
            {
                value = "（无）";
            }
            else
            {
                value = log.MonthlySummary;
            }

            titleLogo = new Paragraph(value ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetTextAlignment(TextAlignment.LEFT).SetFirstLineIndent(25f).SetMarginLeft(20f).SetMarginRight(20f).SetMultipliedLeading(leading).SetMarginBottom(margin);
            paragraphs.Add(titleLogo);


            return paragraphs;
        }

        #region 页尾
        // 定义一个PageEndEventHandler类来处理PDF页面的结束事件
        private class PageEndEventHandler : IEventHandler
        {
            /// <summary>
            /// Called by iText once each page is finished; it creates a new font loader on every
            /// call, so each page loads its footer font again.
            /// </summary>
            public void HandleEvent(Event @event)
            {
                CustomFontLoader _customFontLoader = new CustomFontLoader(FontPath);
                PdfFont PageTitleFont = _customFontLoader.FsFont;
                PdfDocumentEvent docEvent = (PdfDocumentEvent)@event;
                PdfDocument pdfDoc = docEvent.GetDocument(); // 获取PDF文档对象
                // NewContentStreamBefore puts the drawing in a stream placed before the page's
                // existing content, so the footer rule from x 60 to 540 at y 35 is painted beneath
                // any body content that overlaps it.
                PdfPage page = docEvent.GetPage(); // 获取当前PDF页面对象
                                                   // 创建一个PdfCanvas对象，它用于在PDF页面上进行绘图操作
                                                   // 参数1：新内容流，用于放置绘制的内容
                                                   // 参数2：页面资源，用于提供页面上可用的绘制资源
                                                   // 参数3：当前所在的PdfDocument对象
                PdfCanvas canvas = new PdfCanvas(page.NewContentStreamBefore(), page.GetResources(), pdfDoc);
                // 获取页面的大小
                Rectangle pageSize = page.GetPageSize();
                // 画线
                canvas.MoveTo(60, 35)
                      .LineTo(540, 35)
                      .SetLineWidth(1f)
                      .Stroke();
                // The 9-point text starts 130 points left of the page centre, for A4 (0 + 595) / 2
                // - 130 = 167.5, at y 25 just below the rule, and shows the current admin's
                // HeardName on every page.
                canvas.BeginText()
                      .SetFontAndSize(PageTitleFont, 9)
                      .MoveText((pageSize.GetLeft() + pageSize.GetRight()) / 2 - 130, 25)
                      .ShowText(Program.objCurrentAdmin.HeardName)
                      .EndText();
                // Release frees the canvas after the footer is drawn for this page.
                canvas.Release();
            }
        }
        #endregion

    }
}
