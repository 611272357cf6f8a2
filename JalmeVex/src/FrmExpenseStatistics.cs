/*
 * Builds a monthly expense report over a chosen month range, for the current department's class id
 * or the whole school, and binds ExpendManager's result to the grid. The constructor caps both
 * year pickers at the server's year and presets January through the current month.
 */
using BLL;
using System;
using System.Windows.Forms;

namespace JalmeVex
{
    /// <summary>
    /// 支出统计：按部门、按月统计支出
    /// </summary>
    public partial class FrmExpenseStatistics : Form
    {
        private int classId = Program.objCurrentAdmin.CurrentClassId;
        ExpendManager objExpendManager = new ExpendManager();

        public FrmExpenseStatistics()
        {
            InitializeComponent();
            DateTime dt = objExpendManager.GetServerTime();
            npdYearBegin.Maximum = npdYearEnd.Maximum = dt.Year;
            npdYearBegin.Value = npdYearEnd.Value = dt.Year;
            cboMonthBegin.SelectedIndex = 0;
            cboMonthEnd.SelectedIndex = dt.Month - 1;
        }

        //月统计
        private void btnStatistics_Click(object sender, EventArgs e)
        {
            DateTime monthBegin = new DateTime((int)npdYearBegin.Value, cboMonthBegin.SelectedIndex + 1, 1);
            // The end is the last second of the chosen month: 2024 with "03" gives 2024-04-01
            // minus one second, 2024-03-31 23:59:59.
            DateTime monthEnd = new DateTime((int)npdYearEnd.Value, cboMonthEnd.SelectedIndex + 1, 1).AddMonths(1).AddSeconds(-1);
            if (monthEnd < monthBegin)
            {
                MessageBox.Show("开始日期必须小于结束日期，请重新选择", "信息提示");
                return;
            }
            int id = rdoSchool.Checked ? Program.objCurrentAdmin.SchoolId : classId;
            dgvStatistics.DataSource = objExpendManager.GetMouthStatistics(rdoSchool.Checked, id, monthBegin, monthEnd);
        }
    }
}
