/*
 * Lets an operator pick a child, tick that child's payment records, build a list of lessons to
 * charge either by date range (monthly) or by lesson count, and submit them together as one
 * charging record. Choosing a child writes its id into txtStudentId, whose TextChanged handler
 * reloads the payment grid and the per-count account grid and empties the pending lessons.
 * Switching mode reloads the lesson combo and also empties the pending lessons, so dateList and
 * numList are never both non-empty. Saving checks the child, ticked payments and pending lessons,
 * sums the lesson amounts and calls the insert that matches the mode.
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
    /// 课程充值：用儿童未充值的交费记录充值包月课程或计次课程
    /// </summary>
    public partial class FrmAddCharging : Form
    {
        /// <summary>
        /// Read once when the form is built; every query and the saved record use this class id.
        /// </summary>
        private int classId = Program.objCurrentAdmin.CurrentClassId;
        ChargingListManager objChargingListManager = new ChargingListManager();
        PaymentListManager objPaymentListManager = new PaymentListManager();
        /// <summary>
        /// Pending lessons for monthly mode; numList holds those for per-count mode, and both are
        /// handed straight to the saved model.
        /// </summary>
        List<DateChargingList> dateList = new List<DateChargingList>();
        List<NumChargingList> numList = new List<NumChargingList>();

        public FrmAddCharging()
        {
            InitializeComponent();
            dgvPayment.AutoGenerateColumns = false;
            dgvLesson.AutoGenerateColumns = false;
            dgvAccounts.AutoGenerateColumns = false;
            cboLesson.DisplayMember = "LessonName";
            cboLesson.ValueMember = "LessonId";
            // Default range runs from the server's date to the day before the same date next
            // month, e.g. a begin on the 15th gives an end on the 14th.
            dtpBegin.Value = objChargingListManager.GetServerTime().Date;
            dtpEnd.Value = dtpBegin.Value.AddMonths(1).AddDays(-1);
            // The designer sets rdoMonth.Checked before attaching this handler, so it is run here
            // to load the lessons and set which inputs are enabled.
            rdoMonth_CheckedChanged(null, null);
        }

        //选择儿童
        private void btnStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList frm = new FrmStudentList();
            // Only a confirmed dialog with a returned child changes the fields, and setting the id
            // text triggers the reload below.
            if (frm.ShowDialog() == DialogResult.OK && frm.retuenStudentInfo != null)
            {
                txtStudentName.Text = frm.retuenStudentInfo.StudentName;
                txtStudentId.Text = frm.retuenStudentInfo.StudentId.ToString();
            }
        }

        //加载儿童未充值的交费记录和课时账户
        private void txtStudentId_TextChanged(object sender, EventArgs e)
        {
            int studentId = Convert.ToInt32(txtStudentId.Text);
            // Fetches the class's payments with the argument -1 and keeps only the chosen child's
            // rows in memory.
            dgvPayment.DataSource = new BindingList<PaymentList>(objPaymentListManager.GetAllPaymentList(classId, -1).Where(p => p.StudentId == studentId).ToList());
            dgvAccounts.DataSource = new BindingList<NumChargingAccounts>(objChargingListManager.GetAllNumChargingAccounts(studentId));
            // Pending lessons were built for the previous child, so they are dropped.
            ClearLesson();
        }

        //包月/计次切换
        private void rdoMonth_CheckedChanged(object sender, EventArgs e)
        {
            // Monthly mode lists 精训课 lessons and per-count mode lists 集训课 lessons; date pickers
            // apply only to monthly, the lesson count only to per-count.
            int lessonType = (int)(rdoMonth.Checked ? BLL.Model.课程类型状态.精训课 : BLL.Model.课程类型状态.集训课);
            cboLesson.DataSource = new LessonManager().GetAllLessonesInfo(classId.ToString()).Where(l => l.LessonType == lessonType).ToList();
            dtpBegin.Enabled = dtpEnd.Enabled = rdoMonth.Checked;
            txtLessonNum.Enabled = rdoNum.Checked;
            ClearLesson();
        }

        private void ClearLesson()
        {
            dateList.Clear();
            numList.Clear();
            // Unbinding stops the grid from showing rows of the emptied lists.
            dgvLesson.DataSource = null;
        }

        private void btnClearLesson_Click(object sender, EventArgs e)
        {
            ClearLesson();
        }

        //添加充值课程
        private void btnAddLesson_Click(object sender, EventArgs e)
        {
            if (cboLesson.SelectedIndex < 0)
            {
                MessageBox.Show("请选择充值课程", "信息提示");
                return;
            }
            if (!DataValidate.isRealnumber(txtLessonTotal.Text))
            {
                MessageBox.Show("充值金额必须是正数，如：3000", "信息提示");
                txtLessonTotal.Focus();
                return;
            }
            LessonesInfo lesson = (LessonesInfo)cboLesson.SelectedItem;
            // Is 0 when no child is chosen yet; btnSave_Click stamps the real id before saving.
            int studentId = txtStudentId.Text.Length == 0 ? 0 : Convert.ToInt32(txtStudentId.Text);
            if (rdoMonth.Checked)
            {
                // Equal dates are rejected, so a range covers at least two calendar days.
                if (dtpEnd.Value.Date <= dtpBegin.Value.Date)
                {
                    MessageBox.Show("结束日期必须大于开始日期", "信息提示");
                    return;
                }
                dateList.Add(new DateChargingList() { StudentId = studentId, LessonId = lesson.LessonId, LessonName = lesson.LessonName, LessonTotal = Convert.ToDecimal(txtLessonTotal.Text), BeginDate = dtpBegin.Value.Date, EndDate = dtpEnd.Value.Date, EditEndDate = dtpEnd.Value.Date, TypeName = "常规充值" });
                // A fresh BindingList is bound after each add so the grid shows the new row.
                dgvLesson.DataSource = new BindingList<DateChargingList>(dateList);
            }
            else
            {
                if (!DataValidate.IsInteger(txtLessonNum.Text))
                {
                    MessageBox.Show("课时数必须是正整数", "信息提示");
                    txtLessonNum.Focus();
                    return;
                }
                numList.Add(new NumChargingList() { StudentId = studentId, LessonId = lesson.LessonId, LessonName = lesson.LessonName, LessonTotal = Convert.ToDecimal(txtLessonTotal.Text), LessonNum = Convert.ToInt32(txtLessonNum.Text) });
                dgvLesson.DataSource = new BindingList<NumChargingList>(numList);
            }
        }

        //确认充值
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtStudentId.Text.Length == 0)
            {
                MessageBox.Show("请选择充值儿童", "信息提示");
                return;
            }
            // Commits a checkbox still in edit mode so its tick is counted below.
            dgvPayment.EndEdit();
            List<int> paymentIds = dgvPayment.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells["CheckId"].Value)).Select(r => Convert.ToInt32(r.Cells["PaymentListId"].Value)).ToList();
            if (paymentIds.Count == 0)
            {
                MessageBox.Show("请选择充值使用的交费记录", "信息提示");
                return;
            }
            if (dateList.Count + numList.Count == 0)
            {
                MessageBox.Show("请添加充值课程", "信息提示");
                return;
            }
            int studentId = Convert.ToInt32(txtStudentId.Text);
            // ChargingType is 0 for monthly and 1 for per-count.
            ChargingList model = new ChargingList() { StudentId = studentId, ClassId = classId, AdminId = Program.objCurrentAdmin.AdminId, ChargingType = rdoMonth.Checked ? 0 : 1, PaymentIdList = paymentIds };
            dateList.ForEach(d => d.StudentId = studentId);
            numList.ForEach(n => n.StudentId = studentId);
            model.DateLists = dateList;
            model.NumList = numList;
            // Only one list has entries, e.g. per-count rows of 1500 and 800 give 2300 for both
            // Total and EditTotal.
            model.Total = model.EditTotal = dateList.Sum(d => d.LessonTotal) + numList.Sum(n => n.LessonTotal);
            bool result = rdoMonth.Checked ? objChargingListManager.InsertMouthCharging(model) : objChargingListManager.InsertNumCharging(model);
            if (result)
            {
                MessageBox.Show("充值成功", "信息提示");
                // New lists are assigned rather than cleared, so the lists held by the saved model
                // are left untouched.
                dateList = new List<DateChargingList>();
                numList = new List<NumChargingList>();
                // Reloads the child's payments and accounts and empties the pending lessons.
                txtStudentId_TextChanged(null, null);
            }
            else
            {
                MessageBox.Show("充值失败", "信息提示");
            }
        }

        /// <summary>
        /// All three grids share this handler for their row painting.
        /// </summary>
        private void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridViewStyle.DgvRowPostPaint((DataGridView)sender, e);
        }
    }
}
