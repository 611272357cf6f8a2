/*
 * Shows, for a chosen day and the current class, each child's sessions and two kinds of therapy
 * log in a grid, then checks the rows against an imported attendance list. The constructor and the
 * show button fetch the same DataTable from the log manager. Import ticks the matched rows in an
 * extra unbound column and turns the others red. Export writes what the grid holds, ticks
 * included, to an .xlsx file.
 */
using BLL;
using Common;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmLogAndCall : Form
    {
        /// <summary>
        /// Both the constructor and the show button use this manager to fetch the day's table for
        /// the current class.
        /// </summary>
        RehabilitationLogManager logManager = new RehabilitationLogManager();
        public FrmLogAndCall()
        {
            InitializeComponent();
            // The form opens on yesterday, and the grid is filled for that day straight away.
            dateTimePicker.Value = DateTime.Now.AddDays(-1);
            DataTable dt = logManager.GetLogAndCallDt(dateTimePicker.Value, Program.objCurrentAdmin.CurrentClassId);
            dgvLogAndCall.DataSource = dt;
            //动态添加考勤数据列
            var checkBoxColumn = new DataGridViewCheckBoxColumn();
            checkBoxColumn.HeaderText = "考勤";
            checkBoxColumn.Name = "checkBoxColumn";
            // Index 2 puts the tick column after ID and name. The column is unbound, so its values
            // live only in the grid rows, not in the DataTable.
            dgvLogAndCall.Columns.Insert(2, checkBoxColumn);

        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Rebinding builds new rows, so ticks and red marks from an earlier comparison are
            // cleared.
            DataTable dt = logManager.GetLogAndCallDt(dateTimePicker.Value, Program.objCurrentAdmin.CurrentClassId);
            dgvLogAndCall.DataSource = dt;
        }

        private void dgvLogAndCall_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridViewStyle.DgvRowPostPaint(dgvLogAndCall, e);
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            using (FrmExcelImport frmExcelImport = new FrmExcelImport())
            {
                if (frmExcelImport.ShowDialog() == DialogResult.OK)
                {
                    List<string> studentNames = frmExcelImport.studentNames;
                    foreach (DataGridViewRow row in dgvLogAndCall.Rows)
                    {
                        // The whole name string must match exactly. Grid rows missing from the sheet
                        // turn red, and extra names in the sheet are ignored.
                        if (studentNames.Contains(row.Cells["儿童姓名"].Value.ToString()))
                        {
                            row.Cells["checkBoxColumn"].Value = true;
                            row.DefaultCellStyle.BackColor = Color.Empty;
                        }
                        else
                        {
                            row.Cells["checkBoxColumn"].Value = null;
                            row.DefaultCellStyle.BackColor = Color.Red;
                        }
                    }
                }
            }
        }

        private void btnExprot_Click(object sender, EventArgs e)
        {
            if (dgvLogAndCall.Rows.Count == 0)
            {
                MessageBox.Show("没有数据可以导出", "信息提示");
                return;
            }
            XSSFWorkbook xSSFWorkbook = new XSSFWorkbook();
            ISheet sheet = xSSFWorkbook.CreateSheet("点名和考勤比对");
            try
            {
                IRow headerRow = sheet.CreateRow(0);
                // Header row 0 takes each column's caption in collection order, including the tick
                // column.
                for (int i = 0; i < dgvLogAndCall.Columns.Count; i++)
                {
                    headerRow.CreateCell(i).SetCellValue(dgvLogAndCall.Columns[i].HeaderText);
                }

                for (int i = 0; i < dgvLogAndCall.Rows.Count; i++)
                {
                    IRow dataRow = sheet.CreateRow(i + 1);
                    for (int j = 0; j < dgvLogAndCall.Columns.Count; j++)
                    {
                        // Every cell is written as text. A ticked box becomes "True", an unticked
                        // one stays null and becomes an empty string, and the red row colours are
                        // not carried over.
                        dataRow.CreateCell(j).SetCellValue(new XSSFRichTextString(dgvLogAndCall.Rows[i].Cells[j].Value?.ToString() ?? ""));
                    }
                }
                SaveFileDialog sFileDialog = new SaveFileDialog();
                // The suggested name joins the long date string, a fixed label and the class name
                // with hyphens.
                sFileDialog.FileName = dateTimePicker.Value.ToLongDateString() + "-点名和考勤比对-" + Program.objCurrentAdmin.CurrentClassName;
                //保存文件类型为 .xlsx
                sFileDialog.DefaultExt = ".xlsx";
                if (sFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create overwrites any existing file of that name.
                    using (FileStream fs = new FileStream(sFileDialog.FileName, FileMode.Create, FileAccess.Write))
                    {
                        xSSFWorkbook.Write(fs, false);
                    }
                    MessageBox.Show("数据导出成功!", "信息提示");
                }
            }
            catch (Exception ex)
            {
                // Errors from building the workbook and from writing the file both end here and
                // are shown, not thrown.
                MessageBox.Show("数据导出失败!" + ex.Message, "信息提示");
            }

        }
    }
}
