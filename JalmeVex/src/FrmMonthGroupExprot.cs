/*
 * Lists the current class's children who have group-session logs in a chosen month, and exports
 * each ticked child's logs to a PDF. Changing either spinner reloads studentlist from
 * GroupLogManager and rebinds the grid. The checkboxes write SelectID on those same StudentInfo
 * objects, and the export button reads them back. Export fetches every selected child's logs for
 * the month in one call, groups them by StudentName and calls ExportPdf once per group. ExportPdf
 * lays out a title, a logo, one GetPdf block per log and a sign-off, while PageEndEventHandler
 * draws the footer on every page.
 */
using BLL;
using Common;
using iText.Kernel.Events;
using iText.Kernel.Geom;
using iText.Layout.Properties;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmMonthGroupExprot : Form
    {
        private GroupLogManager objGroupLogManager = new GroupLogManager();

        /// <summary>
        /// Every handler shares this list, and each month change replaces it wholesale. Its
        /// SelectID flags are the only record of which children are ticked, so ticks are lost when
        /// the month changes.
        /// </summary>
        private List<StudentInfo> studentlist = new List<StudentInfo>();
        /// <summary>
        /// Set on double-click for the caller to read after the dialog returns OK. It is null if
        /// the clicked ID is not in studentlist.
        /// </summary>
        public StudentInfo retuenStudentInfo; 
        public FrmMonthGroupExprot()
        {
            InitializeComponent();
            dgvStuList.AutoGenerateColumns = false;
            // Each assignment that changes a spinner's value raises npdYear_ValueChanged, which is
            // wired to both spinners and reloads the grid. So the student list is filled from here
            // before the form is shown.
            npdYear.Maximum = DateTime.Now.Year;
            npdYear.Minimum = 2024;
            // The form defaults to the previous month: run in January 2025, AddMonths(-1) gives
            // year 2024 and month 12.
            npdYear.Value = DateTime.Now.AddMonths(-1).Year;
            npdMonth.Value = DateTime.Now.AddMonths(-1).Month;
        }

        private void dgvStuList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvStuList.CurrentRow == null)
                return;
            // Reads the cell bound to StudentId rather than the row index, so sorting the grid
            // does not change which student is picked.
            int studentId = Convert.ToInt32(dgvStuList.CurrentRow.Cells["StudentId"].Value.ToString());

            retuenStudentInfo = studentlist.FirstOrDefault(b => b.StudentId == studentId);
            // When the form is shown with ShowDialog, setting DialogResult closes it and hands
            // retuenStudentInfo to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ckbAll_CheckedChanged(object sender, EventArgs e)
        {
            studentlist.ForEach(student => student.SelectID = ckbAll.Checked);
            // Wrapping the same objects in a fresh BindingList and rebinding makes the grid redraw
            // the changed SelectID flags.
            var students = new BindingList<StudentInfo>(studentlist);
            dgvStuList.DataSource = students;

        }

        private void ExportPdf(List<GroupLog> exprotList, string folderPath)
        {
            // The list must be non-empty, because First() throws otherwise; the caller's grouping
            // guarantees this. For 3 logs in March 2024 the name ends "[集体课康复日志]2024年03月(3篇）.pdf",
            // keyed on the first log's name and month.
            string filePath = Path.Combine(folderPath, exprotList.First().StudentName + "[集体课康复日志]" + exprotList.First().LoggingDate.ToString("yyyy年MM月") + "(" + exprotList.Count.ToString() + "篇）.pdf");
            iText.Kernel.Pdf.PdfWriter pdfWriter = null;
            iText.Kernel.Pdf.PdfDocument pdfDoc = null;
            try
            {
                // The three fonts are loaded once per file and shared by every paragraph that
                // GetPdf builds.
                var fontLoader = new CustomFontLoader("https://fonts.example/Fonts/");

                var htFont = fontLoader.HtFont;
                var stFont = fontLoader.StFont;
                var fsFont = fontLoader.FsFont;

                ///创建PDF文档
                pdfWriter = new iText.Kernel.Pdf.PdfWriter(filePath);

                pdfDoc = new iText.Kernel.Pdf.PdfDocument(pdfWriter);
                iText.Layout.Document document = new iText.Layout.Document(pdfDoc, iText.Kernel.Geom.PageSize.A4);

                // The handler is registered before any content is added, so every page, the first
                // included, gets the footer.
                pdfDoc.AddEventHandler(PdfDocumentEvent.END_PAGE, new PageEndEventHandler());

                iText.Layout.Element.Paragraph paragraph = new iText.Layout.Element.Paragraph("集体课康复日志").SetFont(stFont).SetFontSize(20).SetTextAlignment(iText.Layout.Properties.TextAlignment.CENTER);
                document.Add(paragraph);

                //打印学校LOGO
                var img = new iText.Layout.Element.Image(iText.IO.Image.ImageDataFactory.Create("logo.PNG")).SetFixedPosition(PageSize.A4.GetRight() - 100, PageSize.A4.GetTop() - 75);
                // The fixed position is measured from A4's top-right corner, and the image is
                // added after the title, so it lands on the first page only. The file name is
                // resolved against the working directory.
                document.Add(img);

                // Each log gets a separator line and then its own paragraphs, so the logs follow
                // one another in list order.
                foreach (var item in exprotList)
                {
                    iText.Layout.Element.LineSeparator ls = new iText.Layout.Element.LineSeparator(new iText.Kernel.Pdf.Canvas.Draw.SolidLine()).SetMarginLeft(20).SetMarginRight(20);
                    document.Add(ls);

                    var medialist = GetPdf(item, htFont, stFont, fsFont);

                    foreach (var media in medialist)
                        document.Add(media);
                }

                iText.Layout.Element.LineSeparator overline = new iText.Layout.Element.LineSeparator(new iText.Kernel.Pdf.Canvas.Draw.SolidLine()).SetMarginLeft(20).SetMarginRight(20);
                document.Add(overline);

                // The count in the sign-off is the number of logs, which is one per logged day.
                paragraph = new iText.Layout.Element.Paragraph($"\n 此次组训和集体课康复日志共计{exprotList.Count}天，我已确认。\n家长：\n责任冶疗师：").SetFont(fsFont).SetFontSize(12).SetTextAlignment(TextAlignment.LEFT).SetMarginLeft(40);
                document.Add(paragraph);

                //关闭文档
                document.Close();

            }
            catch (System.IO.IOException ex)
            {
                //文件已被打开时
                if (ex.HResult == -2147024864)
                {
                    // Only IOException is caught here; the HResult picks which message is shown,
                    // and it is then rethrown, like any other exception type, to the export button handler.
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
                throw;
            }
            finally
            {
                if (pdfDoc != null)
                {
                    if (!pdfDoc.IsClosed())
                        pdfDoc.Close();
                }
                else if (pdfWriter != null)
                {
                    pdfWriter.Close();
                }
            }
        }

        private List<iText.Layout.Element.Paragraph> GetPdf(GroupLog groupLog, iText.Kernel.Font.PdfFont htfont, iText.Kernel.Font.PdfFont stfont, iText.Kernel.Font.PdfFont fsfont)
        {
            List<iText.Layout.Element.Paragraph> itemList = new List<iText.Layout.Element.Paragraph>();

            // Builds a heading such as "2024年03月05日 星期二", with the weekday forced to Chinese
            // whatever the machine's culture is.
            var dataStr = groupLog.LoggingDate.ToString("yyyy年MM月dd日") + " " + groupLog.LoggingDate.ToString("dddd", new System.Globalization.CultureInfo("zh-CN"));

            iText.Layout.Element.Paragraph paragraph =  new iText.Layout.Element.Paragraph("\n" + dataStr + "                     姓名：" + groupLog.StudentName + " \n").SetFont(fsfont).SetFontSize(14).SetBold().SetTextAlignment(iText.Layout.Properties.TextAlignment.LEFT).SetMarginLeft(40);
            itemList.Add(paragraph);


            // Each section is emitted only when its text is non-empty, so a log with neither field
            // yields just the date and name heading.
            if (!string.IsNullOrEmpty(groupLog.SiContent))
            {
                paragraph = new iText.Layout.Element.Paragraph($"组训课：").SetFont(fsfont).SetFontSize(12).SetBold().SetMarginLeft(20).SetTextAlignment(iText.Layout.Properties.TextAlignment.LEFT);
                itemList.Add(paragraph);


                paragraph = new iText.Layout.Element.Paragraph($"《感觉统合课》 训练项目：" + groupLog.SiContent).SetFont(fsfont).SetFontSize(12).SetTextAlignment(iText.Layout.Properties.TextAlignment.LEFT).SetFirstLineIndent(24).SetMarginLeft(20).SetMarginRight(20);
                itemList.Add(paragraph);
            }

            if (!string.IsNullOrEmpty(groupLog.GroupContent))
            {
                paragraph = new iText.Layout.Element.Paragraph($"集体课：").SetFont(fsfont).SetFontSize(12).SetBold().SetMarginLeft(20).SetTextAlignment(iText.Layout.Properties.TextAlignment.LEFT);
                itemList.Add(paragraph);

                paragraph = new iText.Layout.Element.Paragraph(groupLog.GroupContent).SetFont(fsfont).SetFontSize(12).SetTextAlignment(iText.Layout.Properties.TextAlignment.LEFT).SetMarginLeft(40).SetMarginRight(20).SetMarginBottom(1.1f);
                itemList.Add(paragraph);
            }

            return itemList;

        }


        /// <summary>
        /// 学生PDF文件页脚事件处理，用单位名称做页脚
        /// </summary>
        private class PageEndEventHandler : iText.Kernel.Events.IEventHandler
        {
            /// <summary>
            /// Runs at the end of each page. The footer font is loaded again on every call, and the
            /// admin's HeardName is read afresh each time.
            /// </summary>
            public void HandleEvent(iText.Kernel.Events.Event @event)
            {
                var fontLoader = new CustomFontLoader("https://fonts.example/Fonts/");
                iText.Kernel.Font.PdfFont footerFont = fontLoader.FsFont;

                iText.Kernel.Events.PdfDocumentEvent docEvent = (iText.Kernel.Events.PdfDocumentEvent)@event;
                iText.Kernel.Pdf.PdfDocument pdfDoc = docEvent.GetDocument();
                iText.Kernel.Pdf.PdfPage page = docEvent.GetPage();
                // NewContentStreamBefore puts the footer drawing beneath the page's existing
                // content.
                iText.Kernel.Pdf.Canvas.PdfCanvas pdfCanvas = new iText.Kernel.Pdf.Canvas.PdfCanvas(page.NewContentStreamBefore(), page.GetResources(), pdfDoc);
                iText.Kernel.Geom.Rectangle pageSize = page.GetPageSize();

                // 绘制分割线
                pdfCanvas.MoveTo(60, 35)
                         .LineTo(540, 35)
                         .SetLineWidth(1)
                         .Stroke();


                // 绘制页脚文字
                pdfCanvas.BeginText()
                         .SetFontAndSize(footerFont, 9)
                         .MoveText((pageSize.GetLeft() + pageSize.GetRight()) / 2 - 130, 25)
                         .ShowText(Program.objCurrentAdmin.HeardName)
                         .EndText();


                // 释放资源
                pdfCanvas.Release();
            }
        }

        private void btnMonthExprot_Click(object sender, EventArgs e)
        {
            string studentIds = "";
            if (studentlist.Where(b => b.SelectID).Count() == 0)
            {
                MessageBox.Show("没有选择学生", "信息提示");
                return;
            }
            else
            {
                // Selected IDs go to the query as one comma-joined string, for example "3,7,12".
                studentIds = string.Join(",", studentlist.Where(s => s.SelectID).Select(s => s.StudentId));

            }
            // 创建文件夹选择对话框
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    string targetFolderPath = Path.Combine(folderBrowserDialog.SelectedPath, $"{npdYear.Value}年{npdMonth.Value}月{Program.objCurrentAdmin.CurrentClassName}[集体课]康复日志");

                    if (Directory.Exists(targetFolderPath))
                    {
                        if (MessageBox.Show("文件夹已存在，是否删除并重新创建？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Choosing Yes deletes the existing folder recursively, including any
                            // earlier exports, before it is recreated empty.
                            Directory.Delete(targetFolderPath, true);
                            Directory.CreateDirectory(targetFolderPath);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        Directory.CreateDirectory(targetFolderPath);
                    }

                    btnMonthExprot.Text = "正在导出，请稍等";
                    btnClose.Enabled = false;
                    // Export runs on the UI thread. Disabling the buttons stops re-entry, and the
                    // explicit Refresh below repaints the bar between files.
                    btnMonthExprot.Enabled = false;


                    DateTime startMonth = new DateTime(Convert.ToInt32(npdYear.Value), Convert.ToInt32(npdMonth.Value), 1);
                    // Passes the first day of the chosen month and of the next one; December 2024
                    // gives 2024-12-01 and 2025-01-01.
                    var logs = objGroupLogManager.GetGroupLog(Program.objCurrentAdmin.CurrentClassId, studentIds, startMonth, startMonth.AddMonths(1));

                    int index = 0;
                    int totalLogs = logs.Count;
                    if (logs.Count == 0)
                    {
                        MessageBox.Show("没有查询到日志！");
                    }
                    else
                    {
                        progressBar.Visible = true;
                        // The bar advances by each child's log count before that child's file is
                        // written. With 5 and 3 logs, the maximum is 9 and the bar shows 5, then
                        // 8.
                        progressBar.Maximum = totalLogs + 1;
                        // Produces one PDF per distinct StudentName, so each file holds every
                        // selected log carrying that name.
                        try
                        {
                            foreach (var item in logs.GroupBy(r => r.StudentName).ToDictionary(g => g.Key, g => g.ToList()))
                            {
                                index = index + item.Value.Count;
                                progressBar.Value = index;
                                progressBar.Refresh();
                                ExportPdf(item.Value, targetFolderPath);
                            }
                            progressBar.Visible = false;
                            MessageBox.Show("PDF文件导出成功！", "信息提示");
                        }
                        catch (Exception ex)
                        {
                            if (!(ex is System.IO.IOException))
                                MessageBox.Show("导出PDF文件发生错误！" + ex.Message, "错误提示");
                        }
                        finally
                        {
                            progressBar.Visible = false;
                        }
                    }

                    // The button label and state are restored on the empty, the success and the
                    // failure path.
                    btnMonthExprot.Text = "按月批量导出";
                    btnClose.Enabled = true;
                    btnMonthExprot.Enabled = true;
                }
            }
        }

        private void dgvStuList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvStuList.CurrentRow == null)
                return;
            // Column 0 is the SelectID checkbox column, so clicks on other cells are ignored.
            if (dgvStuList.CurrentCell.ColumnIndex == 0)
            {
                var checkCell = dgvStuList.CurrentRow.Cells["SelectID"] as DataGridViewCheckBoxCell;
                if (checkCell.EditedFormattedValue != null)
                {
                    StudentInfo studentInfo = studentlist.FirstOrDefault(b => b.StudentId == Convert.ToInt32(dgvStuList.CurrentRow.Cells["StudentId"].Value));
                    if (studentInfo != null)
                    {
                        // StudentInfo.SelectID is set to the cell's EditedFormattedValue, the
                        // state the click has just given the box.
                        if ((bool)checkCell.EditedFormattedValue)
                        {
                            studentInfo.SelectID = true;
                            return;
                        }
                        studentInfo.SelectID = false;
                    }
                }
            }

        }
        private void cboLessonId_SelectedIndexChanged(object sender, EventArgs e)
        {
            studentlist = objGroupLogManager.GetLogStudents(Program.objCurrentAdmin.CurrentClassId, Convert.ToInt32(npdYear.Value), Convert.ToInt32(npdMonth.Value));

            var students = new BindingList<StudentInfo>(studentlist);
            dgvStuList.DataSource = students;
        }

        /// <summary>
        /// This handler is wired to both the year and the month spinners. It re-queries the current
        /// class for the chosen month and rebinds the grid, discarding earlier ticks.
        /// </summary>
        private void npdYear_ValueChanged(object sender, EventArgs e)
        {
            studentlist = objGroupLogManager.GetLogStudents(Program.objCurrentAdmin.CurrentClassId, Convert.ToInt32(npdYear.Value), Convert.ToInt32(npdMonth.Value));

            var students = new BindingList<StudentInfo>(studentlist);
            dgvStuList.DataSource = students;
        }
    }
}
