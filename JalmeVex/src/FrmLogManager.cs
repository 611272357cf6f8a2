/*
 * Runs the rehabilitation log window. Each search calls RehabilitationLogManager and stores the
 * result in the shared list field, and every change to that list is shown by binding a new
 * BindingList wrapper to dgvLogList. Double-clicking a row copies that log into the detail
 * controls and richTextBox1, and putting its id into txtRehabilitationLogId is what turns on the
 * per-log buttons, after which setRight turns off whatever the admin's rights forbid. Approve,
 * reject, delete and copy first write through the manager or a dialog, then mirror the result in
 * list. Export takes logs from list and writes one A4 PDF through iText, using spacing and
 * font-size controls whose values are saved to application settings on every change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Models;
using System.ComponentModel;
using NPOI.POIFS.FileSystem;
using iText.Layout;
using iText.Kernel.Pdf;
using iText.IO.Font;
using iText.IO.Font.Constants;
using iText.Layout.Element;
using iText.Layout.Properties;
using iText.IO.Image;
using iText.Kernel.Pdf.Canvas.Draw;
using System.IO;
using iText.Kernel.Font;
using iText.Kernel.Events;
using iText.Kernel.Geom;
using Common;

namespace JalmeVex
{
    public partial class FrmLogManager : Form
    {
        /// <summary>
        /// True only while LoadLayoutSettings is pushing stored values into the layout controls, so
        /// ExportLayoutSettingChanged ignores the change events this causes and does not write the
        /// same values back.
        /// </summary>
        private bool isLoadingLayoutSettings;
        /// <summary>
        /// iText END_PAGE handler registered by ExportPdf. It runs once for each finished page,
        /// including the last one when the document closes, and draws a rule and one footer text
        /// line near the bottom.
        /// </summary>
        private class PageEndEventHandler : iText.Kernel.Events.IEventHandler
        {
            public void HandleEvent(Event @event)
            {
                // A new CustomFontLoader is built on every page event, and only its FsFont is
                // used, for the footer text.
                CustomFontLoader objCustomFontLoader = new CustomFontLoader("https://fontstore.example/Fonts/");
                PdfFont fsfont = objCustomFontLoader.FsFont;
                PdfDocumentEvent docEvent = (PdfDocumentEvent)@event;
                PdfDocument pdfDoc = docEvent.GetDocument();
                PdfPage page = docEvent.GetPage();
                // NewContentStreamBefore places this drawing in a stream ahead of the page's own
                // content, so the rule and footer are painted first and body content is drawn over
                // them.
                iText.Kernel.Pdf.Canvas.PdfCanvas pdfCanvas = new iText.Kernel.Pdf.Canvas.PdfCanvas(page.NewContentStreamBefore(), page.GetResources(), pdfDoc);
                // The rule below uses fixed coordinates in PDF points from the bottom-left corner:
                // x 60 to 540 at y 35, which on an A4 page about 595 wide leaves 60 on the left
                // and about 55 on the right. Only the text position uses pageSize: (0 + 595) / 2 −
                // 130 ≈ 167.6, with the baseline at y 25 just under the rule, and the text runs
                // left-aligned from that point.
                Rectangle pageSize = page.GetPageSize();
                // 绘制底部横线
                pdfCanvas.MoveTo(60, 35)
                          .LineTo(540, 35)
                          .SetLineWidth(1)
                          .Stroke();

                // 添加页脚文字
                pdfCanvas.BeginText()
                          .SetFontAndSize(fsfont, 9)
                          .MoveText((pageSize.GetLeft() + pageSize.GetRight()) / 2 - 130, 25)
                          .ShowText(Program.objCurrentAdmin.HeardName)
                          .EndText();
                // Release frees this canvas wrapper for the page once both the line and the text
                // are drawn.
                pdfCanvas.Release();
            }
        }
        /// <summary>
        /// Data access used by the search, review, bulk approve and delete handlers.
        /// </summary>
        RehabilitationLogManager objRehabilitationLogManager = new RehabilitationLogManager();
        /// <summary>
        /// Used only in the constructor, to fill the teacher combo for the admin's current class.
        /// </summary>
        TeacherInfoManager objTeacherInfoManager = new TeacherInfoManager();
        /// <summary>
        /// Cache of the latest query results that every handler reads and edits. The grid is only
        /// ever bound to BindingList wrappers built from it, so a change must be made here and then
        /// rebound before it shows. Lookups by log id also go through this list.
        /// </summary>
        List<RehabilitationLog> list = new List<RehabilitationLog>();
        public FrmLogManager()
        {
            InitializeComponent();

            // The default range runs from the first day of the current month through today.
            DateTime dtNow = DateTime.Now;
            monthCalendar.SelectionStart = new DateTime(dtNow.Year, dtNow.Month, 1);
            monthCalendar.SelectionEnd = DateTime.Now;

            // Columns are defined in the designer with DataPropertyName set, so auto-generation is
            // off and only those columns appear.
            dgvLogList.AutoGenerateColumns = false;

            var teacherList = objTeacherInfoManager.GetAllTeacherInfo(Program.objCurrentAdmin.CurrentClassId, 1);
            // 课程
            cboLessonId.ValueMember = "CboListID";
            cboLessonId.DisplayMember = "SelectText";
            var lessonList = CboInfoManager.GetCboList("目标管理", "课程");
            // An entry with id -1, labelled as all, is inserted at the top. The search handlers
            // pass SelectedValue straight through, so -1 means no lesson filter.
            lessonList.Insert(0, new CboListInfo { CboListID = -1, SelectText = "===全部===" });
            cboLessonId.DataSource = lessonList;

            cboTeahcer.ValueMember = "TeacherID";
            cboTeahcer.DisplayMember = "TeacherName";
            cboTeahcer.DataSource = teacherList;
            // Starts with no teacher selected. btnFindTeacher_Click refuses to search until one is
            // picked.
            cboTeahcer.SelectedIndex = -1;

            // Stored settings are applied before the three handlers are attached, so the initial
            // load never triggers a save. The handlers then save every later edit.
            LoadLayoutSettings();
            npdLeading.ValueChanged += ExportLayoutSettingChanged;
            npdMargin.ValueChanged += ExportLayoutSettingChanged;
            cboExportFontLevel.SelectedIndexChanged += ExportLayoutSettingChanged;

            // Rights are applied last so they override the Enabled and Visible states set by the
            // designer.
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// Builds ExportLayoutValues from the three saved settings and passes them to
        /// ExportLayoutSettingsHelper, which sets the controls. The finally block clears the flag
        /// even if applying throws; otherwise every later change would be ignored and never saved.
        /// </summary>
        private void LoadLayoutSettings()
        {
            isLoadingLayoutSettings = true;
            try
            {
                ExportLayoutValues layoutValues = new ExportLayoutValues(
                    Properties.Settings.Default.LogManagerLeading,
                    Properties.Settings.Default.LogManagerMargin,
                    Properties.Settings.Default.LogManagerFontLevel);

                ExportLayoutSettingsHelper.ApplyLayoutValues(npdLeading, npdMargin, cboExportFontLevel, layoutValues);
            }
            finally
            {
                isLoadingLayoutSettings = false;
            }
        }

        /// <summary>
        /// Reads all three controls back through the helper and saves them together, so changing
        /// any one control rewrites all three settings. Save is called on each change, so the
        /// values persist at once.
        /// </summary>
        private void ExportLayoutSettingChanged(object sender, EventArgs e)
        {
            if (isLoadingLayoutSettings)
            {
                return;
            }

            ExportLayoutValues layoutValues = ExportLayoutSettingsHelper.ReadLayoutValues(npdLeading, npdMargin, cboExportFontLevel);
            Properties.Settings.Default.LogManagerLeading = layoutValues.Leading;
            Properties.Settings.Default.LogManagerMargin = layoutValues.Margin;
            Properties.Settings.Default.LogManagerFontLevel = layoutValues.FontLevel;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Admins whose RoleType is below 2 return at once and keep every button. Others lose the
        /// review and delete buttons without "LogCheck", the bulk approve button without
        /// "LogCheckALl", and all three export buttons without "LogExprot". Contains is a substring
        /// test, so a RightCode holding "LogCheckALl" also passes the "LogCheck" test. This method
        /// only disables or hides controls, so it must run after any code that enables them.
        /// </summary>
        private void setRight(SysAdmin sysAdmin)
        {
            if (sysAdmin.RoleType < 2)
                return;
            if (sysAdmin.RightCode.Contains("LogCheck") == false)
            {
                btnEdit1.Enabled = false;
                btnEdit2.Enabled = false;
                btnDel.Enabled = false;
            }

            if (sysAdmin.RightCode.Contains("LogCheckALl") == false)
            {
                btnSetType.Visible = false;
            }

            if (sysAdmin.RightCode.Contains("LogExprot") == false)
            {
                btnExport.Enabled = false;
                btnExportAll.Enabled = false;
                btnMonthExprot.Enabled = false;
            }
        }

        /// <summary>
        /// Searches by teacher across the date range and the chosen status. It needs a teacher and
        /// a selection longer than one day.
        /// </summary>
        private void btnFindTeacher_Click(object sender, EventArgs e)
        {
            if (cboTeahcer.SelectedIndex == -1)
            {
                MessageBox.Show("请选择教师！", "信息提示");
                cboTeahcer.Focus(); return;
            }
            // Clicking a single day gives equal start and end, which is rejected here.
            // btnFindAll_Click widens such a selection instead.
            if (monthCalendar.SelectionStart == monthCalendar.SelectionEnd)
            {
                MessageBox.Show("请选择一个时间范围！", "信息提示");
                monthCalendar.Focus(); return;
            }

            // The button stays disabled while the query runs, which blocks repeated clicks.
            btnFindTeacher.Enabled = false;
            // basicInfoId类型string
            list = objRehabilitationLogManager.getRehabilitationLogList("-1", Program.objCurrentAdmin.CurrentClassId, cboTeahcer.Text, -1, GetradValue(), monthCalendar.SelectionStart, monthCalendar.SelectionEnd);
            BindingList<RehabilitationLog> rehabilitationLoggingList = new BindingList<RehabilitationLog>(list);
            dgvLogList.DataSource = rehabilitationLoggingList;

            btnFindTeacher.Enabled = true;

        }

        /// <summary>
        /// Opens FrmStudentList. On OK with a returned student, its id goes into the hidden
        /// txtStudentId, which the child searches read, and its name into the visible box.
        /// </summary>
        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList frm = new FrmStudentList();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                StudentInfo objstu = frm.retuenStudentInfo;
                if (objstu != null)
                {
                    txtStudentId.Text = objstu.StudentId.ToString();
                    txtStudentName.Text = objstu.StudentName.ToString();
                }
            }
        }

        /// <summary>
        /// Searches one child's logs. It needs a child chosen through btnAddStudent and a selection
        /// longer than one day.
        /// </summary>
        private void btnFindStudent_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtStudentId.Text))
            {
                MessageBox.Show("请先添加儿童！", "信息提示");
                btnAddStudent.Focus(); return;
            }
            if (monthCalendar.SelectionStart == monthCalendar.SelectionEnd)
            {
                MessageBox.Show("请选择一个时间范围！", "信息提示");
                monthCalendar.Focus(); return;
            }

            btnFindStudent.Enabled = false;
            // basicInfoId类型string
            list = objRehabilitationLogManager.getRehabilitationLogList(txtStudentId.Text, Program.objCurrentAdmin.CurrentClassId, "-1", Convert.ToInt32(cboLessonId.SelectedValue), GetradValue(), monthCalendar.SelectionStart, monthCalendar.SelectionEnd);
            BindingList<RehabilitationLog> rehabilitationLoggingList = new BindingList<RehabilitationLog>(list);
            dgvLogList.DataSource = rehabilitationLoggingList;
            btnFindStudent.Enabled = true;
        }

        /// <summary>
        /// Opens FrmGoalManagement for the chosen child. Only a child is needed, not a date range.
        /// </summary>
        private void btnFindGoal_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtStudentId.Text))
            {
                MessageBox.Show("请先添加儿童！", "信息提示");
                btnAddStudent.Focus(); return;
            }
            FrmGoalManagement frm = new FrmGoalManagement(txtStudentId.Text, txtStudentName.Text);
            frm.ShowDialog();
        }

        private void btnFindContent_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtStudentId.Text))
            {
                MessageBox.Show("请先添加儿童！", "信息提示");
                btnAddStudent.Focus(); return;
            }
            if (monthCalendar.SelectionStart == monthCalendar.SelectionEnd)
            {
                MessageBox.Show("请选择一个时间范围！", "信息提示");
                monthCalendar.Focus(); return;
            }

            // FrmContentName receives the child id as an int, the lesson filter (-1 for all) and
            // the selected date range.
            FrmContentName frm = new FrmContentName(Convert.ToInt32(txtStudentId.Text), Convert.ToInt32(cboLessonId.SelectedValue), monthCalendar.SelectionStart, monthCalendar.SelectionEnd);
            frm.ShowDialog();
        }

        private void btnFindAll_Click(object sender, EventArgs e)
        {
            // 日期没变过
            if (monthCalendar.SelectionStart == monthCalendar.SelectionEnd)
            {
                // When one day D is selected, SelectionEnd is given D plus one day minus one
                // second, which is 23:59:59 on D, before the query reads both ends of the
                // selection.
                monthCalendar.SelectionEnd = monthCalendar.SelectionStart.AddDays(1).AddSeconds(-1);
            }
            btnFindAll.Enabled = false;
            // basicInfoId类型string
            list = objRehabilitationLogManager.getRehabilitationLogList("-1", Program.objCurrentAdmin.CurrentClassId, "-1", Convert.ToInt32(cboLessonId.SelectedValue), GetradValue(), monthCalendar.SelectionStart, monthCalendar.SelectionEnd);
            BindingList<RehabilitationLog> rehabilitationLoggingList = new BindingList<RehabilitationLog>(list);
            dgvLogList.DataSource = rehabilitationLoggingList;
            btnFindAll.Enabled = true;
        }

        /// <summary>
        /// 获取传入状态参数
        /// </summary>
        private int GetradValue()
        {
            int iType = -1;
            if (radNew.Checked)
                iType = 0;
            if (radQualified.Checked)
                iType = 1;
            if (radUnqualified.Checked)
                iType = 2;

            return iType;
        }

        private void dgvLogList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvLogList.CurrentRow == null)
            {
                // Clearing the id box fires txtRehabilitationLogId_TextChanged, which disables the
                // per-log buttons.
                txtRehabilitationLogId.Clear(); return;
            }
            // The id is read from the grid cell, and the object is then found in list rather than
            // taken from the bound row. Sorted grid copies hold the same objects, so this still
            // matches.
            int RehabilitationLogId = Convert.ToInt32(dgvLogList.CurrentRow.Cells["RehabilitationLogId"].Value);
            RehabilitationLog rehabilitationLog = list.FirstOrDefault(b => b.RehabilitationLogId == RehabilitationLogId);
            if (rehabilitationLog != null)
            {
                // Setting this text fires txtRehabilitationLogId_TextChanged, which enables the
                // per-log buttons and reapplies rights.
                txtRehabilitationLogId.Text = rehabilitationLog.RehabilitationLogId.ToString();
                txtStudentName2.Text = rehabilitationLog.StudentName;
                txtTeacherName.Text = rehabilitationLog.LoggingName;
                dtpLogData.Value = rehabilitationLog.LoggingDate.Value;
                txtLogTypeName.Text = rehabilitationLog.LogTypeName;
                SetParentalEndType(rehabilitationLog.ParentalEndType);
                // Cleared first because setRichText only appends.
                richTextBox1.Clear();
                setRichText(richTextBox1, rehabilitationLog);
            }
            else
            {
                txtRehabilitationLogId.Clear();
            }
        }

        /// <summary>
        /// Builds the on-screen view of one log. Each SelectionFont, SelectionAlignment and
        /// SelectionIndent setting is made before the AppendText it is meant to style. Numbering
        /// uses i, which counts non-summary sections only: sections [A, summary, B] render as 1-1
        /// and 1-2 for A, then the summary block, then 2-1 and 2-2 for B.
        /// </summary>
        private void setRichText(System.Windows.Forms.RichTextBox richTextBox, RehabilitationLog rehabilitationLog)
        {
            richTextBox.SelectionFont = new System.Drawing.Font("宋体", 14, System.Drawing.FontStyle.Bold);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            richTextBox.AppendText("个训康复训练日志\n");

            richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Regular);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            // 缩进
            richTextBox.SelectionIndent = 60;
            string LoggingDateTxt = rehabilitationLog.LoggingDate.Value.ToString("yyyy年MM月dd日");
            string txt1 = "姓名：" + rehabilitationLog.StudentName + "                            " + "时间：" + LoggingDateTxt + "\n"
            + "课程：(个训）" + rehabilitationLog.LessonName + "        " + "记录人：" + rehabilitationLog.LoggingName + "      审核人：" + rehabilitationLog.LogCheckName + "\n";
            richTextBox.AppendText(txt1);

            richTextBox.SelectionIndent = -60;
            richTextBox.SelectionFont = new System.Drawing.Font("黑体", 12, System.Drawing.FontStyle.Bold);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            richTextBox.AppendText("\n康复目标\n");
            int i = 1;
            // Targets are numbered from 1 in list order.
            foreach (var item in rehabilitationLog.LogTargetList)
            {
                richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Regular);
                // 缩进
                richTextBox.SelectionIndent = 20;
                richTextBox.AppendText($"{i}、{item.TargetName}\n");
                i++;
            }

            richTextBox.SelectionFont = new System.Drawing.Font("黑体", 12, System.Drawing.FontStyle.Bold);
            richTextBox.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            richTextBox.SelectionIndent = 0;
            richTextBox.AppendText("\n日志记录\n");

            i = 1;
            foreach (var item in rehabilitationLog.LogSectionList)
            {
                // A section whose ContentName equals this literal is rendered as the summary
                // block, showing only its LogData, and does not advance i.
                if (item.ContentName == "总结与家庭指导")
                {
                    richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Bold);
                    richTextBox.SelectionIndent = 0;
                    richTextBox.AppendText("\n总结与家庭指导:\n");
                    richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Regular);
                    richTextBox.SelectionIndent = 60;
                    richTextBox.SelectionHangingIndent = -20;
                    richTextBox.AppendText(item.LogData + "\n");
                }
                else
                {
                    richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Bold);
                    richTextBox.SelectionIndent = 20;
                    richTextBox.AppendText($"{i}-1 训练内容:\n");
                    richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Regular);
                    richTextBox.SelectionIndent = 60;
                    richTextBox.SelectionHangingIndent = -20;
                    richTextBox.AppendText(item.ContentName + "\n");
                    richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Bold);
                    richTextBox.SelectionIndent = 20;
                    richTextBox.AppendText($"{i}-2 训练数据:\n");
                    richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12, System.Drawing.FontStyle.Regular);
                    richTextBox.SelectionIndent = 60;
                    richTextBox.SelectionHangingIndent = -20;
                    richTextBox.AppendText(item.LogData + "\n");
                    i++;
                }

            }

        }

        /// <summary>
        /// Enables or disables the five per-log buttons depending on whether an id is shown. It
        /// then calls setRight, which can only turn buttons off, so the admin's rights win over
        /// this enabling.
        /// </summary>
        private void txtRehabilitationLogId_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtRehabilitationLogId.Text))
            {
                btnEdit1.Enabled = false;
                btnEdit2.Enabled = false;
                btnExport.Enabled = false;
                btnDel.Enabled = false;
                btnCopy.Enabled = false;
            }
            else
            {
                btnEdit1.Enabled = true;
                btnEdit2.Enabled = true;
                btnExport.Enabled = true;
                btnDel.Enabled = true;
                btnCopy.Enabled = true;
            }
            setRight(Program.objCurrentAdmin);
        }

        private void btnEdit1_Click(object sender, EventArgs e)
        {
            // Marks the shown log with LogType 1 and the current admin as checker. The date,
            // recorder name and parental push setting come from the editable detail controls, so
            // any edits there are saved with the approval.
            RehabilitationLog model = new RehabilitationLog();
            model.RehabilitationLogId = Convert.ToInt32(txtRehabilitationLogId.Text);
            model.LoggingDate = dtpLogData.Value;
            model.LogCheckName = Program.objCurrentAdmin.AdminName;
            model.LogType = 1;
            model.LoggingName = txtTeacherName.Text;
            model.ParentalEndType = GetParentalEndType();
            // A result above 0 counts as success. Only then is the cached entry, if a later search
            // kept it, updated to match, with LogCheckDate set to local now, and the grid rebound.
            if (objRehabilitationLogManager.SetLogType(model) > 0)
            {
                txtLogTypeName.Text = "合格";
                RehabilitationLog rehabilitationLog = list.FirstOrDefault(b => b.RehabilitationLogId == model.RehabilitationLogId);
                if (rehabilitationLog != null)
                {
                    rehabilitationLog.LoggingDate = dtpLogData.Value;
                    rehabilitationLog.LogCheckName = Program.objCurrentAdmin.AdminName;
                    rehabilitationLog.LogCheckDate = DateTime.Now;
                    rehabilitationLog.LogType = 1;
                    rehabilitationLog.LoggingName = txtTeacherName.Text;
                    rehabilitationLog.ParentalEndType = GetParentalEndType();
                }
                BindingList<RehabilitationLog> rehabilitationLoggingList = new BindingList<RehabilitationLog>(list);
                dgvLogList.DataSource = rehabilitationLoggingList;
            }
            else
            {
                MessageBox.Show("审核合格发生错误", "信息提示");
            }
        }

        /// <summary>
        /// Bulk approval of rows whose CheckId is ticked. The entries are set to LogType 1 with the
        /// current admin in memory before the save call, and the grid is rebound only when that
        /// call returns true.
        /// </summary>
        private void btnSetType_Click(object sender, EventArgs e)
        {
            List<RehabilitationLog> exprotList = list.FindAll(b => b.CheckId == true);
            if (exprotList == null || exprotList.Count == 0)
            {
                MessageBox.Show("没有要导出的日志", "信息提示");
                return;
            }
            exprotList.ForEach(b =>
            {
                b.LogType = 1;
                b.LogCheckName = Program.objCurrentAdmin.AdminName;
            });
            if (objRehabilitationLogManager.SetLogType(exprotList))
            {
                MessageBox.Show("批量审核成功", "信息提示");
                BindingList<RehabilitationLog> rehabilitationLoggingList = new BindingList<RehabilitationLog>(list);
                dgvLogList.DataSource = rehabilitationLoggingList;
            }
        }

        /// <summary>
        /// Same flow as btnEdit1_Click but with LogType 2.
        /// </summary>
        private void btnEdit2_Click(object sender, EventArgs e)
        {
            RehabilitationLog model = new RehabilitationLog();
            model.RehabilitationLogId = Convert.ToInt32(txtRehabilitationLogId.Text);
            model.LoggingDate = dtpLogData.Value;
            model.LogCheckName = Program.objCurrentAdmin.AdminName;
            model.LogType = 2;
            model.LoggingName = txtTeacherName.Text;
            model.ParentalEndType = GetParentalEndType();

            if (objRehabilitationLogManager.SetLogType(model) > 0)
            {
                txtLogTypeName.Text = "不合格";
                RehabilitationLog rehabilitationLog = list.FirstOrDefault(b => b.RehabilitationLogId == model.RehabilitationLogId);
                if (rehabilitationLog != null)
                {
                    rehabilitationLog.LoggingDate = dtpLogData.Value;
                    rehabilitationLog.LogCheckName = Program.objCurrentAdmin.AdminName;
                    rehabilitationLog.LogCheckDate = DateTime.Now;
                    rehabilitationLog.LogType = 2;
                    rehabilitationLog.LoggingName = txtTeacherName.Text;
                    rehabilitationLog.ParentalEndType = GetParentalEndType();
                }
                BindingList<RehabilitationLog> rehabilitationLoggingList = new BindingList<RehabilitationLog>(list);
                dgvLogList.DataSource = rehabilitationLoggingList;
            }
            else
            {
                MessageBox.Show("审核不合格发生错误", "信息提示");
            }
        }

        /// <summary>
        /// Exports only the log shown in the detail box, found in list by its id.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            int RehabilitationLogId = Convert.ToInt32(txtRehabilitationLogId.Text);
            List<RehabilitationLog> exprotList = list.FindAll(b => b.RehabilitationLogId == RehabilitationLogId);
            if (exprotList == null || exprotList.Count == 0)
            {
                MessageBox.Show("没有要导出的日志", "信息提示");
                return;
            }
            ExportPdf(exprotList);
        }

        /// <summary>
        /// Each click flips the sort direction: a column showing no glyph or a descending glyph
        /// sorts ascending, and an ascending one sorts descending. The currently bound BindingList
        /// is reordered, and list keeps its original order, so any later rebind from list drops the
        /// sort.
        /// </summary>
        private void dgvLogList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 获取点击的列
            DataGridViewColumn column = dgvLogList.Columns[e.ColumnIndex];
            // 获取列排序规则
            ListSortDirection direction;
            if (column.HeaderCell.SortGlyphDirection == SortOrder.None || column.HeaderCell.SortGlyphDirection == SortOrder.Descending)
            {
                direction = ListSortDirection.Ascending;
            }
            else
            {
                direction = ListSortDirection.Descending;
            }
            // 数据绑定排序
            if (column.DataPropertyName != "")
            {
                // A column whose DataPropertyName matches no property of RehabilitationLog leaves
                // the rows unsorted, but its glyph is still updated below.
                var propInfo = typeof(RehabilitationLog).GetProperty(column.DataPropertyName);
                if (propInfo != null)
                {
                    if (dgvLogList.DataSource is BindingList<RehabilitationLog> bindingList)
                    {
                        if (direction == ListSortDirection.Ascending)
                        {
                            // OrderBy on object keys uses the default comparer, so the property
                            // values must be comparable. Null values come first in ascending
                            // order.
                            bindingList = new BindingList<RehabilitationLog>(
                                bindingList.OrderBy(x => propInfo.GetValue(x)).ToList());
                        }
                        else
                        {
                            bindingList = new BindingList<RehabilitationLog>(
                                bindingList.OrderByDescending(x => propInfo.GetValue(x)).ToList());
                        }
                        BindingList<RehabilitationLog> rehabilitationLoggingList = new BindingList<RehabilitationLog>(bindingList);
                        dgvLogList.DataSource = rehabilitationLoggingList;
                    }
                }
            }
            // 重置所有列排序规则
            foreach (DataGridViewColumn c in dgvLogList.Columns)
            {
                c.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            // 设置当前列排序规则
            column.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;

        }


        /// <summary>
        /// Writes CheckId on every cached entry and rebinds so the checkbox column shows the
        /// change. The designer starts this box checked, so the first click clears every row.
        /// </summary>
        private void ckbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (list != null)
            {
                if (ckbSelectAll.Checked == true)
                {
                    list.ForEach(x => x.CheckId = true);
                }
                else
                {
                    list.ForEach(x => x.CheckId = false);
                }
                BindingList<RehabilitationLog> rehabilitationLoggingList = new BindingList<RehabilitationLog>(list);
                dgvLogList.DataSource = rehabilitationLoggingList;
            }
        }

        /// <summary>
        /// Handles only column 0, which is the CheckId column in the designer's order. It finds the
        /// matching list entry by id, skipping id 0, and writes into it the cell's
        /// EditedFormattedValue.
        /// </summary>
        private void dgvLogList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvLogList.CurrentRow == null) return;
            if (dgvLogList.CurrentCell.ColumnIndex == 0)
            {
                DataGridViewCheckBoxCell checkBoxCell = dgvLogList.CurrentRow.Cells["CheckId"] as DataGridViewCheckBoxCell;
                if (checkBoxCell.EditedFormattedValue != null)
                {
                    RehabilitationLog rehabilitationLog = list.Where(b => b.RehabilitationLogId == Convert.ToInt32(dgvLogList.CurrentRow.Cells["RehabilitationLogId"].Value) && b.RehabilitationLogId != 0).FirstOrDefault();
                    if (rehabilitationLog != null)
                    {
                        if ((bool)checkBoxCell.EditedFormattedValue == true)
                        {
                            rehabilitationLog.CheckId = true;
                        }
                        else
                        {
                            rehabilitationLog.CheckId = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exports every entry in list whose CheckId is ticked into one PDF.
        /// </summary>
        private void btnExportAll_Click(object sender, EventArgs e)
        {
            List<RehabilitationLog> exprotList = list.FindAll(b => b.CheckId == true);
            if (exprotList == null || exprotList.Count == 0)
            {
                MessageBox.Show("没有要导出的日志", "信息提示");
                return;
            }

            ExportPdf(exprotList);
        }

        /// <summary>
        /// Asks for a path and proposes a name from the first log. With 1 log the name is
        /// StudentName, then "[" + LessonName + "康复日志]", then the date as yyyy.MM.dd. With 3 logs
        /// it uses the same prefix, the first log's year and month, and "(3篇）". Cancelling writes
        /// nothing.
        /// </summary>
        private void ExportPdf(List<RehabilitationLog> exprotList)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "PDF文件|*.pdf";
            saveFileDialog.Title = "保存为PDF文件";
            if (exprotList.Count == 1)
            {
                saveFileDialog.FileName = (exprotList.First().StudentName + "[" + exprotList.First().LessonName + "康复日志]" + exprotList.First().LoggingDate.Value.ToString("yyyy.MM.dd"));
            }
            else
            {
                saveFileDialog.FileName = (exprotList.First().StudentName + "[" + exprotList.First().LessonName + "康复日志]" + exprotList.First().LoggingDate.Value.ToString("yyyy年MM月") + "(" + exprotList.Count.ToString() + "篇）");
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Three faces are loaded once per export: StFont for the title, and HtFont and
                    // FsFont passed to GetPdf for headings and body text.
                    CustomFontLoader objCustomFontLoader = new CustomFontLoader("https://fontstore.example/Fonts/");
                    PdfFont htfont = objCustomFontLoader.HtFont;
                    PdfFont stfont = objCustomFontLoader.StFont;
                    PdfFont fsfont = objCustomFontLoader.FsFont;

                    // PdfWriter creates the file at the chosen path. Failures that surface as
                    // IOException are handled in the catch below.
                    PdfDocument pdfDoc = new PdfDocument(new PdfWriter(saveFileDialog.FileName));
                    Document document = new Document(pdfDoc, PageSize.A4);
                    try
                    {
                    // Title and text sizes come from the font-level combo through the helper.
                    // Leading and paragraph spacing are read later, in GetPdf.
                    PdfFontScheme fontScheme = ExportLayoutSettingsHelper.GetPdfFontScheme(cboExportFontLevel);

                    // Registered before any content is added, so every page, the first included,
                    // gets the footer.
                    pdfDoc.AddEventHandler(PdfDocumentEvent.END_PAGE, new PageEndEventHandler());

                    //遍历集合
                    foreach (var item in exprotList)
                    {
                        //标题
                        Paragraph paragraph = new Paragraph("个训康复训练日志")
                                .SetFont(stfont)
                                .SetFontSize(fontScheme.TitleFontSize)
                                .SetTextAlignment(TextAlignment.CENTER);
                        document.Add(paragraph);

                        // "logo.PNG" is a relative path, resolved from the process's current
                        // directory. SetFixedPosition places the image's lower-left corner at
                        // about x 495 and y 767 on A4, that is 100 from the right edge and 75
                        // below the top, on the page where each log starts.
                        Image logoImage = new Image(ImageDataFactory.Create("logo.PNG")).SetFixedPosition((int)(PageSize.A4.GetRight() - 100), PageSize.A4.GetTop() - 75);
                        document.Add(logoImage);

                        // 设置横线
                        LineSeparator separator = new LineSeparator(new SolidLine());
                        separator.SetMarginLeft(20);
                        separator.SetMarginRight(20);
                        document.Add(separator);

                        List<Paragraph> paragraphs = GetPdf(item, htfont, stfont, fsfont, fontScheme);
                        foreach (var itemPara in paragraphs)
                        {
                            document.Add(itemPara);
                        }
                        // An AreaBreak starts each following log on a new page. Comparing by
                        // reference with the last item means no break is added after the final
                        // log.
                        if (item != exprotList.Last())
                        {
                            document.Add(new AreaBreak());
                        }
                    }


                    // Close finishes and writes the file, and the END_PAGE event for the last page
                    // fires here.
                    document.Close();
                    }
                    finally
                    {
                        // A failed export still releases the file.
                        if (!pdfDoc.IsClosed()) pdfDoc.Close();
                    }
                    MessageBox.Show("PDF文件导出成功！", "信息提示");
                }
                catch (System.IO.IOException ex)
                {
                    if (ex.HResult == -2147024864)
                    {
                        MessageBox.Show("当前PDF文件已经打开，不能导出，请关闭这个文件！", "错误提示");
                    }
                    else if (ex.HResult == -2147024858)
                    {
                        MessageBox.Show("字体文件损坏，请删除程序FONT目录下所有字体文件！", "错误提示");
                    }
                    else
                    {
                        MessageBox.Show("导出PDF文件发生错误！" + ex.Message, "错误提示");
                    }
                }

            }
        }

        private List<Paragraph> GetPdf(RehabilitationLog rehabilitationLog, PdfFont htfont, PdfFont stfont, PdfFont fsfont, PdfFontScheme fontScheme)
        {
            List<Paragraph> paragraphs = new List<Paragraph>();
            float Leading = Convert.ToSingle(npdLeading.Value);
            float Margin = Convert.ToSingle(npdMargin.Value);
            string LoggingDateTxt = rehabilitationLog.LoggingDate.Value.ToString("yyyy年MM月dd日");

            // Header with the child's name and the date, then the lesson, recorder and checker.
            // The runs of spaces only separate the fields.
            Paragraph paragraph1 = new Paragraph("姓名：" + rehabilitationLog.StudentName + "                            " + "时间：" + LoggingDateTxt + "\n"
                + "课程：（个训）" + rehabilitationLog.LessonName + "        " + "记录人：" + rehabilitationLog.LoggingName + "      审核人：" + rehabilitationLog.LogCheckName + "\n")
                .SetFont(fsfont)
                .SetFontSize(fontScheme.BodyFontSize)
                .SetTextAlignment(TextAlignment.LEFT)
                .SetMarginLeft(40);
            paragraphs.Add(paragraph1);

            paragraph1 = new Paragraph("一、康复目标")
                .SetFont(htfont)
                .SetFontSize(fontScheme.SectionTitleFontSize)
                .SetMarginLeft(20)
                .SetTextAlignment(TextAlignment.LEFT);
            paragraphs.Add(paragraph1);

            // Targets are numbered 1、2、 and so on, in list order.
            int i = 1;
            foreach (var item in rehabilitationLog.LogTargetList)
            {
                paragraph1 = new Paragraph(i.ToString() + "、" + item.TargetName)
                    .SetFont(fsfont)
                    .SetFontSize(fontScheme.BodyFontSize)
                    .SetTextAlignment(TextAlignment.LEFT)
                    .SetFirstLineIndent(25)
                    .SetMarginLeft(20)
                    .SetMarginRight(20)
                    .SetMultipliedLeading(Leading)
                    .SetMarginBottom(Margin);
                paragraphs.Add(paragraph1);
                i++;
            }

            paragraph1 = new Paragraph("二、日志记录")
                .SetFont(htfont)
                .SetFontSize(fontScheme.SectionTitleFontSize)
                .SetMarginLeft(20)
                .SetTextAlignment(TextAlignment.LEFT);
            paragraphs.Add(paragraph1);

            i = 1;
            // Ordinary sections are numbered i.1 for content and i.2 for data. A summary section
            // adds the 三 heading each time it appears and does not advance i, so [A, B, summary]
            // gives 1.1, 1.2, 2.1, 2.2 and then the summary.
            foreach (var item in rehabilitationLog.LogSectionList)
            {
                if (item.ContentName == "总结与家庭指导")
                {
                    paragraph1 = new Paragraph($"三、总结与家庭指导:\n")
                        .SetFont(htfont)
                        .SetFontSize(fontScheme.SectionTitleFontSize)
                        .SetMarginLeft(20);
                    paragraphs.Add(paragraph1);
                    paragraph1 = new Paragraph(item.LogData + "\n")
                        .SetFont(fsfont)
                        .SetFontSize(fontScheme.BodyFontSize)
                        .SetFirstLineIndent(24)
                        .SetMarginLeft(20)
                        .SetMarginRight(20)
                        .SetMultipliedLeading(Leading)
                        .SetMarginBottom(Margin);
                    paragraphs.Add(paragraph1);
                }
                else
                {
                    // The bold label and the plain value are two Text runs in one paragraph, and
                    // ?? "" turns a null field into empty text.
                    paragraph1 = new Paragraph()
                        .Add(new Text($"{i}.1 训练内容:").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetBold())
                        .Add(new Text(item.ContentName ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize))
                        .SetMarginLeft(20)
                        .SetMarginRight(20)
                        .SetFirstLineIndent(24)
                        .SetMultipliedLeading(Leading)
                        .SetMarginBottom(Margin);
                    paragraphs.Add(paragraph1);
                    paragraph1 = new Paragraph()
                        .Add(new Text($"{i}.2 训练数据:").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize).SetBold())
                        .Add(new Text(item.LogData ?? "").SetFont(fsfont).SetFontSize(fontScheme.BodyFontSize))
                        .SetMarginLeft(20)
                        .SetMarginRight(20)
                        .SetFirstLineIndent(24)
                        .SetMultipliedLeading(Leading)
                        .SetMarginBottom(Margin);
                    paragraphs.Add(paragraph1);
                    i++;
                }
            }
            return paragraphs;

        }

        /// <summary>
        /// A log with id "0" is refused, with a prompt to re-query first. Otherwise the user
        /// confirms, and a delete result above 0 removes the log from list and clears the detail
        /// view.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (txtRehabilitationLogId.Text == "0")
            {
                MessageBox.Show("新增加感统日志，请重新查询后再删除！", "信息提示"); return;
            }

            if (MessageBox.Show("确认删除当前日志吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (objRehabilitationLogManager.DeleteRehabilitationLog(Convert.ToInt32(txtRehabilitationLogId.Text)) > 0)
                {
                    // RemoveAll reads the id box before the next line clears it. Clearing fires
                    // TextChanged, which disables the per-log buttons.
                    list.RemoveAll(p => p.RehabilitationLogId == Convert.ToInt32(txtRehabilitationLogId.Text));
                    txtRehabilitationLogId.Clear();
                    txtStudentName2.Clear();
                    txtTeacherName.Clear();
                    richTextBox1.Clear();
                    BindingList<RehabilitationLog> rehabilitationLoggingList = new BindingList<RehabilitationLog>(list);
                    dgvLogList.DataSource = rehabilitationLoggingList;
                }
            }
        }

        private void dgvLogList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Row painting is handed to DataGridViewStyle.DgvRowPostPaint.
            DataGridViewStyle.DgvRowPostPaint(dgvLogList, e);
        }

        /// <summary>
        /// On OK, appends FrmSiGoal's returnModel to list and shows it without a re-query.
        /// </summary>
        private void btnWriteLog2_Click(object sender, EventArgs e)
        {
            FrmSiGoal frm = new FrmSiGoal();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("添加感统日志成功！", "信息提示");
                list.Add(frm.returnModel);
                BindingList<RehabilitationLog> rehabilitationLoggingList = new BindingList<RehabilitationLog>(list);
                dgvLogList.DataSource = rehabilitationLoggingList;
            }
        }

        /// <summary>
        /// Copies the shown log through FrmOneWriteLog, passing 0 as its second argument, and
        /// appends the new log on OK. Only a log whose LessonId equals 90101 opens the dialog; any
        /// other gets a prompt.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            var rehabilitationLog = list.FirstOrDefault(b => b.RehabilitationLogId == Convert.ToInt32(txtRehabilitationLogId.Text));
            if (rehabilitationLog == null)
            {
                MessageBox.Show("没有要复制的日志", "信息提示");
                return;
            }
            if (rehabilitationLog.LessonId == 90101)
            {
                FrmOneWriteLog frm = new FrmOneWriteLog(rehabilitationLog, 0);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show("添加日志成功！", "信息提示");
                    list.Add(frm.rehabilitationLog);
                    BindingList<RehabilitationLog> rehabilitationLoggingList = new BindingList<RehabilitationLog>(list);
                    dgvLogList.DataSource = rehabilitationLoggingList;
                }
            }
            else
            {
                MessageBox.Show("请选择沟通认知日志复制！", "信息提示");
            }
        }

        /// <summary>
        /// Monthly export runs in its own dialog and does not use list.
        /// </summary>
        private void btnMonthExprot_Click(object sender, EventArgs e)
        {
            FrmMonthOneExprot frm = new FrmMonthOneExprot();
            frm.ShowDialog();
        }

        /// <summary>
        /// Returns 1 for radFamily, 2 for radAll2, and 0 otherwise, which is when radNon is
        /// checked.
        /// </summary>
        private int GetParentalEndType()
        {
            int iType = 0;
            if (radFamily.Checked)
                iType = 1;
            else if (radAll2.Checked)
                iType = 2;
            return iType;
        }

        /// <summary>
        /// Inverse of GetParentalEndType. Any value other than 1 or 2 checks radNon, so a stored 5
        /// reads back as 0.
        /// </summary>
        private void SetParentalEndType(int i)
        {
            if (i == 1)
                radFamily.Checked = true;
            else if (i == 2)
                radAll2.Checked = true;
            else
                radNon.Checked = true;
        }
    }
}
