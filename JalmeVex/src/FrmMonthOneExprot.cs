/*
 * Exports one month of one-to-one training logs as one PDF per child. The flow starts when course,
 * year and month changes reload the shared studentlist and bind it to the grid. The checkbox
 * clicks and the select-all box then set each child's SelectID. The export button gathers the
 * selected IDs, fetches the month's logs, groups them by child name and calls ExportPdf for each
 * group. ExportPdf lays out every log with GetPdf, and PageEndEventHandler stamps a footer on each
 * page. Line spacing, paragraph spacing and font size are saved to user settings as soon as any of
 * them changes.
 */
using Common;
using iText.IO.Image;
using iText.Kernel.Events;
using iText.Kernel.Font;
using iText.Kernel.Geom;
using iText.Kernel.Pdf;
using iText.Kernel.Pdf.Canvas;
using iText.Kernel.Pdf.Canvas.Draw;
using iText.Layout;
using iText.Layout.Element;
using iText.Layout.Properties;
using BLL;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmMonthOneExprot : Form
    {
        /// <summary>
        /// 对象变量
        /// </summary>
        public StudentInfo retuenStudentInfo;
        /// <summary>
        /// Used both to list the children who have logs and to fetch the logs to export.
        /// </summary>
        RehabilitationLogManager objRehabilitationLogManager = new RehabilitationLogManager();
        /// <summary>
        /// The single source behind the grid and the selection flags; each reload replaces it, so
        /// earlier ticks are lost when course, year or month changes.
        /// </summary>
        List<StudentInfo> studentlist = new List<StudentInfo>();
        /// <summary>
        /// Set while stored layout values are being pushed into the controls, so
        /// ExportLayoutSettingChanged does not write them straight back.
        /// </summary>
        private bool isLoadingLayoutSettings;

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmMonthOneExprot()
        {
            InitializeComponent();
            //加载数据绑定
            dgvStuList.AutoGenerateColumns = false;
            // ValueMember and DisplayMember are set before DataSource; assigning DataSource fires
            // SelectedIndexChanged, which already loads the student list for the first course.
            cboLessonId.ValueMember = "CboListID";
            cboLessonId.DisplayMember = "SelectText";
            cboLessonId.DataSource = CboInfoManager.GetCboList("目标管理", "课程");
            // Maximum is raised before Value is set, because the control's default range cannot
            // hold a year and an out-of-range Value throws.
            npdYear.Maximum = DateTime.Now.Year;
            npdYear.Minimum = 2024;
            // Year and month both come from the same one-month shift, so in January the defaults
            // are December of the previous year; each assignment fires npdYear_ValueChanged and
            // reloads the grid.
            npdYear.Value = DateTime.Now.AddMonths(-1).Year;
            npdMonth.Value = DateTime.Now.AddMonths(-1).Month;
            // Stored values are applied before the handlers below are attached, so the first load
            // does not trigger a save.
            LoadLayoutSettings();
            npdLeading.ValueChanged += ExportLayoutSettingChanged;
            npdMargin.ValueChanged += ExportLayoutSettingChanged;
            cboExportFontLevel.SelectedIndexChanged += ExportLayoutSettingChanged;
        }

        private void LoadLayoutSettings()
        {
            // The finally block clears the flag even if applying the values throws, so later edits
            // are still saved.
            isLoadingLayoutSettings = true;
            try
            {
                ExportLayoutValues layoutValues = new ExportLayoutValues(
                    JalmeVex.Properties.Settings.Default.MonthOneExportLeading,
                    JalmeVex.Properties.Settings.Default.MonthOneExportMargin,
                    JalmeVex.Properties.Settings.Default.MonthOneExportFontLevel);

                ExportLayoutSettingsHelper.ApplyLayoutValues(npdLeading, npdMargin, cboExportFontLevel, layoutValues);
            }
            finally
            {
                isLoadingLayoutSettings = false;
            }
        }

        private void ExportLayoutSettingChanged(object sender, EventArgs e)
        {
            // Skips saving while LoadLayoutSettings is filling the controls.
            if (isLoadingLayoutSettings)
            {
                return;
            }

            // All three values are read and saved together, so a change to any one control
            // persists the full set.
            ExportLayoutValues layoutValues = ExportLayoutSettingsHelper.ReadLayoutValues(npdLeading, npdMargin, cboExportFontLevel);
            JalmeVex.Properties.Settings.Default.MonthOneExportLeading = layoutValues.Leading;
            JalmeVex.Properties.Settings.Default.MonthOneExportMargin = layoutValues.Margin;
            JalmeVex.Properties.Settings.Default.MonthOneExportFontLevel = layoutValues.FontLevel;
            // Saved at once, so the values survive even if the form is closed abnormally.
            JalmeVex.Properties.Settings.Default.Save();
        }

        private void dgvStuList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header gives no current row.
            if (dgvStuList.CurrentRow == null)
            {
                return;
            }

            // The ID is read from the grid cell and matched back to studentlist; FirstOrDefault
            // leaves retuenStudentInfo null if no child has that ID.
            int studentId = Convert.ToInt32(dgvStuList.CurrentRow.Cells["StudentId"].Value.ToString());
            retuenStudentInfo = studentlist.FirstOrDefault(b => b.StudentId == studentId);
            // Setting DialogResult closes the form when it is shown as a dialog and tells the
            // caller that retuenStudentInfo was set.
            this.DialogResult = DialogResult.OK;

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 选择全部复选按钮动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbAll_CheckedChanged(object sender, EventArgs e)
        {
            // Every child's flag follows the select-all box, including children that are not
            // visible.
            studentlist.ForEach(student =>
            {
                student.SelectID = ckbAll.Checked;
            });

            // A new BindingList is bound so the grid redraws the changed checkboxes; the
            // underlying list object stays the same.
            var btnStudentList = new BindingList<StudentInfo>(studentlist);
            //绑定项目列表
            this.dgvStuList.DataSource = btnStudentList;
        }

        /// <summary>
        /// 导出方法
        /// </summary>
        /// <param name="exprotList"></param>
        /// <param name="folderPath"></param>
        private void ExportPdf(List<RehabilitationLog> exprotList, string folderPath)
        {
            // 定义PDF文件的路径
            string filePath = System.IO.Path.Combine(folderPath, exprotList.First().StudentName + "[" + exprotList.First().LessonName + "康复日志]" + exprotList.First().LoggingDate.Value.ToString("yyyy年MM月") + "(" + exprotList.Count.ToString() + "篇）.pdf");
            // The file name comes from the first log of the group, as in
            // "name[lesson康复日志]yyyy年MM月(3篇）.pdf" for three logs. LoggingDate must not be null, and
            // a second export of the same child overwrites the file.
            try
            {
                // 创建PdfWriter对象
                var loader = new CustomFontLoader("https://fonts.example/Fonts/");
                // Three fonts are used: Htfont for section headings, Stfont for the page title and
                // FSfont for body text and the footer.
                PdfFont Htfont = loader.HtFont;
                PdfFont Stfont = loader.StFont;
                PdfFont FSfont = loader.FsFont;
                // The writer creates the file here, so an open copy of the PDF fails at this point
                // and lands in the IOException handler below.
                PdfWriter writer = new PdfWriter(filePath);


                // 创建PdfDocument对象
                PdfDocument pdf = new PdfDocument(writer);

                // 创建Document对象
                Document document = new Document(pdf, PageSize.A4);
                // The font sizes depend on the 大/中/小 choice made in the form.
                PdfFontScheme fontScheme = ExportLayoutSettingsHelper.GetPdfFontScheme(cboExportFontLevel);

                // 注册页面结束事件处理器
                pdf.AddEventHandler(PdfDocumentEvent.END_PAGE, new PageEndEventHandler());

                // Each log fills its own page run: title, logo, rule and then the body paragraphs.
                foreach (RehabilitationLog rehabilitationLog in exprotList)
                {
                    // 添加标题下的文本
                    Paragraph titleText = new Paragraph("个训康复训练日志")
                        .SetFont(Stfont)
                        .SetFontSize(fontScheme.TitleFontSize)
                        .SetTextAlignment(TextAlignment.CENTER); // 设置文本居中
                    document.Add(titleText);

                    // 右上角添加图片
                    iText.Layout.Element.Image pic = new iText.Layout.Element.Image(ImageDataFactory.Create("logo.PNG"))
                                            .SetFixedPosition((int)PageSize.A4.GetRight() - 100, PageSize.A4.GetTop() - 75); // 设置图片的右上角位置
                    // The logo sits at a fixed spot, 100 points in from the right edge and 75 down
                    // from the top of A4 (x 495, y 767 on a 595×842 page). It is read from
                    // logo.PNG in the working directory.
                    document.Add(pic);

                    // 添加分割线
                    LineSeparator lineSeparator = new LineSeparator(new SolidLine())
                        .SetMarginLeft(20)
                        .SetMarginRight(20);
                    // The rule is indented 20 points on both sides to match the body margins.
                    document.Add(lineSeparator);

                    // 添加段落文本
                    List<Paragraph> ExpertFileParagraphList = GetPdf(rehabilitationLog, Htfont, Stfont, FSfont, fontScheme);
                    foreach (Paragraph para in ExpertFileParagraphList)
                    {
                        document.Add(para);
                    }
                    // A page break goes between logs only; none is added after the last one, so no
                    // blank page ends the file.
                    if (rehabilitationLog != exprotList.Last())
                    {
                        document.Add(new iText.Layout.Element.AreaBreak());
                    }
                }
                // 关闭文档
                document.Close();
            }
            catch (IOException ex)
            {
                // Two specific HResult codes get the targeted messages shown; any other I/O
                // failure shows its own message. Only IOException is caught, and after the message
                // this group is skipped.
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
                return;
            }


        }

        /// <summary>
        /// Builds the body of one log as a flat list of paragraphs: header info, numbered targets,
        /// numbered training sections and an optional summary. The order of LogTargetList and
        /// LogSectionList is kept.
        /// </summary>
        private List<Paragraph> GetPdf(RehabilitationLog rehabilitationLog, PdfFont Htfont, PdfFont Stfont, PdfFont FSfont, PdfFontScheme fontScheme)
        {
            List<Paragraph> ExpertFileParagraphList = new List<Paragraph>();
            // Used as a multiplier of the font size, so 1.2 at a 12-point body gives 14.4-point
            // lines.
            float lineSpacing = Convert.ToSingle(npdLeading.Value); // 可根据需要调整行距
            // Applied as a bottom margin in points after each target and section paragraph.
            float paragraphSpacing = Convert.ToSingle(npdMargin.Value); // 高度为段落之间的间距
            string loggingDateText = rehabilitationLog.LoggingDate.Value.ToString("yyyy年MM月dd日");
            // 添加个人信息
            Paragraph pinfo = new Paragraph("姓名：" + rehabilitationLog.StudentName + "                            时间：" + loggingDateText + "\n课程：（个训）" + rehabilitationLog.LessonName + "        记录人：" + rehabilitationLog.LoggingName + "      审核人：" + rehabilitationLog.LogCheckName + "\n")
                 .SetFont(FSfont)
                 .SetFontSize(fontScheme.BodyFontSize)
                 .SetTextAlignment(TextAlignment.LEFT)
                 .SetMarginLeft(40);
            // The header uses fixed runs of spaces to place the date and reviewer on the same
            // lines as the name and course.
            ExpertFileParagraphList.Add(pinfo);

            pinfo = new Paragraph("一、康复目标")
                .SetFont(Htfont)
                .SetFontSize(fontScheme.SectionTitleFontSize)
                .SetMarginLeft(20)
                .SetTextAlignment(TextAlignment.LEFT);
            ExpertFileParagraphList.Add(pinfo);
            // Targets are numbered from 1 with the Chinese enumeration comma, for example "1、",
            // "2、".
            int i = 1;
            foreach (LogTarget targetList in rehabilitationLog.LogTargetList)
            {
                pinfo = new Paragraph(i.ToString() + "、" + targetList.TargetName)
                    .SetFont(FSfont)
                    .SetFontSize(fontScheme.BodyFontSize)
                    .SetTextAlignment(TextAlignment.LEFT)
                    .SetFirstLineIndent(25)
                    .SetMarginLeft(20)
                    .SetMarginRight(20)
                    .SetMultipliedLeading(lineSpacing)
                    .SetMarginBottom(paragraphSpacing);
                ExpertFileParagraphList.Add(pinfo);
                i++;
            }

            pinfo = new Paragraph("二、日志记录")
                .SetFont(Htfont)
                .SetFontSize(fontScheme.SectionTitleFontSize)
                .SetMarginLeft(20)
                .SetTextAlignment(TextAlignment.LEFT);
            ExpertFileParagraphList.Add(pinfo);

            i = 1;
            // Each section except the summary prints as a pair of paragraphs, i.1 content and i.2
            // data, where i counts only non-summary sections.
            foreach (LogSection trainContentList in rehabilitationLog.LogSectionList)
            {
                // The summary is recognised by its exact content name and gets its own heading
                // "三". It skips the numbering, so sections A, summary, B print as 1.1/1.2, the
                // summary, then 2.1/2.2.
                if (trainContentList.ContentName == "总结与家庭指导")
                {
                    pinfo = new Paragraph("三、总结与家庭指导:\n")
                        .SetFont(Htfont)
                        .SetFontSize(fontScheme.SectionTitleFontSize)
                        .SetMarginLeft(20);
                    ExpertFileParagraphList.Add(pinfo);

                    pinfo = new Paragraph(trainContentList.LogData + "\n")
                        .SetFont(FSfont)
                        .SetFontSize(fontScheme.BodyFontSize)
                        .SetFirstLineIndent(24)
                        .SetMarginLeft(20)
                        .SetMarginRight(20)
                        .SetMultipliedLeading(lineSpacing)
                        .SetMarginBottom(paragraphSpacing);
                    ExpertFileParagraphList.Add(pinfo);

                    continue;
                }
                // Two Text runs share one paragraph so only the label is bold; a null ContentName
                // prints as empty.
                pinfo = new Paragraph()
                .Add(new Text($"{i}.1 训练内容:")
                    .SetFont(FSfont)
                    .SetFontSize(fontScheme.BodyFontSize)
                    .SetBold()) // 加粗部分文本
                .Add(new Text(trainContentList.ContentName ?? "")
                    .SetFont(FSfont)
                    .SetFontSize(fontScheme.BodyFontSize))
                .SetMarginLeft(20)
                .SetMarginRight(20)
                .SetFirstLineIndent(24)
                .SetMultipliedLeading(lineSpacing)
                .SetMarginBottom(paragraphSpacing);
                ExpertFileParagraphList.Add(pinfo);

                pinfo = new Paragraph()
                .Add(new Text($"{i}.2 训练数据:")
                    .SetFont(FSfont)
                    .SetFontSize(fontScheme.BodyFontSize)
                    .SetBold()) // 加粗部分文本
                .Add(new Text(trainContentList.LogData ?? "")
                    .SetFont(FSfont)
                    .SetFontSize(fontScheme.BodyFontSize))
                .SetMarginLeft(20)
                .SetMarginRight(20)
                .SetFirstLineIndent(24)
                .SetMultipliedLeading(lineSpacing)
                .SetMarginBottom(paragraphSpacing);
                ExpertFileParagraphList.Add(pinfo);

                i++;
            }

            return ExpertFileParagraphList;
        }


        /// <summary>
        /// Runs the whole export on the UI thread. The steps are: validate the course and
        /// selection, build the ID list, choose and prepare a folder, query the logs, then write
        /// one PDF per child.
        /// </summary>
        private void btnMonthExprot_Click(object sender, EventArgs e)
        {
            string exprotStudentIdstring = "";
            if (cboLessonId.SelectedIndex == -1)
            {
                MessageBox.Show("请选择课程", "信息提示");
                cboLessonId.Focus();
                return;
            }
            // Only children ticked in studentlist count; grid rows carry no separate selection
            // state.
            if (studentlist.Where(b => b.SelectID == true).Count() == 0)
            {
                MessageBox.Show("没有选择学生", "信息提示");
                return;
            }

            // The selected IDs are sent as one comma-separated string, for example "3,7,12".
            exprotStudentIdstring = string.Join(",", studentlist.Where(s => s.SelectID == true).Select(s => s.StudentId));

            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                string selectedPath = folderBrowserDialog.SelectedPath;
                // The folder name is built from the year, month, the current class name and the
                // course text, so each class and course gets its own folder.
                string newFolderPath = System.IO.Path.Combine(selectedPath, $"{npdYear.Value}年{npdMonth.Value}月{Program.objCurrentAdmin.CurrentClassName}[{cboLessonId.Text}]康复日志");
                // An existing folder is either deleted with all its contents and recreated, or the
                // export is cancelled; its files are never merged.
                if (Directory.Exists(newFolderPath))
                {
                    // 选择路径下存在同名新建的文件夹，询问用户是否删除并重建
                    var confirmResult = MessageBox.Show("文件夹已存在，是否删除并重新创建？", "提示", MessageBoxButtons.YesNo);
                    if (confirmResult == DialogResult.Yes)
                    {
                        // 用户选择删除并重建文件夹
                        Directory.Delete(newFolderPath, true);
                        Directory.CreateDirectory(newFolderPath);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // 选择路径下不存在同名新建的文件夹，创建新文件夹
                    Directory.CreateDirectory(newFolderPath);
                }
                // The buttons are disabled for the duration of the export and re-enabled below on
                // both the empty and non-empty paths.
                btnMonthExprot.Text = "正在导出，请稍等";
                btnClose.Enabled = false;
                btnMonthExprot.Enabled = false;
                // The logs are fetched for the selected children, course, year and month.
                var logList = objRehabilitationLogManager.getRehabilitationLogList(exprotStudentIdstring, Convert.ToInt32(cboLessonId.SelectedValue), Convert.ToInt32(npdYear.Value), Convert.ToInt32(npdMonth.Value));
                int n = 0;
                int nv = logList.Count;
                if (logList.Count == 0)
                {
                    MessageBox.Show("没有查询到日志！");
                }
                else
                {
                    progressBar.Visible = true;
                    // Maximum is one more than the total log count, so the bar never fills
                    // completely; with groups of 4 and 6 logs it shows 4 and then 10 out of 11.
                    progressBar.Maximum = nv + 1;
                    // Logs are grouped by child name, so each distinct name yields one PDF file.
                    var groupedByStudentName = logList.GroupBy(r => r.StudentName).ToDictionary(g => g.Key, g => g.ToList());
                    // 按学生分组导出
                    foreach (var group in groupedByStudentName)
                    {
                        // The bar advances by the group's log count before that group is written.
                        n = n + group.Value.Count;
                        progressBar.Value = n;
                        progressBar.Refresh();
                        // Errors inside ExportPdf are shown there and the loop goes on to the next
                        // child, so the success message below still appears.
                        ExportPdf(group.Value, newFolderPath);
                    }
                    progressBar.Visible = false;
                    MessageBox.Show("PDF文件导出成功！", "信息提示");
                }
                btnMonthExprot.Text = "按月批量导出";
                btnClose.Enabled = true;
                btnMonthExprot.Enabled = true;
            }
        }

        private void dgvStuList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvStuList.CurrentRow == null)
            {
                return;
            }
            // Column 0 is the SelectID checkbox column, in the order set in InitializeComponent.
            if (dgvStuList.CurrentCell.ColumnIndex == 0)
            {
                // EditedFormattedValue holds the checkbox state still being edited, before the
                // grid commits it to the bound object.
                var dataGridViewCell = dgvStuList.CurrentRow.Cells["SelectID"] as DataGridViewCheckBoxCell;

                if (dataGridViewCell.EditedFormattedValue != null)
                {
                    // The child is matched by the StudentId cell, so sorting the grid does not
                    // change which child is affected.
                    var s = studentlist.FirstOrDefault(b => b.StudentId == Convert.ToInt32(dgvStuList.CurrentRow.Cells["StudentId"].Value));
                    if (s != null)
                    {
                        if ((bool)dataGridViewCell.EditedFormattedValue)
                        {
                            s.SelectID = true;
                        }
                        else
                        {
                            s.SelectID = false;
                        }

                    }

                }

            }
        }

        private void npdYear_ValueChanged(object sender, EventArgs e)
        {
            // Shared by the year and month controls. Changing either one reloads the children with
            // logs for the current class, course and period, which resets all selections.
            studentlist = objRehabilitationLogManager.GetLogStudents(Program.objCurrentAdmin.CurrentClassId, Convert.ToInt32(cboLessonId.SelectedValue), Convert.ToInt32(npdYear.Value), Convert.ToInt32(npdMonth.Value));
            var btnStudentList = new BindingList<StudentInfo>(studentlist);
            //绑定项目列表
            this.dgvStuList.DataSource = btnStudentList;
        }

        private void cboLessonId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the children in the same way when the course changes; this also runs once
            // from the constructor when the combo's DataSource is set.
            studentlist = objRehabilitationLogManager.GetLogStudents(Program.objCurrentAdmin.CurrentClassId, Convert.ToInt32(cboLessonId.SelectedValue), Convert.ToInt32(npdYear.Value), Convert.ToInt32(npdMonth.Value));
            var btnStudentList = new BindingList<StudentInfo>(studentlist);
            //绑定项目列表
            this.dgvStuList.DataSource = btnStudentList;
        }

        /// <summary>
        /// Fires for every finished page and draws a footer with a rule and the current admin's
        /// HeardName.
        /// </summary>
        private class PageEndEventHandler : IEventHandler
        {

            public void HandleEvent(Event @event)
            {
                // A font loader is created for each page, so the footer font is loaded once per
                // page.
                var loader = new CustomFontLoader("https://fonts.example/Fonts/");
                PdfFont FSfont = loader.FsFont;
                PdfDocumentEvent docEvent = (PdfDocumentEvent)@event;
                PdfDocument pdfDoc = docEvent.GetDocument();
                PdfPage page = docEvent.GetPage();
                // Drawing goes into a content stream placed before the page's own, so the footer
                // lies beneath the body content.
                PdfCanvas canvas = new PdfCanvas(page.NewContentStreamBefore(), page.GetResources(), pdfDoc);
                // The rule runs from x 60 to 540 at y 35. The text starts 130 points left of the
                // horizontal centre at y 25, which is about x 167.5 on A4.
                Rectangle pageSize = page.GetPageSize();

                // 在页面底部绘制分割线
                canvas.MoveTo(60, 35)
                      .LineTo(540, 35)
                      .SetLineWidth(1)
                      .Stroke();

                // 在分割线下方添加文本
                canvas.BeginText()
                      .SetFontAndSize(FSfont, 9)
                      .MoveText(((pageSize.GetLeft() + pageSize.GetRight()) / 2) - 130, 25)
                      .ShowText(Program.objCurrentAdmin.HeardName)
                      .EndText();
                // Releasing the canvas ends its use for this page; the next page gets a new one.
                canvas.Release();
            }
        }
    }
}
