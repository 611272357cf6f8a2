using BLL;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalmeVex
{
    /// <summary>
    /// 课销统计：包月课销、计次课销和合计
    /// </summary>
    public partial class FrmKxStatistics : Form
    {
        private int classId = Program.objCurrentAdmin.CurrentClassId;
        KxManager objKxManager = new KxManager();

        public FrmKxStatistics()
        {
            InitializeComponent();
            DateTime dt = objKxManager.GetServerTime();
            npdYearBegin.Maximum = npdYearEnd.Maximum = npdYear.Maximum = dt.Year;
            npdYearBegin.Value = npdYearEnd.Value = npdYear.Value = dt.Year;
            cboMonthBegin.SelectedIndex = 0;
            cboMonthEnd.SelectedIndex = dt.Month - 1;
            dtpMonth.Value = dt;
        }

        //按月份段统计
        private void btnMonthStatistics_Click(object sender, EventArgs e)
        {
            DateTime monthBegin = new DateTime((int)npdYearBegin.Value, cboMonthBegin.SelectedIndex + 1, 1);
            // 结束月份取到该月最后一刻，计次课销按日期统计
            DateTime monthEnd = new DateTime((int)npdYearEnd.Value, cboMonthEnd.SelectedIndex + 1, 1).AddMonths(1).AddSeconds(-1);
            if (monthEnd < monthBegin)
            {
                MessageBox.Show("开始日期必须小于结束日期，请重新选择", "信息提示");
                return;
            }
            ShowStatistics(objKxManager.GetStatistics(monthBegin, monthEnd, classId));
        }

        //按年统计
        private void btnYearStatistics_Click(object sender, EventArgs e)
        {
            ShowStatistics(objKxManager.GetStatistics(npdYear.Value.ToString(), classId));
        }

        private void ShowStatistics(DataSet ds)
        {
            dgvMonthly.DataSource = ds.Tables[0];
            dgvHourly.DataSource = ds.Tables[1];
            dgvTotal.DataSource = ds.Tables[2];
            dgvTotal.Columns["ID"].HeaderText = "月份";
            dgvTotal.Columns["MonthlySalesAmount"].HeaderText = "包月课销";
            dgvTotal.Columns["HourlySalesAmount"].HeaderText = "计次课销";
            dgvTotal.Columns["TotalSalesAmount"].HeaderText = "合计";
        }

        //本月明细
        private void btnDetail_Click(object sender, EventArgs e)
        {
            int month = Convert.ToInt32(dtpMonth.Value.ToString("yyyyMM"));
            dgvMonthly.DataSource = objKxManager.GetMounthDateInfo(classId, month);
            dgvHourly.DataSource = objKxManager.getGoToClassInfo(classId, month);
            dgvTotal.DataSource = null;
        }
    }
}
