/*
 * Backs a charging-management form for the current department. The four query buttons hand a list
 * to ShowList, which binds it to dgvCharging and refreshes the detail grids. Every action then
 * reloads the selected record by its ChargingId through GetCurrent and branches on ChargingType: 0
 * takes the date-charging calls (DeleteDateCharging, GetOverMonth, OverDateCharging), and any
 * other value takes the count-charging ones. btnOver reads its amount from txtRefund, which
 * btnRefund fills and each selection change clears.
 */
using BLL;
using Common;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace JalmeVex
{
    /// <summary>
    /// 充值管理：查询、查看、删除充值，请假顺延，退课退费
    /// </summary>
    public partial class FrmChargingManager : Form
    {
        /// <summary>
        /// Read once when the form is built. Every query and the refund payment use this department
        /// id.
        /// </summary>
        private int classId = Program.objCurrentAdmin.CurrentClassId;
        ChargingListManager objChargingListManager = new ChargingListManager();

        public FrmChargingManager()
        {
            InitializeComponent();
            dgvCharging.AutoGenerateColumns = false;
            // Defaults come from server time rather than the local clock. The query range runs
            // from one month before the server date up to that date.
            DateTime dt = objChargingListManager.GetServerTime().Date;
            dtpQueryBegin.Value = dt.AddMonths(-1);
            dtpQueryEnd.Value = dt;
            dtpLeaveBegin.Value = dtpLeaveEnd.Value = dtpOverMonth.Value = dt;
        }

        #region 查询
        private void btnQueryName_Click(object sender, EventArgs e)
        {
            if (txtQueryName.Text.Trim().Length == 0)
            {
                MessageBox.Show("查询姓名不能为空，至少输入1个字", "信息提示");
                txtQueryName.Focus();
                return;
            }
            ShowList(objChargingListManager.GetChargingListByName(classId, txtQueryName.Text.Trim()));
        }

        private void btnQueryDate_Click(object sender, EventArgs e)
        {
            // The upper bound passed is the day after the chosen end date, so the whole end day
            // lies inside the range.
            ShowList(objChargingListManager.GetChargingListByDate(classId, dtpQueryBegin.Value.Date, dtpQueryEnd.Value.Date.AddDays(1)));
        }

        private void btnQueryMonth_Click(object sender, EventArgs e)
        {
            // Uses the overload that takes only the class id and ignores the date pickers.
            ShowList(objChargingListManager.GetChargingListByDate(classId));
        }

        private void btnQueryNum_Click(object sender, EventArgs e)
        {
            ShowList(objChargingListManager.GetChargingListByNum(classId));
        }

        private void ShowList(List<ChargingList> list)
        {
            // Wrapping the list in a BindingList lets btnDel cast DataSource back and remove a row
            // in place. The direct call refreshes the detail grids whether or not binding raised a
            // selection event.
            dgvCharging.DataSource = new BindingList<ChargingList>(list);
            dgvCharging_SelectionChanged(null, null);
        }

        //当前充值记录
        private ChargingList GetCurrent()
        {
            if (dgvCharging.CurrentRow == null)
            {
                return null;
            }
            // The record is fetched again by the id in the ChargingId cell, so ChargingType and
            // StudentId come from that fetch rather than from the bound row.
            return objChargingListManager.GetChargingListById(Convert.ToInt32(dgvCharging.CurrentRow.Cells["ChargingId"].Value));
        }

        //充值明细：交费、课程、课销月份或课时账户
        private void dgvCharging_SelectionChanged(object sender, EventArgs e)
        {
            ChargingList current = GetCurrent();
            if (current == null)
            {
                // With no current row, all three detail grids are cleared.
                dgvPay.DataSource = dgvLesson.DataSource = dgvDetail.DataSource = null;
                return;
            }
            // Tables 0, 1 and 2 of the returned set feed the payment, lesson and detail grids, in
            // that order.
            var ds = objChargingListManager.GetdetailedCharging(current.ChargingId, current.ChargingType);
            dgvPay.DataSource = ds.Tables[0];
            dgvLesson.DataSource = ds.Tables[1];
            dgvDetail.DataSource = ds.Tables[2];
            // A refund amount computed for an earlier selection is dropped, so btnOver cannot
            // reuse it for another record.
            txtRefund.Clear();
        }
        #endregion

        //删除充值
        private void btnDel_Click(object sender, EventArgs e)
        {
            ChargingList current = GetCurrent();
            if (current == null)
            {
                MessageBox.Show("请选择充值记录", "信息提示");
                return;
            }
            if (MessageBox.Show("确认删除当前充值记录吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The row is removed from the bound list only when deletion succeeds; there is no
            // re-query.
            bool result = current.ChargingType == 0 ? objChargingListManager.DeleteDateCharging(current.ChargingId) : objChargingListManager.DeleteNumCharging(current.ChargingId);
            if (result)
            {
                MessageBox.Show("删除充值成功", "信息提示");
                ((BindingList<ChargingList>)dgvCharging.DataSource).RemoveAt(dgvCharging.CurrentRow.Index);
            }
        }

        //请假顺延
        private void btnDelay_Click(object sender, EventArgs e)
        {
            ChargingList current = GetCurrent();
            if (current == null || current.ChargingType != 0)
            {
                MessageBox.Show("请选择包月充值记录", "信息提示");
                return;
            }
            // The leave must begin strictly after the date from delayMaxDate. A leave whose end
            // equals its begin, a single day, is accepted.
            DateTime maxDate = objChargingListManager.delayMaxDate(current.ChargingId);
            if (dtpLeaveBegin.Value.Date <= maxDate)
            {
                MessageBox.Show("请假开始日期必须大于" + maxDate.ToShortDateString(), "信息提示");
                return;
            }
            if (dtpLeaveEnd.Value.Date < dtpLeaveBegin.Value.Date)
            {
                MessageBox.Show("请假结束日期不能小于开始日期", "信息提示");
                return;
            }
            if (objChargingListManager.delayLesson(current.ChargingId, dtpLeaveBegin.Value.Date, dtpLeaveEnd.Value.Date))
            {
                MessageBox.Show("请假顺延成功", "信息提示");
                // Reloads the detail grids so they show the postponed dates.
                dgvCharging_SelectionChanged(null, null);
            }
        }

        //退课月份（包月）：在充值日期范围内返回yyyyMM，否则返回0
        private int GetOverMonth(ChargingList current)
        {
            // Formatting as yyyyMM makes the month the integer year*100+month, so month order
            // matches integer order.
            int month = Convert.ToInt32(dtpOverMonth.Value.ToString("yyyyMM"));
            int beginMonth = objChargingListManager.GetAllDateChargingList(current.ChargingId).Min(d => Convert.ToInt32(d.BeginDate.ToString("yyyyMM")));
            // The accepted range runs from the month of the earliest BeginDate, inclusive, to the
            // month of LessonMaxDate, exclusive. A month outside it shows a message and returns 0,
            // which both callers treat as "stop".
            if (month < beginMonth || month >= Convert.ToInt32(objChargingListManager.LessonMaxDate(current.ChargingId).ToString("yyyyMM")))
            {
                MessageBox.Show("退课月份必须在充值日期范围内", "信息提示");
                return 0;
            }
            return month;
        }

        //计算退费金额
        private void btnRefund_Click(object sender, EventArgs e)
        {
            ChargingList current = GetCurrent();
            if (current == null)
            {
                MessageBox.Show("请选择充值记录", "信息提示");
                return;
            }
            if (current.ChargingType == 0)
            {
                int month = GetOverMonth(current);
                if (month > 0)
                {
                    txtRefund.Text = objChargingListManager.GetMouthSum(current.ChargingId, month).ToString();
                }
            }
            else
            {
                // For count charges, the amount is the sum of BalanceExpenses over all of the
                // student's count accounts, not only those of this record.
                txtRefund.Text = objChargingListManager.GetAllNumChargingAccounts(current.StudentId.Value).Sum(a => a.BalanceExpenses).ToString();
            }
        }

        //退课退费
        private void btnOver_Click(object sender, EventArgs e)
        {
            ChargingList current = GetCurrent();
            if (current == null)
            {
                MessageBox.Show("请选择充值记录", "信息提示");
                return;
            }
            if (!DataValidate.isNumber(txtRefund.Text))
            {
                MessageBox.Show("退费金额必须是数字", "信息提示");
                txtRefund.Focus();
                return;
            }
            // The refund number must be non-empty and must not already exist for this department
            // according to ispfBill.
            if (txtBill.Text.Trim().Length == 0 || new PaymentListManager().ispfBill(classId, txtBill.Text.Trim(), ""))
            {
                MessageBox.Show("退费编号为空或已经存在，请重新输入", "信息提示");
                txtBill.Focus();
                return;
            }
            decimal refund = Convert.ToDecimal(txtRefund.Text);
            // The refund is stored as a payment with negative Total, linked to this charging
            // record.
            PaymentList objPayment = new PaymentList() { StudentId = current.StudentId, ClassId = classId, AdminId = Program.objCurrentAdmin.AdminId, PfType = "退费", PfWay = "退费", pfBill = txtBill.Text.Trim(), PfDemo = txtOverDemo.Text, Total = -refund, ChargingId = current.ChargingId };
            bool result;
            if (current.ChargingType == 0)
            {
                int month = GetOverMonth(current);
                if (month == 0)
                {
                    return;
                }
                // This gives the last day of the chosen month: month/100 is the year and month%100
                // the month. The first day plus one month minus one day gives the 29th for a
                // February in a leap year.
                DateTime monthEnd = new DateTime(month / 100, month % 100, 1).AddMonths(1).AddDays(-1);
                List<DateChargingList> lessonList = objChargingListManager.GetAllDateChargingList(current.ChargingId);
                // Each date charge of the record gets the same EditEndDate. Each one also gets a
                // month entry with ChargingNum 0, whose begin and end are both monthEnd.
                lessonList.ForEach(d => d.EditEndDate = monthEnd);
                List<MounthDateChargingList> mounthList = lessonList.Select(d => new MounthDateChargingList() { DateChargingId = d.DateChargingId, ChargingMonth = month, ChargingNum = 0, MonthBeginDate = monthEnd, MonthEndDate = monthEnd, TypeName = "退课" }).ToList();
                result = objChargingListManager.OverDateCharging(objPayment, lessonList, new List<DateChargingList>(), mounthList);
            }
            else
            {
                // The withdrawal record carries the negated refund. Its NumList holds, for each of
                // the student's accounts, the negated balance and remaining lessons.
                ChargingList model = new ChargingList() { StudentId = current.StudentId, ClassId = classId, AdminId = Program.objCurrentAdmin.AdminId, Total = -refund, EditTotal = -refund, ChargingType = 1 };
                model.NumList = objChargingListManager.GetAllNumChargingAccounts(current.StudentId.Value).Select(a => new NumChargingList() { StudentId = a.StudentId, LessonId = a.LessonId, LessonName = a.LessonName, LessonTotal = -a.BalanceExpenses.Value, LessonNum = -a.LessonSurplus.Value }).ToList();
                result = objChargingListManager.OverNumCharging(objPayment, model);
            }
            if (result)
            {
                MessageBox.Show("退费成功", "信息提示");
                // Reloads the detail grids after the withdrawal so they reflect it.
                dgvCharging_SelectionChanged(null, null);
            }
        }
    }
}
