/*
 * Lets staff choose a child, load that child's class logs for the calendar's selected range into a
 * checkbox grid, preview one log as formatted rich text, and write the checked logs to a single
 * PDF. The field list is the shared state: the search fills it, the grid and the select-all box
 * are bound to it and change its CheckId flags, and the export reads the flagged entries back from
 * it. The preview and the PDF build the same layout separately, setRichText for the screen and
 * GetPdf for paragraphs, so a change to one does not carry over to the other. Export buttons are
 * disabled at construction according to the logged-in admin's rights.
 */
using BLL;
using Common;
using iText.IO.Font.Constants;
using iText.IO.Image;
using iText.IO.Source;
using iText.Kernel.Events;
using iText.Kernel.Font;
using iText.Kernel.Geom;
using iText.Kernel.Pdf;
using iText.Kernel.Pdf.Canvas;
using iText.Kernel.Pdf.Canvas.Draw;
using iText.Layout;
using iText.Layout.Element;
using iText.Layout.Properties;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace JalmeVex
{
    public class FrmGroupLog : Form
    {
        /// <summary>
        /// Holds the logs from the last search and is replaced wholesale by each search, so
        /// checkbox choices do not survive a new search. Grid rows are matched back to entries by
        /// LoggingDate, not by index.
        /// </summary>
        List<GroupLog> list = new List<GroupLog>();
        private GroupLogManager objGroupLogManager = new GroupLogManager();
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Button btnFindStudent;
        private Button btnAddStudent;
        private TextBox txtStudentId;
        private TextBox txtStudentName;
        private MonthCalendar monthCalendar;
        private DataGridView dgvLogList;
        private RichTextBox richTextBox1;
        private Button btnExportAll;
        private CheckBox ckbSelectAll;
        private Button btnMonthExport;
        private DataGridViewCheckBoxColumn CheckId;
        private DataGridViewTextBoxColumn LoggingDate;
        private DataGridViewTextBoxColumn SiContent;
        private DataGridViewTextBoxColumn GroupContent;
        public FrmGroupLog()
        {
            InitializeComponent();
            // Turned off so the grid shows only the four designer columns, each bound through its
            // DataPropertyName, instead of adding a column per GroupLog property.
            dgvLogList.AutoGenerateColumns= false;
            // Must run after InitializeComponent, because it disables buttons that exist only once
            // the designer code has built them.
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// Admins whose RoleType is below 2 keep both export buttons. Any other admin keeps them
        /// only if RightCode contains GroupLogExprot; otherwise both the selected and the monthly
        /// export are disabled.
        /// </summary>
        private void setRight(SysAdmin sysAdmin)
        {
            if (sysAdmin.RoleType < 2)
            {
                return;
            }
            if (!sysAdmin.RightCode.Contains("GroupLogExprot"))
            {
                btnExportAll.Enabled = false;
                btnMonthExport.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the read-only id and name boxes from the child picked in the list dialog. Setting
        /// the id text fires txtStudentId_TextChanged, which enables the search button. A cancelled
        /// dialog or a null result leaves the previous child in place.
        /// </summary>
        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList frmStudentList = new FrmStudentList();
            if (frmStudentList.ShowDialog() == DialogResult.OK)
            {
                StudentInfo _studentInfo = frmStudentList.retuenStudentInfo;
                if (_studentInfo != null)
                {
                    txtStudentId.Text = _studentInfo.StudentId.ToString();
                    txtStudentName.Text = _studentInfo.StudentName.ToString();
                }
            }
        }

        /// <summary>
        /// Queries the current admin's class for the chosen child between the calendar's first and
        /// last selected day, then binds a fresh BindingList over the result. The id box is
        /// read-only and filled only from the picker, so Convert.ToInt32 sees a number, and the
        /// button stays disabled while the box is empty.
        /// </summary>
        private void btnFindStudent_Click(object sender, EventArgs e)
        {
            list = objGroupLogManager.GetGroupLog(Program.objCurrentAdmin.CurrentClassId, Convert.ToInt32(txtStudentId.Text),monthCalendar.SelectionStart,monthCalendar.SelectionEnd);
            BindingList<GroupLog> BindList = new BindingList<GroupLog>(list);
            dgvLogList.DataSource = BindList;
        }

        /// <summary>
        /// Shows the double-clicked row's log in the preview pane. The row's date is converted back
        /// to DateTime and matched against list, so when two logs share the same LoggingDate, the
        /// first one is always shown.
        /// </summary>
        private void dgvLogList_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvLogList.CurrentRow == null)
            {
                return;
            }
            DateTime dt = Convert.ToDateTime(dgvLogList.CurrentRow.Cells["LoggingDate"].Value);
            GroupLog groupLog = list.FirstOrDefault(b => b.LoggingDate == dt);
            if (groupLog != null)
            {
                richTextBox1.Clear();
                setRichText(richTextBox1, groupLog);
            }
        }

        /// <summary>
        /// Appends the log piece by piece; each Selection property set before an AppendText applies
        /// to the text appended next, so the order of setting font, alignment and indent before
        /// each append decides the layout. The sensory-training and group sections are written only
        /// when their content is non-empty, so a log with neither shows just the title and the date
        /// and name line.
        /// </summary>
        private void setRichText(RichTextBox richTextBox, GroupLog groupLog)
        {
            richTextBox.SelectionFont = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            richTextBox.SelectionAlignment = HorizontalAlignment.Center;
            richTextBox.AppendText("集体课康复日志" + "\n");
            richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12F, System.Drawing.FontStyle.Regular);
            richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            richTextBox.SelectionIndent = 60;
            // The weekday name comes from the zh-CN culture whatever the machine's culture is; the
            // run of spaces pushes the name toward the right of the line.
            string content = groupLog.LoggingDate.ToString("yyyy年MM月dd日") + " " + groupLog.LoggingDate.ToString("dddd", new CultureInfo("zh-CN"))
                            + "                           姓名：" + groupLog.StudentName +  "\n";
            richTextBox.AppendText(content);
            richTextBox.SelectionIndent = -60;
            if (!string.IsNullOrEmpty(groupLog.SiContent))
            {
                richTextBox.SelectionFont = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold);
                richTextBox.SelectionAlignment = HorizontalAlignment.Left;
                richTextBox.AppendText("\n组训课：" + "\n");
                richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12F, System.Drawing.FontStyle.Regular);
                richTextBox.SelectionIndent = 20;
                richTextBox.AppendText("《感觉统合课》 训练项目：" + groupLog.SiContent + "\n");
            }
            if (!string.IsNullOrEmpty(groupLog.GroupContent))
            {
                richTextBox.SelectionFont = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold);
                richTextBox.SelectionAlignment = HorizontalAlignment.Left;
                richTextBox.SelectionIndent = 0;
                richTextBox.AppendText("\n集体课：" + "\n");

                richTextBox.SelectionFont = new System.Drawing.Font("仿宋", 12F, System.Drawing.FontStyle.Regular);
                richTextBox.SelectionIndent = 20;
                richTextBox.AppendText(groupLog.GroupContent + "\n");
            }
        }

        /// <summary>
        /// Keeps the search button disabled whenever no child id is present.
        /// </summary>
        private void txtStudentId_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                btnFindStudent.Enabled = false;
                return;
            }
            btnFindStudent.Enabled = true;
        }

        /// <summary>
        /// Writes the given logs, in list order, into one A4 PDF at the path the user picks. The
        /// list must be non-empty, since First() supplies the suggested name; btnExportAll checks
        /// this. One log suggests a name with its full date; several suggest the first log's year
        /// and month plus the count, so three logs end in (3篇）. Cancelling the dialog returns
        /// without writing, and only IOException is caught and reported.
        /// </summary>
        private void ExportPdf(List<GroupLog> exprotList)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "PDF文件|*.pdf";
            saveFileDialog.Title = "保存为PDF文件";
            if (exprotList.Count == 1)
            {
                saveFileDialog.FileName = exprotList.First().StudentName + "[集体课康复日志]" + exprotList.First().LoggingDate.ToString("yyyy.MM.dd");
            }
            else
            {
                saveFileDialog.FileName = exprotList.First().StudentName + "[集体课康复日志]" + exprotList.First().LoggingDate.ToString("yyyy年MM月") + "("+exprotList.Count.ToString()+"篇）";
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                PdfDocument pdf = null;
                try
                {
                    CustomFontLoader cfl = new CustomFontLoader("https://fonts.example/Fonts/");
                    PdfFont htFont = cfl.HtFont;
                    PdfFont stFont = cfl.StFont;
                    PdfFont fsFont = cfl.FsFont;
                    pdf = new PdfDocument(new PdfWriter(saveFileDialog.FileName));
                    Document document = new Document(pdf, PageSize.A4);
                    // Registered before any content is added, so the footer handler runs at the
                    // end of every page, including the first.
                    pdf.AddEventHandler(PdfDocumentEvent.END_PAGE, new PageEndEventHandler());
                    //header标题
                    Paragraph header = new Paragraph("集体课康复日志")
                    .SetFont(stFont)
                    .SetFontSize(20)
                    .SetTextAlignment(iText.Layout.Properties.TextAlignment.CENTER);
                    document.Add(header);
                    //右上角图标
                    iText.Layout.Element.Image img = new iText.Layout.Element.Image(ImageDataFactory.Create("logo.PNG"))
                    .SetFixedPosition((int)(PageSize.A4.GetRight() - 100), PageSize.A4.GetTop() - 75);
                    // The fixed position puts the logo 100 points in from the right edge and 75
                    // below the top. It is added once, so it lands on the page being laid out at
                    // that moment, the first page.
                    document.Add(img);
                    // Each log is preceded by a horizontal rule, and a final rule after the loop
                    // closes the last log.
                    foreach (GroupLog groupLog in exprotList)
                    {
                        LineSeparator ls = new LineSeparator(new SolidLine()).SetMarginLeft(20f).SetMarginRight(20f);
                        document.Add(ls);
                        var paragraphs = GetPdf(groupLog, htFont, stFont, fsFont);
                        foreach (Paragraph paragraph in paragraphs)
                        {
                            document.Add(paragraph);
                        }
                    }
                    LineSeparator ls1 = new LineSeparator(new SolidLine()).SetMarginLeft(20f).SetMarginRight(20f);
                    document.Add(ls1);
                    // The sign-off paragraph reports the number of exported logs as the day count,
                    // followed by lines for the parent and the responsible therapist to sign.
                    header = new Paragraph(string.Format("\n 此次组训和集体课康复日志共计{0}天，我已确认。\n家长：\n责任冶疗师：",exprotList.Count))
                    .SetFont(fsFont)
                    .SetFontSize(12)
                    .SetTextAlignment(TextAlignment.LEFT)
                    .SetMarginLeft(40); ;
                    document.Add(header);
                    // Closing the document finishes writing the file; the success message appears
                    // only after that succeeds.
                    document.Close();
                    MessageBox.Show("PDF文件导出成功！", "信息提示");
                }
                catch (IOException ioEx)
                {
                    // Two specific HResult values get their own messages, one saying the target
                    // PDF is open and one telling the user to delete the font files; any other
                    // IOException shows its own message text.
                    if (ioEx.HResult == -2147024864)
                    {
                        MessageBox.Show("当前PDF文件已经打开，不能导出，请关闭这个文件！", "错误提示");
                    }
                    else if (ioEx.HResult == -2147024858)
                    {
                        MessageBox.Show("字体文件损坏，请删除程序FONT目录下所有字体文件！", "错误提示");
                    }
                    else
                    {
                        MessageBox.Show("导出PDF文件发生错误！" + ioEx.Message, "错误提示");
                    }
                }
                finally
                {
                    if (pdf != null && !pdf.IsClosed())
                    {
                        try
                        {
                            pdf.Close();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one log's paragraphs for ExportPdf. It always adds a bold 14-point date and name
        /// line, then a bold heading and an indented body for each of the sensory-training and
        /// group sections whose content is non-empty. The result therefore always has one, three or
        /// five paragraphs.
        /// </summary>
        private List<Paragraph> GetPdf(GroupLog groupLog, PdfFont htfont, PdfFont stfont, PdfFont fsfont)
        {
            List<Paragraph> paragraphs = new List<Paragraph> { };
            string tdayaa = groupLog.LoggingDate.ToString("yyyy年MM月dd日") + " " + groupLog.LoggingDate.ToString("dddd", new CultureInfo("zh-CN"));
            Paragraph paragraph = new Paragraph("\n" + tdayaa + "                     姓名：" + groupLog.StudentName + " \n")
                .SetFont(fsfont)
                .SetFontSize(14)
                .SetBold()
                .SetTextAlignment(TextAlignment.LEFT)
                .SetMarginLeft(40);
            paragraphs.Add(paragraph);
            if (!string.IsNullOrEmpty(groupLog.SiContent))
            {
                paragraph = new Paragraph("组训课：")
                .SetFont(fsfont)
                .SetFontSize(12)
                .SetBold()
                .SetMarginLeft(20)
                .SetTextAlignment(TextAlignment.LEFT);
                paragraphs.Add(paragraph);
                paragraph = new Paragraph("《感觉统合课》 训练项目："+groupLog.SiContent+"")
               .SetFont(fsfont)
               .SetFontSize(12)
               .SetTextAlignment(TextAlignment.LEFT)
               .SetFirstLineIndent(24)
               .SetMarginLeft(20)
               .SetMarginRight(20);
                paragraphs.Add(paragraph);
            }
            if (!string.IsNullOrEmpty(groupLog.GroupContent))
            {
                paragraph = new Paragraph("集体课：")
                .SetFont(fsfont)
                .SetFontSize(12)
                .SetBold()
                .SetMarginLeft(20)
                .SetTextAlignment(TextAlignment.LEFT);
                paragraphs.Add(paragraph);
                paragraph = new Paragraph(groupLog.GroupContent + "")
               .SetFont(fsfont)
               .SetFontSize(12)
               .SetTextAlignment(TextAlignment.LEFT)
               .SetMarginLeft(40).SetMarginRight(20)
               .SetMarginBottom(1.1f);
                paragraphs.Add(paragraph);
            }
            return paragraphs;
        }

        /// <summary>
        /// Draws the footer on every page as it is finished. The canvas is opened on a new content
        /// stream placed before the page's own, so the rule and the text lie underneath the page
        /// content.
        /// </summary>
        private class PageEndEventHandler : IEventHandler
        {
            public void HandleEvent(Event @event)
            {
                // The font is loaded again for every page rather than shared with ExportPdf.
                PdfFont font = new CustomFontLoader("https://fonts.example/Fonts/").FsFont;
                PdfDocumentEvent docEvent = (PdfDocumentEvent)@event;
                PdfDocument pdfDoc = docEvent.GetDocument();
                PdfPage page = docEvent.GetPage();
                PdfCanvas canvas = new PdfCanvas(page.NewContentStreamBefore(), page.GetResources(), pdfDoc);
                // The horizontal rule runs from x 60 to 540 at y 35. The footer text starts 130
                // points left of the page centre at y 25, which on A4 (595 points wide) is about x
                // 167.5.
                iText.Kernel.Geom.Rectangle pageSize = page.GetPageSize();
                //绘制横线
                canvas.MoveTo(60, 35).LineTo(540, 35).SetLineWidth(1).Stroke();
                //追加页脚
                canvas.BeginText()
                    .SetFontAndSize(font, 9)
                    .MoveText((double)(pageSize.GetLeft() + pageSize.GetRight()) / 2 - 130, 25)
                    .ShowText(Program.objCurrentAdmin.HeardName)
                    .EndText();
                canvas.Release();
            }
        }

        /// <summary>
        /// Sets every loaded log's CheckId to the box's state and rebinds a new BindingList so the
        /// grid redraws the checkboxes. Before any search, list is empty and nothing changes.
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
                BindingList<GroupLog> BindList = new BindingList<GroupLog>(list);
                dgvLogList.DataSource = BindList;
            }
        }

        /// <summary>
        /// Acts only on clicks in the checkbox column (index 0). The clicked row's log is found by
        /// date, as in the double-click handler, and its CheckId is set to the inverse of the
        /// cell's EditedFormattedValue.
        /// </summary>
        private void dgvLogList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvLogList.CurrentRow == null)
            {
                return;
            }
            if (dgvLogList.CurrentCell.ColumnIndex == 0)
            {
                DataGridViewCheckBoxCell cbCell = dgvLogList.CurrentRow.Cells["CheckId"] as DataGridViewCheckBoxCell;
                if (cbCell.EditedFormattedValue != null)
                {
                    DateTime dt = Convert.ToDateTime(dgvLogList.CurrentRow.Cells["LoggingDate"].Value);
                    GroupLog groupLog = list.FirstOrDefault(b => b.LoggingDate == dt);
                    if (groupLog != null)
                    {
                        if ((bool)cbCell.EditedFormattedValue)
                        {
                            groupLog.CheckId = false;
                        }
                        else
                        {
                            groupLog.CheckId = true;
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Exports only the checked logs. FindAll never returns null, so the message shows when
        /// nothing is checked or no search has loaded logs.
        /// </summary>
        private void btnExportAll_Click(object sender, EventArgs e)
        {
            List<GroupLog> groupLogs = list.FindAll(b => b.CheckId);
            if (groupLogs == null || groupLogs.Count == 0)
            {
                MessageBox.Show("没有要导出的日志","信息提示");
                return;
            }
            ExportPdf(groupLogs);
        }

        /// <summary>
        /// Opens the monthly export dialog modally; this form waits until it closes.
        /// </summary>
        private void btnMonthExport_Click(object sender, EventArgs e)
        {
            FrmMonthGroupExprot frmMonthGroupLog = new FrmMonthGroupExprot();
            frmMonthGroupLog.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The calendar allows up to 100 selected days, which bounds the range the
        /// search can query. The select-all box starts checked, and the search button starts
        /// disabled until an id arrives.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnFindStudent = new System.Windows.Forms.Button();
            this.btnAddStudent = new System.Windows.Forms.Button();
            this.txtStudentId = new System.Windows.Forms.TextBox();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.dgvLogList = new System.Windows.Forms.DataGridView();
            this.CheckId = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LoggingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SiContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.btnExportAll = new System.Windows.Forms.Button();
            this.ckbSelectAll = new System.Windows.Forms.CheckBox();
            this.btnMonthExport = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnFindStudent);
            this.groupBox1.Controls.Add(this.btnAddStudent);
            this.groupBox1.Controls.Add(this.txtStudentId);
            this.groupBox1.Controls.Add(this.txtStudentName);
            this.groupBox1.Location = new System.Drawing.Point(456, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(173, 111);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询";
            // 
            // btnFindStudent
            // 
            this.btnFindStudent.Enabled = false;
            this.btnFindStudent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindStudent.Location = new System.Drawing.Point(15, 72);
            this.btnFindStudent.Name = "btnFindStudent";
            this.btnFindStudent.Size = new System.Drawing.Size(152, 32);
            this.btnFindStudent.TabIndex = 2;
            this.btnFindStudent.Text = "查找集体课日志";
            this.btnFindStudent.UseVisualStyleBackColor = true;
            this.btnFindStudent.Click += new System.EventHandler(this.btnFindStudent_Click);
            // 
            // btnAddStudent
            // 
            this.btnAddStudent.Location = new System.Drawing.Point(15, 15);
            this.btnAddStudent.Name = "btnAddStudent";
            this.btnAddStudent.Size = new System.Drawing.Size(152, 25);
            this.btnAddStudent.TabIndex = 10;
            this.btnAddStudent.Text = "显示儿童列表";
            this.btnAddStudent.UseVisualStyleBackColor = true;
            this.btnAddStudent.Click += new System.EventHandler(this.btnAddStudent_Click);
            // 
            // txtStudentId
            // 
            this.txtStudentId.Location = new System.Drawing.Point(15, 44);
            this.txtStudentId.Name = "txtStudentId";
            this.txtStudentId.ReadOnly = true;
            this.txtStudentId.Size = new System.Drawing.Size(75, 21);
            this.txtStudentId.TabIndex = 8;
            this.txtStudentId.TextChanged += new System.EventHandler(this.txtStudentId_TextChanged);
            // 
            // txtStudentName
            // 
            this.txtStudentName.Location = new System.Drawing.Point(96, 43);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.ReadOnly = true;
            this.txtStudentName.Size = new System.Drawing.Size(71, 21);
            this.txtStudentName.TabIndex = 9;
            // 
            // monthCalendar
            // 
            this.monthCalendar.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.monthCalendar.Location = new System.Drawing.Point(1, 6);
            this.monthCalendar.MaxSelectionCount = 100;
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 13;
            // 
            // dgvLogList
            // 
            this.dgvLogList.AllowUserToAddRows = false;
            this.dgvLogList.AllowUserToDeleteRows = false;
            this.dgvLogList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvLogList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLogList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckId,
            this.LoggingDate,
            this.SiContent,
            this.GroupContent});
            this.dgvLogList.Location = new System.Drawing.Point(12, 198);
            this.dgvLogList.Name = "dgvLogList";
            this.dgvLogList.RowTemplate.Height = 23;
            this.dgvLogList.Size = new System.Drawing.Size(623, 551);
            this.dgvLogList.TabIndex = 15;
            this.dgvLogList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLogList_CellContentClick);
            this.dgvLogList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLogList_CellContentDoubleClick);
            // 
            // CheckId
            // 
            this.CheckId.DataPropertyName = "CheckId";
            this.CheckId.HeaderText = "选择";
            this.CheckId.Name = "CheckId";
            this.CheckId.Width = 70;
            // 
            // LoggingDate
            // 
            this.LoggingDate.DataPropertyName = "LoggingDate";
            this.LoggingDate.HeaderText = "日志时间";
            this.LoggingDate.Name = "LoggingDate";
            // 
            // SiContent
            // 
            this.SiContent.DataPropertyName = "SiContent";
            this.SiContent.HeaderText = "感统";
            this.SiContent.Name = "SiContent";
            // 
            // GroupContent
            // 
            this.GroupContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GroupContent.DataPropertyName = "GroupContent";
            this.GroupContent.HeaderText = "集体课";
            this.GroupContent.Name = "GroupContent";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(641, 6);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(531, 743);
            this.richTextBox1.TabIndex = 22;
            this.richTextBox1.Text = "";
            // 
            // btnExportAll
            // 
            this.btnExportAll.Location = new System.Drawing.Point(510, 158);
            this.btnExportAll.Name = "btnExportAll";
            this.btnExportAll.Size = new System.Drawing.Size(83, 28);
            this.btnExportAll.TabIndex = 26;
            this.btnExportAll.Text = "批量导出";
            this.btnExportAll.UseVisualStyleBackColor = true;
            this.btnExportAll.Click += new System.EventHandler(this.btnExportAll_Click);
            // 
            // ckbSelectAll
            // 
            this.ckbSelectAll.AutoSize = true;
            this.ckbSelectAll.Checked = true;
            this.ckbSelectAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSelectAll.Location = new System.Drawing.Point(456, 165);
            this.ckbSelectAll.Name = "ckbSelectAll";
            this.ckbSelectAll.Size = new System.Drawing.Size(48, 16);
            this.ckbSelectAll.TabIndex = 25;
            this.ckbSelectAll.Text = "全选";
            this.ckbSelectAll.UseVisualStyleBackColor = true;
            this.ckbSelectAll.CheckedChanged += new System.EventHandler(this.ckbSelectAll_CheckedChanged);
            // 
            // btnMonthExport
            // 
            this.btnMonthExport.Location = new System.Drawing.Point(457, 12);
            this.btnMonthExport.Name = "btnMonthExport";
            this.btnMonthExport.Size = new System.Drawing.Size(172, 28);
            this.btnMonthExport.TabIndex = 26;
            this.btnMonthExport.Text = "按月批量导出";
            this.btnMonthExport.UseVisualStyleBackColor = true;
            this.btnMonthExport.Click += new System.EventHandler(this.btnMonthExport_Click);
            // 
            // FrmGroupLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.btnMonthExport);
            this.Controls.Add(this.btnExportAll);
            this.Controls.Add(this.ckbSelectAll);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.dgvLogList);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.monthCalendar);
            this.Name = "FrmGroupLog";
            this.Text = "FrmGroupLog";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
