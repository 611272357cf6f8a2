/*
 * Lists children whose lesson fees are due or whose remaining lessons run low, for the current
 * admin's class. The constructor sets a default date range from server time, and each button asks
 * ExpectedCostsManager for rows and binds them to a grid. Both date buttons fill dgvDate, so each
 * replaces the other's result.
 */
using System;
using System.Windows.Forms;
using BLL;
using Common;
using System.ComponentModel;

namespace JalmeVex
{
    public partial class FrmExpectedCosts : Form
    {
        ExpectedCostsManager objExpectedCosts = new ExpectedCostsManager();
        public FrmExpectedCosts()
        {
            InitializeComponent();
            // Server time sets the default range, not the local clock: if the server says the
            // 10th, the calendar selects the 7th to the 17th.
            var TimeNow = objExpectedCosts.GetServerTime();
            this.cdrFind.SelectionStart = TimeNow.AddDays(-3);
            this.cdrFind.SelectionEnd = TimeNow.AddDays(7);
            // With auto-generation off, the grids show only their designer columns, which bind to
            // result properties by DataPropertyName.
            this.dgvDate.AutoGenerateColumns = false;
            this.dgvNum.AutoGenerateColumns = false;
        }


        /// <summary>
        /// 到期查询
        /// </summary>
        private void btnFindDate_Click(object sender, EventArgs e)
        {
            BindingList<Models.DateChargingList> objSource = new BindingList<Models.DateChargingList>(objExpectedCosts.GetEndDateCharging(Program.objCurrentAdmin.CurrentClassId,
                this.cdrFind.SelectionStart, this.cdrFind.SelectionEnd));
            dgvDate.DataSource = objSource;
        }

        /// <summary>
        /// 课时小于...
        /// </summary>
        private void btnFindNum_Click(object sender, EventArgs e)
        {
            // The cast drops any fractional part of the spinner value before it is passed as the
            // lesson threshold.
            BindingList<Models.NumChargingAccounts> objSource = new BindingList<Models.NumChargingAccounts>(objExpectedCosts.GetAllNumChargingAccounts(Program.objCurrentAdmin.CurrentClassId,
                (int)this.npdLessonNum.Value));
            dgvNum.DataSource = objSource;
        }
        /// <summary>
        /// 付费不足
        /// </summary>
        private void btnOverStudent_Click(object sender, EventArgs e)
        {
            BindingList<Models.DateChargingList> objSource = new BindingList<Models.DateChargingList>(objExpectedCosts.GetOverLessonTable(Program.objCurrentAdmin.CurrentClassId));
            dgvDate.DataSource = objSource;
        }
    }
}
