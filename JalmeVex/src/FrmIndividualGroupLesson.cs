/*
 * Lets staff review a class's group lesson plans. The form loads plans for the current class over
 * the calendar's selected range into a shared list that is bound to the grid, filtered by a
 * review-state code taken from the radio buttons. Row checkboxes set each plan's SelectId, and the
 * pass, fail and export buttons act on the plans in that list whose SelectId is 1. Passing or
 * failing writes the new state through the manager and rebinds the grid. Exporting builds one PDF
 * with a page group per plan, while a page-end handler draws a footer rule and text on every page.
 */
using BLL;
using Common;
using Models;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Document = iText.Layout.Document;
using Font = System.Drawing.Font;
using Style = iText.Layout.Style;

namespace JalmeVex
{
    public partial class FrmIndividualGroupLesson : Form
    {
        /// <summary>
        /// One manager instance serves the whole form for loading, state updates, detail text and
        /// the domain label table used by GetPdf.
        /// </summary>
        private IndividualGroupLessonManager objIndividualGroupLessonManager = new IndividualGroupLessonManager();
        public FrmIndividualGroupLesson()
        {
            InitializeComponent();
            DataGridViewStyle.DgvCheckBoxColumns(dgvGroupLesson);
            // Defaults the calendar to the first day of the current month through today, and loads
            // with state 0. GetState also returns 0 when only the default radNew button is
            // checked, so the first view matches pressing Find without changing anything.
            DateTime dtNow = DateTime.Now;
            cdrMonth.SelectionStart = new DateTime(dtNow.Year,dtNow.Month,1);
            cdrMonth.SelectionEnd = dtNow;
            // Columns are defined in the designer with DataPropertyName, so turning off
            // auto-generation keeps the grid from adding a column for every property.
            dgvGroupLesson.AutoGenerateColumns = false;
            list = objIndividualGroupLessonManager.GetClassIndividualGroupLesson(Program.objCurrentAdmin.CurrentClassId, 0, cdrMonth.SelectionStart, cdrMonth.SelectionEnd);
            // The BindingList wraps the same list object, so the grid shows exactly the plan
            // objects that the handlers read and change through list.
            BindingList<IndividualGroupLesson> list1 = new BindingList<IndividualGroupLesson>(list);
            dgvGroupLesson.DataSource = list1;
        }
        /// <summary>
        /// Shared by every handler: selection, state changes and export all read this list, and
        /// Find replaces it.
        /// </summary>
        List<IndividualGroupLesson> list;
        /// <summary>
        /// Maps the radio buttons to the state code passed to the manager: passed 1, failed -1, all
        /// 2, and 0 when none of those three is checked, which includes the default radNew.
        /// </summary>
        int GetState()
        {
            if(radQualified.Checked)
            {
                return 1;
            }
            else if (radUnQualified.Checked)
            {
                return  -1;
            }
            else if (radAll.Checked)
            {
                return 2;
            }
            else { return 0; }
        }
        private void btnFind_Click(object sender, EventArgs e)
        {
     
            // Later actions read only this new list, so marks made on the previous results no
            // longer count.
            list = objIndividualGroupLessonManager.GetClassIndividualGroupLesson(Program.objCurrentAdmin.CurrentClassId, GetState(),cdrMonth.SelectionStart, cdrMonth.SelectionEnd);
            BindingList<IndividualGroupLesson> list1 = new BindingList<IndividualGroupLesson>(list);
            dgvGroupLesson.DataSource = list1;
        }

        private void dgvGroupLesson_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Guard for an empty grid, where no row is current.
            if (dgvGroupLesson.CurrentRow == null) { return; }
            // Index 1 is the SelectId checkbox column in the Columns order; clicks on other
            // columns neither select a plan nor show its details.
            if (dgvGroupLesson.CurrentCell.ColumnIndex == 1)
            {
                DataGridViewCheckBoxCell ckbC = dgvGroupLesson.CurrentRow.Cells["SelectId"] as DataGridViewCheckBoxCell;
                if (ckbC != null && ckbC.EditedFormattedValue != null)
                {
                    // Finds the plan by the hidden ID column rather than by row index, so the
                    // match still holds after the grid has been sorted by a header click.
                    IndividualGroupLesson individualGroupLesson = list.FirstOrDefault(b => b.IndividualGroupLessonId == Convert.ToInt32(dgvGroupLesson.CurrentRow.Cells["IndividualGroupLessonId"].Value));
                    if (individualGroupLesson != null)
                    {
                        rtxGroupLesson.Clear();
                        // A true edited value sets SelectId to 0 and leaves the detail box
                        // cleared. Otherwise SelectId becomes 1 and the manager writes that plan
                        // into the box, so the box shows only the plan most recently selected.
                        if (Convert.ToBoolean(ckbC.EditedFormattedValue))
                        {
                            individualGroupLesson.SelectId = 0;
                        }
                        else
                        {
                            individualGroupLesson.SelectId = 1;
                            objIndividualGroupLessonManager.setRichText(rtxGroupLesson, individualGroupLesson);
                        }
                    }
                }
            }

        }

        private void dgvGroupLesson_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewStyle.SortDataView(sender, e);
        }

        private void btnQualified_Click(object sender, EventArgs e)
        {
            // The Select lambda sets IndividualState on the shared list objects themselves, so the
            // new state is in memory once ToList runs, before the manager is called.
            List<IndividualGroupLesson> individualGroupLessonList = list.Where(lesson => lesson.SelectId == 1).Select(lesson =>
            {
                lesson.IndividualState = 1;
                return lesson;
            }).ToList();
            // Only the selected plans go to the manager; a new BindingList over the whole list
            // then makes the grid reread every row.
            if (individualGroupLessonList.Count > 0)
            {
                objIndividualGroupLessonManager.UpdateIndividualState(individualGroupLessonList);
                BindingList<IndividualGroupLesson> list1 = new BindingList<IndividualGroupLesson>(list);
                dgvGroupLesson.DataSource = list1;
            }
            else
            {
                MessageBox.Show("没有选中的记录", "信息提示");
            }


        }

        private void btnUnqualified_Click(object sender, EventArgs e)
        {
            // Same flow as the pass button, with state -1.
            List<IndividualGroupLesson> individualGroupLessonList = list.Where(lesson => lesson.SelectId == 1).Select(lesson =>
            {
                lesson.IndividualState = -1;
                return lesson;
            }).ToList();
            if (individualGroupLessonList.Count > 0)
            {
                objIndividualGroupLessonManager.UpdateIndividualState(individualGroupLessonList);
                BindingList<IndividualGroupLesson> list1 = new BindingList<IndividualGroupLesson>(list);
                dgvGroupLesson.DataSource = list1;
            }
            else
            {
                MessageBox.Show("没有选中的记录", "信息提示");
            }
        }

        private void btnBulkExport_Click(object sender, EventArgs e)
        {
            // Export order follows list, not the grid's current sort order.
            List<IndividualGroupLesson> exprotList= list.Where(b => b.SelectId == 1).ToList(); ;
            if (exprotList.Count>0)
            {
                ExportPdf(exprotList);
            }
            else
            {
                MessageBox.Show("没有选中的记录", "信息提示");
            }
        }

        /// <summary>
        /// Asks for a file name, then writes each plan as a title, logo, rule and the paragraphs
        /// from GetPdf, with a page break between plans but not after the last.
        /// </summary>
        private void ExportPdf(List<IndividualGroupLesson> exprotList)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "PDF文件|*.pdf";
            saveFileDialog.Title = "保存为PDF文件";
            // With one plan, the default name carries its date and lesson name. With several, it
            // carries the first plan's year and month and the count, so three plans give a name
            // ending in the count 3.
            if (exprotList.Count==1)
            {
                saveFileDialog.FileName = Program.objCurrentAdmin.SchoolName + Program.objCurrentAdmin.CurrentClassName+exprotList.First().UserDate.ToString("yyyy.MM.dd") + "集体课教案[" + exprotList.First().GroupLessonDbName + "]";
      
            }
            else
            {
                saveFileDialog.FileName = Program.objCurrentAdmin.SchoolName + Program.objCurrentAdmin.CurrentClassName + exprotList.First().UserDate.ToString("yyyy年MM月") + "集体课教案(" + exprotList.Count.ToString() + "篇）";
            }

            // Cancelling the dialog exports nothing and shows no message.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Document document = null;
                try
                {
                    CustomFontLoader fonts = new CustomFontLoader("https://files.example/Fonts/");
                    var htfont = fonts.HtFont;
                    // stfont sets the page title, and fsfont sets all text built by GetPdf.
                    var stfont = fonts.StFont;
                    var fsfont = fonts.FsFont;

                    iText.Kernel.Pdf.PdfDocument pdfDoc = new iText.Kernel.Pdf.PdfDocument(new iText.Kernel.Pdf.PdfWriter(saveFileDialog.FileName));
                    document = new Document(pdfDoc, iText.Kernel.Geom.PageSize.A4);
                    // Registered before any content is added, so the footer handler runs for every
                    // finished page, including the last one, which is ended by document.Close.
                    pdfDoc.AddEventHandler(iText.Kernel.Events.PdfDocumentEvent.END_PAGE, new PageEndEventHandler());
                    foreach (var individualGroupLesson in exprotList)
                    {
                        iText.Layout.Element.Paragraph title = new iText.Layout.Element.Paragraph("集体课教案").SetFont(stfont).SetFontSize(20).SetTextAlignment(iText.Layout.Properties.TextAlignment.CENTER);
                        document.Add(title);
                        // A4 is 595 by 842 points, so the logo's lower-left corner sits near x
                        // 495, y 767. The int cast only truncates the right edge. A fixed position
                        // keeps the logo out of the text flow, on the page where this plan starts.
                        var image = new iText.Layout.Element.Image(iText.IO.Image.ImageDataFactory.Create("logo.PNG")).SetFixedPosition((int)iText.Kernel.Geom.PageSize.A4.GetRight() - 100, iText.Kernel.Geom.PageSize.A4.GetTop() - 75);
                        document.Add(image);
                        //分割线
                        iText.Layout.Element.LineSeparator ls = new iText.Layout.Element.LineSeparator(new iText.Kernel.Pdf.Canvas.Draw.SolidLine()).SetMarginLeft(20).SetMarginRight(20);
                        document.Add(ls);
                        List<iText.Layout.Element.Paragraph> elements = GetPdf(individualGroupLesson, htfont, stfont, fsfont);
                        foreach (iText.Layout.Element.Paragraph element in elements)
                        {
                            document.Add(element);
                        }
                        // Compared by reference with the last plan, so only the final plan has no
                        // page break after it, and each plan starts on a fresh page.
                        if (individualGroupLesson != exprotList.Last())
                        {
                            //插入分离符
                            document.Add(new iText.Layout.Element.AreaBreak());
                        }
                    }

                    // Closing the document also closes the PdfDocument and writer, which finishes
                    // the file; the success message follows only a completed close.
                    document.Close();
                    document = null;
                    MessageBox.Show("PDF文件导出成功！", "信息提示");
                }
                catch (IOException ex)
                {
                    // Only IOException is handled. This one HResult value gets a message asking
                    // the user to close the open file, and any other value shows the exception
                    // text.
                    if (ex.HResult == -2147024864)
                    {
                        MessageBox.Show("当前PDF文件已经打开，不能导出，请关闭这个文件！", "错误提示");
                    }
                    else
                    {
                        MessageBox.Show("导出PDF文件发生错误！" + ex.Message, "错误提示");
                    }
                }
                finally
                {
                    if (document != null)
                    {
                        try
                        {
                            document.Close();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the body paragraphs for one plan in print order: header line, a service-content
        /// checklist in three tiers, then the objectives, preparation and process sections.
        /// Headings are size 14 bold at margin 20, and body text is size 12 at margin 40.
        /// </summary>
        private List<iText.Layout.Element.Paragraph> GetPdf(IndividualGroupLesson individualGroupLesson, iText.Kernel.Font.PdfFont htfont, iText.Kernel.Font.PdfFont stfont, iText.Kernel.Font.PdfFont fsfont)
        {
            var elements = new List<iText.Layout.Element.Paragraph>();
            iText.Layout.Element.Paragraph title;
            //创建一个段落
            //课题
            title = new iText.Layout.Element.Paragraph("课题：" + individualGroupLesson.GroupLessonDbName + "(" + individualGroupLesson.GroupLessonDbTypeName + "领域)" + "   教师：" + individualGroupLesson.TeacherName + "    上课时间：" + individualGroupLesson.UserDate.ToString("yyyy年MM月dd日") + "\n").SetFont(fsfont).SetFontSize(12).SetTextAlignment(iText.Layout.Properties.TextAlignment.LEFT).SetMarginLeft(40);
            elements.Add(title);
            //服务内容
            title = new iText.Layout.Element.Paragraph("服务内容").SetFont(fsfont).SetFontSize(14).SetBold().SetMarginLeft(20).SetTextAlignment(iText.Layout.Properties.TextAlignment.LEFT);
            elements.Add(title);

            // Domain is a bit set indexed like strDomains: a set bit i prints a check mark before
            // label i, and a clear bit prints an empty box. For Domain 5, bits 0 and 2 are set, so
            // the first and third labels of this tier are checked.
            string domain = "一阶亲子：";
            for (int i = 0; i < 8; i++)
            {
                bool b = (individualGroupLesson.Domain & (1 << i)) != 0;
                domain += (b ? "√" : "□") + objIndividualGroupLessonManager.strDomains[i] + "  ";
                // A line break after index 3 puts four labels on the first line of this tier.
                if (i == 3)
                {
                    domain += "\n";
                }
            }
            // A first-line indent of -60 with margin 100 starts the tier label at 40 and aligns
            // wrapped lines at 100, giving a hanging indent.
            title = new iText.Layout.Element.Paragraph(domain).SetFont(fsfont).SetFontSize(12).SetTextAlignment(iText.Layout.Properties.TextAlignment.LEFT).SetFirstLineIndent(-60).SetMarginLeft(100).SetMarginRight(20);
            elements.Add(title);
            domain = "二阶组训：";
            // The second tier covers bits 8 to 16 and breaks after 11, so four labels share its
            // first line.
            for (int i = 8; i < 17; i++)
            {
                bool b = (individualGroupLesson.Domain & (1 << i)) != 0;
                domain += (b ? "√" : "□") + objIndividualGroupLessonManager.strDomains[i] + "  ";
                if (i == 11)
                {
                    domain += "\n";
                }
            }
            title = new iText.Layout.Element.Paragraph(domain).SetFont(fsfont).SetFontSize(12).SetTextAlignment(iText.Layout.Properties.TextAlignment.LEFT).SetFirstLineIndent(-60).SetMarginLeft(100).SetMarginRight(20);
            elements.Add(title);
            domain = "三阶集体：";
            // The third tier runs from bit 17 to the end of strDomains, so its size follows that
            // array; it breaks after index 20.
            for (int i = 17; i < objIndividualGroupLessonManager.strDomains.Count(); i++)
            {
                bool b = (individualGroupLesson.Domain & (1 << i)) != 0;
                domain += (b ? "√" : "□") + objIndividualGroupLessonManager.strDomains[i] + "  ";
                if (i == 20)
                {
                    domain += "\n";
                }
            }
            title = new iText.Layout.Element.Paragraph(domain).SetFont(fsfont).SetFontSize(12).SetTextAlignment(iText.Layout.Properties.TextAlignment.LEFT).SetFirstLineIndent(-60).SetMarginLeft(100).SetMarginRight(20);
            elements.Add(title);


            //训练标题
            title = new iText.Layout.Element.Paragraph("训练目标").SetFont(fsfont).SetFontSize(14).SetBold().SetMarginLeft(20).SetTextAlignment(iText.Layout.Properties.TextAlignment.LEFT);
            elements.Add(title);
            title = new iText.Layout.Element.Paragraph(individualGroupLesson.TrainingObjectives + "\n").SetFont(fsfont).SetFontSize(12).SetMarginLeft(40).SetMarginRight(20);
            elements.Add(title);

            title = new iText.Layout.Element.Paragraph("训练准备").SetFont(fsfont).SetFontSize(14).SetBold().SetMarginLeft(20).SetTextAlignment(iText.Layout.Properties.TextAlignment.LEFT);
            elements.Add(title);
            title = new iText.Layout.Element.Paragraph(individualGroupLesson.TrainingMaterials + "\n").SetFont(fsfont).SetFontSize(12).SetMarginLeft(40).SetMarginRight(20);
            elements.Add(title);

            title = new iText.Layout.Element.Paragraph("训练过程").SetFont(fsfont).SetFontSize(14).SetBold().SetMarginLeft(20).SetTextAlignment(iText.Layout.Properties.TextAlignment.LEFT);
            elements.Add(title);
            title = new iText.Layout.Element.Paragraph(individualGroupLesson.TrainingProcess + "\n").SetFont(fsfont).SetFontSize(12).SetMarginLeft(40).SetMarginRight(20);
            elements.Add(title);

            return elements;
        }

        private class PageEndEventHandler : iText.Kernel.Events.IEventHandler
        {
            /// <summary>
            /// Called for each ending page. It draws on a content stream placed before the page's
            /// own content, so the footer lies underneath anything the layout wrote there.
            /// </summary>
            public void HandleEvent(iText.Kernel.Events.Event @event)
            {
                // The handler holds no fields, so the font is loaded anew on each page event.
                CustomFontLoader fonts = new CustomFontLoader("https://files.example/Fonts/");
                iText.Kernel.Font.PdfFont font = fonts.FsFont;
                iText.Kernel.Events.PdfDocumentEvent docEvent = (iText.Kernel.Events.PdfDocumentEvent)@event;
                iText.Kernel.Pdf.PdfDocument pdfDoc = docEvent.GetDocument();
                iText.Kernel.Pdf.PdfPage page = docEvent.GetPage();
                iText.Kernel.Pdf.Canvas.PdfCanvas pageCanvas = new iText.Kernel.Pdf.Canvas.PdfCanvas(page.NewContentStreamBefore(), page.GetResources(), pdfDoc);
                // The rule runs from x 60 to 540 at y 35, inside A4's 595-point width.
                iText.Kernel.Geom.Rectangle rectangle = page.GetPageSize();

                //底部横线
                pageCanvas.MoveTo(60, 35)
                .LineTo(540, 35)
                .SetLineWidth(1)
                .Stroke();

                // The text starts 130 points left of the page centre, which is x 167.5 on A4, with
                // its baseline at 25, below the rule.
                pageCanvas.BeginText()
                    .SetFontAndSize(font, 9)
                    .MoveText((rectangle.GetLeft() + rectangle.GetRight()) / 2f - 130, 25)
                    .ShowText(Program.objCurrentAdmin.HeardName)
                    .EndText();
                pageCanvas.Release();
            }
        }

        /// <summary>
        /// Sets every row's checkbox cell to 1 or 0, matching the column's TrueValue and
        /// FalseValue. Only rows from the last load are in the grid, so only those are affected.
        /// </summary>
        private void ckbAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvGroupLesson.Rows)
            {
                row.Cells["SelectID"].Value = ckbAll.Checked ? 1 : 0;
            }
        }
    }
}
