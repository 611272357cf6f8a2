/*
 * Reads the first worksheet of a chosen Excel workbook through Excel interop into a DataTable of
 * strings and binds it to a grid that has a leading checkbox column. The table's column names fill
 * the combo box. The user ticks or deletes rows and picks the name column, and the compare button
 * then copies that column's value from every ticked row into studentNames and closes the form with
 * OK. The compare button stays disabled until an import succeeds, so a caller should read
 * studentNames only after an OK result.
 */
using Common;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JalmeVex
{
    public class FrmExcelImport : Form
    {
        private IContainer components = null;

        private Button btnImportExcel;

        private DataGridView dgvExcel;

        private ComboBox comboBox;

        private Label label1;

        private CheckBox ckbAll;

        private Button btnDel;

        /// <summary>
        /// Filled only by btnStudentName_Click and cleared each time it runs, so it holds the names
        /// from the most recent compare.
        /// </summary>
        public List<string> studentNames = new List<string>();

        private Button btnStudentName;

        private Button btnExit;

        public FrmExcelImport()
        {
            this.InitializeComponent();
            // The checkbox column is unbound and inserted at index 0, so it survives each change
            // of DataSource; its name is the key every handler uses to read ticks.
            DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            dataGridViewCheckBoxColumn.HeaderText = "选择";
            dataGridViewCheckBoxColumn.Name = "checkBoxColumn";
            this.dgvExcel.Columns.Insert(0, dataGridViewCheckBoxColumn);
        }

        private void btnImportExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel Files|*.xls;*.xlsx";
            openFileDialog.Title = "Select an Excel File";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.btnImportExcel.Text = "正在导入数据，请稍等";
                    this.btnImportExcel.Enabled = false;
                    this.btnStudentName.Enabled = false;
                    // Clearing the binding and the combo box first means a failed import leaves no
                    // stale rows or column choices behind.
                    this.dgvExcel.DataSource = null;
                    this.comboBox.Items.Clear();
                    // Unticking here and ticking again after binding makes CheckedChanged fire
                    // even if the box was already ticked, so every newly bound row starts ticked.
                    this.ckbAll.Checked = false;
                    string fileName = openFileDialog.FileName;
                    DataTable excelToDt = this.GetExcelToDt(fileName);
                    this.dgvExcel.DataSource = excelToDt;
                    foreach (object obj in excelToDt.Columns)
                    {
                        DataColumn dataColumn = (DataColumn)obj;
                        this.comboBox.Items.Add(dataColumn.ColumnName);
                    }
                    this.ckbAll.Checked = true;
                    this.btnImportExcel.Text = "导入EXCEL";
                    this.btnImportExcel.Enabled = true;
                    this.btnStudentName.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("导入数据发生错误：" + ex.Message, "信息提示");
                    this.btnImportExcel.Text = "导入EXCEL";
                    this.btnImportExcel.Enabled = true;
                    // The compare button stays disabled after a failure, since the grid may hold
                    // no data.
                    this.btnStudentName.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Row 1 is treated as the header row, and columns with an empty header are skipped; a
        /// repeated header makes Columns.Add throw, which the caller reports. Every value is stored
        /// as a string.
        /// </summary>
        private DataTable GetExcelToDt(string filePath)
        {
            Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();

            Microsoft.Office.Interop.Excel.Workbook workbook = application.Workbooks.Open(filePath);
            Microsoft.Office.Interop.Excel.Worksheet worksheet = workbook.Sheets[1];
            DataTable dataTable = new DataTable();
            int i = worksheet.UsedRange.Columns.Count;

            for (int j = 1; j <= i; j++)
            {
                string text = (worksheet.Cells[1, j] as Microsoft.Office.Interop.Excel.Range).Value2?.ToString();
                if (!string.IsNullOrEmpty(text))
                {
                    dataTable.Columns.Add(text, typeof(string));
                }
            }

            // The data rows start at row 2. For example, a header plus three data rows gives
            // Rows.Count 4, so k runs 2 to 4 and adds three rows.
            for (int k = 2; k <= worksheet.UsedRange.Rows.Count; k++)
            {
                this.btnImportExcel.Text = string.Format("共{0}行数据，已导入{1}行", worksheet.UsedRange.Rows.Count, k.ToString());
                DataRow dataRow = dataTable.NewRow();

                for (int l = 1; l <= i; l++)
                {
                    // The header is read again for each cell, and the same non-empty test as above
                    // keeps every value under its own column and drops cells under blank headers.
                    string text2 = (worksheet.Cells[1, l] as Microsoft.Office.Interop.Excel.Range).Value2?.ToString();
                    if (!string.IsNullOrEmpty(text2))
                    {
                        dataRow[text2] = (worksheet.Cells[k, l] as Microsoft.Office.Interop.Excel.Range).Value2?.ToString();
                    }
                }

                dataTable.Rows.Add(dataRow);
            }

            // The workbook is closed and Excel quit before the COM references are released, from
            // the worksheet out to the application.
            workbook.Close();
            application.Quit();
            // 释放 COM 对象（只释放真正的 COM 对象）
            if (Marshal.IsComObject(worksheet)) Marshal.ReleaseComObject(worksheet);
            if (Marshal.IsComObject(workbook)) Marshal.ReleaseComObject(workbook);
            if (Marshal.IsComObject(application)) Marshal.ReleaseComObject(application);
            return dataTable;
        }

        private void dgvExcel_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridViewStyle.DgvRowPostPaint(this.dgvExcel, e);
        }

        private void ckbAll_CheckedChanged(object sender, EventArgs e)
        {
            // Overwrites every row's tick, including rows the user changed by hand.
            foreach (object obj in ((IEnumerable)this.dgvExcel.Rows))
            {
                DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
                dataGridViewRow.Cells["checkBoxColumn"].Value = this.ckbAll.Checked;
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            foreach (object obj in this.dgvExcel.SelectedRows)
            {
                DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
                // Skips the new-row placeholder, which cannot be removed; AllowUserToAddRows is
                // false, so the grid never shows one.
                if (!dataGridViewRow.IsNewRow)
                {
                    this.dgvExcel.Rows.Remove(dataGridViewRow);
                }
            }
        }

        private void btnStudentName_Click(object sender, EventArgs e)
        {
            // An index of -1 means no name column has been chosen.
            if (this.comboBox.SelectedIndex == -1)
            {
                MessageBox.Show("请选择是姓名的列", "信息提示");
            }
            else
            {
                this.studentNames.Clear();
                foreach (object obj in ((IEnumerable)this.dgvExcel.Rows))
                {
                    DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
                    // A cell that has never been set holds null, so it is checked before the cast
                    // to bool.
                    if (dataGridViewRow.Cells["checkBoxColumn"].Value != null && (bool)dataGridViewRow.Cells["checkBoxColumn"].Value)
                    {
                        // The combo box text is a DataTable column name, and the grid's generated
                        // columns take those same names, so it works as the cell key.
                        this.studentNames.Add(dataGridViewRow.Cells[this.comboBox.Text].Value.ToString());
                    }
                }
                // If no row is ticked, the form stays open.
                if (this.studentNames.Count == 0)
                {
                    MessageBox.Show("没有返回要比对的儿童姓名", "信息提示");
                }
                else
                {
                    // Setting DialogResult closes a form shown with ShowDialog and returns OK to
                    // the caller.
                    base.DialogResult = DialogResult.OK;
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // studentNames is left as it was, so after Cancel it may still hold names from an
            // earlier compare.
            base.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The compare button starts disabled here, and the grid cannot add rows, so the grid holds
        /// only imported rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnImportExcel = new Button();
            this.dgvExcel = new DataGridView();
            this.comboBox = new ComboBox();
            this.label1 = new Label();
            this.ckbAll = new CheckBox();
            this.btnDel = new Button();
            this.btnStudentName = new Button();
            this.btnExit = new Button();
            ((ISupportInitialize)this.dgvExcel).BeginInit();
            base.SuspendLayout();
            this.btnImportExcel.Location = new global::System.Drawing.Point(4, 7);
            this.btnImportExcel.Name = "btnImportExcel";
            this.btnImportExcel.Size = new global::System.Drawing.Size(237, 29);
            this.btnImportExcel.TabIndex = 0;
            this.btnImportExcel.Text = "导入EXCEL";
            this.btnImportExcel.UseVisualStyleBackColor = true;
            this.btnImportExcel.Click += new EventHandler(this.btnImportExcel_Click);
            this.dgvExcel.AllowUserToAddRows = false;
            this.dgvExcel.AllowUserToOrderColumns = true;
            this.dgvExcel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.dgvExcel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcel.Location = new global::System.Drawing.Point(4, 42);
            this.dgvExcel.Name = "dgvExcel";
            this.dgvExcel.RowTemplate.Height = 23;
            this.dgvExcel.Size = new global::System.Drawing.Size(1248, 723);
            this.dgvExcel.TabIndex = 1;
            this.dgvExcel.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgvExcel_RowPostPaint);
            this.comboBox.FormattingEnabled = true;
            this.comboBox.Location = new global::System.Drawing.Point(580, 13);
            this.comboBox.Name = "comboBox";
            this.comboBox.Size = new global::System.Drawing.Size(121, 20);
            this.comboBox.TabIndex = 2;
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(497, 16);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(77, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "请选择姓名列";
            this.ckbAll.AutoSize = true;
            this.ckbAll.Location = new global::System.Drawing.Point(375, 14);
            this.ckbAll.Name = "ckbAll";
            this.ckbAll.Size = new global::System.Drawing.Size(48, 16);
            this.ckbAll.TabIndex = 4;
            this.ckbAll.Text = "全选";
            this.ckbAll.UseVisualStyleBackColor = true;
            this.ckbAll.CheckedChanged += new EventHandler(this.ckbAll_CheckedChanged);
            this.btnDel.Location = new global::System.Drawing.Point(268, 7);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new global::System.Drawing.Size(101, 29);
            this.btnDel.TabIndex = 5;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.btnStudentName.Enabled = false;
            this.btnStudentName.Location = new global::System.Drawing.Point(729, 10);
            this.btnStudentName.Name = "btnStudentName";
            this.btnStudentName.Size = new global::System.Drawing.Size(113, 26);
            this.btnStudentName.TabIndex = 6;
            this.btnStudentName.Text = "进行数据比对";
            this.btnStudentName.UseVisualStyleBackColor = true;
            this.btnStudentName.Click += new EventHandler(this.btnStudentName_Click);
            this.btnExit.Location = new global::System.Drawing.Point(1167, 10);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new global::System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new global::System.Drawing.Size(1254, 766);
            base.Controls.Add(this.btnExit);
            base.Controls.Add(this.btnStudentName);
            base.Controls.Add(this.btnDel);
            base.Controls.Add(this.ckbAll);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.comboBox);
            base.Controls.Add(this.dgvExcel);
            base.Controls.Add(this.btnImportExcel);
            base.Name = "FrmExcelImport";
            this.Text = "FrmExcelImport";
            ((ISupportInitialize)this.dgvExcel).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
