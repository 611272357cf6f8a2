/*
 * Runs the fee desk screen for the class picked at login. The name and date queries fill
 * dgvPayment with a BindingList of PaymentList rows from PaymentListManager. The day and month
 * report buttons fill dataGridView1 with grouped totals, and both read the same grouping radio
 * button and arrears checkbox before calling the manager. Clicking a column header re-sorts the
 * bound list in memory, and export writes whatever rows dgvPayment shows into a new xlsx workbook.
 * Adding or editing a payment through FrmAddPayment clears the list, so staff must query again to
 * see the change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using BLL;
using Models;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace JalmeVex
{
    public partial class FrmPaymentManager : Form
    {
        /// <summary>
        /// Read once when the form is built, so every query and report here stays scoped to the
        /// class that was current at that moment, even if the admin's current class changes later.
        /// </summary>
        private int AdminClassId = Program.objCurrentAdmin.CurrentClassId;
        PaymentListManager objPaymentListManage = new PaymentListManager();
        public FrmPaymentManager()
        {
            InitializeComponent();
            // Only the designer's columns are shown, so PaymentList properties with no matching
            // DataPropertyName stay hidden.
            dgvPayment.AutoGenerateColumns = false;
            #region 加载年份月份
            DateTime dtm = System.DateTime.Now;

            // Both year spinners run from 2023 to the current year and start at the current year.
            npdYearBegin.Minimum = 2023;
            npdYearBegin.Maximum = dtm.Year;
            npdYearBegin.Value = dtm.Year;
            npdYearEnd.Minimum = 2023;
            npdYearEnd.Maximum = dtm.Year;
            npdYearEnd.Value = dtm.Year;

            cboMonthBegin.SelectedIndex = 0;
            // The items are "01" to "12", so index Month - 1 selects the current month as the end
            // of the monthly range.
            cboMonthEnd.SelectedIndex = dtm.Month - 1;
            #endregion  
            // Runs after InitializeComponent because it disables buttons that must already exist.
            setRight(Program.objCurrentAdmin);
        }
        /// <summary>
        /// 设置权限
        /// </summary>
        /// <param name="sysAdmin"></param>
        private void setRight(SysAdmin sysAdmin)
        {
            // Role types below 2 return here and keep every button enabled. Other roles lose the
            // report buttons or the export button unless RightCode contains the matching code.
            if (sysAdmin.RoleType < 2)
            {
                return;
            }
            if (!sysAdmin.RightCode.Contains("srstatistics"))
            {
                this.btnDayStatistics.Enabled = false;
                this.btnMonthStatistics.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("srsexprot"))
            {
                this.btnExprot.Enabled = false;
            }
        }
        /// <summary>
        /// 加载年
        /// </summary>
        /// <returns></returns>
        private List<int> getCboYear() 
        {
            // Counts down from the current year to 2023, newest first; in 2025 it gives 2025,
            // 2024, 2023.
            List<int> aj = new List<int>();
            DateTime dtm = System.DateTime.Now;
            for (int i = dtm.Year; i > 2022; i--)
            {
                aj.Add(i);
            }
            return aj;
        }
        /// <summary>
        /// 查询学生的收费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQueryStudent_Click(object sender, EventArgs e)
        {
            // Only an empty box is rejected, so one character is enough, and the designer caps
            // input at four characters.
            if (string.IsNullOrEmpty(txtQueryName.Text))
            {
                MessageBox.Show("查询姓名不能为空，至少输入1个字","信息提示");
                txtQueryName.Focus();
                return;
            }
            // Both dates are null, so the manager filters by class and name only. The result is
            // wrapped in a BindingList because the header sort casts DataSource back to that type.
            BindingList<PaymentList> ba = new BindingList<PaymentList>( this.objPaymentListManage.GetAllPaymentList(AdminClassId,null,null,txtQueryName.Text));
            dgvPayment.DataSource = ba;
        }
        /// <summary>
        /// 按照日期查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQueryDate_Click(object sender, EventArgs e)
        {
            BindingList<PaymentList> ba = new BindingList<PaymentList>(this.objPaymentListManage.GetAllPaymentList(AdminClassId,cdrDate.SelectionStart,cdrDate.SelectionEnd));
            dgvPayment.DataSource = ba;
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 日报表
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDayStatistics_Click(object sender, EventArgs e)
        {
            string stype = "PfType";//按交费类型分组
            if (rdoWay.Checked)
            {
                stype = "PfWay";//按交费方式分组
            }
            int isArrears = -1;//-1 查询所有， 0：只查询 欠费
            if (ckbArrears.Checked)
            {
                isArrears = 0;
            }
            // The end date is moved one day forward before formatting, so selecting the 3rd to the
            // 5th sends the 3rd and the 6th. Dates go as culture-formatted short date strings, and
            // the class id goes as text.
            DataTable aj = objPaymentListManage.GetDayStatistics(stype,cdrDate.SelectionStart.ToShortDateString(),cdrDate.SelectionEnd.AddDays(1.0).ToShortDateString(),AdminClassId.ToString(),isArrears);
            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.DataSource = aj;
            dataGridView1.DataSource=bindingSource1;
        }
        /// <summary>
        /// 收费月统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMonthStatistics_Click(object sender, EventArgs e)
        {
            // Month items are indexed from 0, so SelectedIndex + 1 gives the month number, and the
            // range starts on the first of the start month.
            DateTime startInTime = new DateTime((int)npdYearBegin.Value, cboMonthBegin.SelectedIndex + 1, 1);
            // Jumps to the first of the month after the end month, then steps back one second. For
            // example, an end of 2024/05 gives 2024-06-01 and then 2024-05-31 23:59:59, so the
            // whole end month is included.
            DateTime endInTime = new DateTime((int)npdYearEnd.Value, cboMonthEnd.SelectedIndex + 1, 1).AddMonths(1);
            DateTime endSeconds = endInTime.AddSeconds(-1);
            // Fails only when the end month lies before the start month. Choosing the same month
            // for both passes and covers just that month.
            if (endSeconds < startInTime)
            {
                MessageBox.Show("开始日期必须小于结束日期，请重新选择", "信息提示");
                return;
            }
            string stype = "PfType";//按交费类型分组
            if (rdoWay.Checked)
            {
                stype = "PfWay";//按交费方式分组
            }
            int isArrears = -1;//-1 查询所有， 0：只查询 欠费
            if (ckbArrears.Checked)
            {
                isArrears = 0;
            }
            // Unlike the day report, this passes DateTime values rather than strings.
            var aj = objPaymentListManage.GetMouthStatistics(stype,startInTime,endSeconds,AdminClassId.ToString(),isArrears);
            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.DataSource = aj;
            dataGridView1.DataSource=bindingSource1;
        }
        /// <summary>
        /// 修改支付记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPayment_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPayment.CurrentRow == null)
            {
                return;
            }
            // The payment id is read from the PaymentListId column of the current row.
            FrmAddPayment frmEditPayment = new FrmAddPayment(Convert.ToInt32(dgvPayment.CurrentRow.Cells["PaymentListId"].Value));
            if (frmEditPayment.ShowDialog()==DialogResult.OK)
            {
                // After a saved edit the list is cleared rather than reloaded, so the user must
                // query again to see the change.
                dgvPayment.DataSource = null;
            }
        }
        /// <summary>
        /// 增加支付记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmAddPayment add = new FrmAddPayment();
            add.ShowDialog();
            // The list is cleared whatever the dialog returns, since the result is not checked.
            dgvPayment.DataSource = null;
        }
        /// <summary>
        /// 缓存行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPayment_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Common.DataGridViewStyle.DgvRowPostPaint(dgvPayment, e);
        }
        /// <summary>
        /// 列排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPayment_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {          
            // 获取被点击的列
            DataGridViewColumn column = dgvPayment.Columns[e.ColumnIndex];
            // 确定排序方向
            ListSortDirection direction;
            // Clicking toggles the order: an unsorted or descending column becomes ascending, and
            // an ascending one becomes descending.
            if (column.HeaderCell.SortGlyphDirection == SortOrder.None ||
                column.HeaderCell.SortGlyphDirection == SortOrder.Descending)
            {
                direction = ListSortDirection.Ascending;
            }
            else
            {
                direction = ListSortDirection.Descending;
            }

            // 根据选择的列进行排序
            if (column.DataPropertyName != "")
            {
                 // The column's DataPropertyName must match a PaymentList property by exact name.
                 // Otherwise the data stays as it is, but the header glyph below still changes.
                 PropertyInfo propInfo = typeof(PaymentList).GetProperty(column.DataPropertyName);
                if (propInfo!=null)
                {
                    // After an add or edit DataSource is null, so the cast yields null and nothing
                    // is sorted.
                    var bindingList = (BindingList<PaymentList>)dgvPayment.DataSource;
                    if (bindingList!=null)
                    {
                        if (direction==ListSortDirection.Ascending)
                        {
                            // OrderBy compares the boxed property values with the default
                            // comparer, so each property type must be comparable; null values sort
                            // first.
                            bindingList = new BindingList<PaymentList>(bindingList.OrderBy(x => propInfo.GetValue(x)).ToList());
                        }
                        else 
                        {
                            bindingList = new BindingList<PaymentList>(bindingList.OrderByDescending(x => propInfo.GetValue(x)).ToList());
                        }
                        // Binding a new BindingList makes the grid rebuild its rows in the new
                        // order and keeps DataSource castable for the next click.
                        var bindingList1 = new BindingList<PaymentList>(bindingList);
                        dgvPayment.DataSource = bindingList1;
                    }                   
                }
            }

            // 更新列头样式
            foreach (DataGridViewColumn col in dgvPayment.Columns)
            {
                // All glyphs are cleared first so that only the clicked column shows a sort arrow.
                col.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            column.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
        }
        /// <summary>
        /// 批量导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExprot_Click(object sender, EventArgs e)
        {
            // Counts only the displayed rows, since AllowUserToAddRows is off and there is no
            // blank new row to count.
            if (dgvPayment.Rows.Count == 0) 
            {
                MessageBox.Show("没有数据可以导出", "信息提示");
                return;
            }
            XSSFWorkbook workbook = new XSSFWorkbook();
            var worksheet = workbook.CreateSheet("收费名单");//创建sheet名称
            try
            {
                // 创建一个表格对象
                var headerRow = worksheet.CreateRow(0);
                // 标题行
                for (int j = 0; j < dgvPayment.Columns.Count; j++)
                {
                    // Row 0 holds the grid's header texts, so grid row i lands on sheet row i + 1.
                    headerRow.CreateCell(j).SetCellValue(dgvPayment.Columns[j].HeaderText);
                }
                // 数据行
                for (int i = 0; i < dgvPayment.Rows.Count; i++)
                {
                    var row = worksheet.CreateRow(i + 1);
                    for (int j = 0; j < dgvPayment.Columns.Count; j++)
                    {
                        // Every cell is written as text, including dates and totals, and null
                        // cells become empty strings.
                        row.CreateCell(j).SetCellValue(new XSSFRichTextString(dgvPayment.Rows[i].Cells[j].Value?.ToString() ?? ""));
                    }
                }
                // 保存表格对象为Excel文件
                SaveFileDialog dialog = new SaveFileDialog();
                // The suggested name joins the long date with the school and class names of the
                // signed-in admin.
                dialog.FileName = $"{DateTime.Now.ToLongDateString()}{Program.objCurrentAdmin.SchoolName}-{Program.objCurrentAdmin.CurrentClassName}收费名单";
                dialog.DefaultExt = ".xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create overwrites an existing file with the same name.
                    using (var fileStream = new System.IO.FileStream(dialog.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        workbook.Write(fileStream, false);
                    }
                    // Cancelling the dialog writes nothing and shows no message.
                    MessageBox.Show("数据导出成功!", "信息提示");
                }
            }
            catch (Exception ex)
            {

                // Any failure while building the sheet or writing the file lands here, and the
                // exception message is shown.
                MessageBox.Show("数据导出失败!"+ex.Message, "信息提示");
            }
        }
    }
}
