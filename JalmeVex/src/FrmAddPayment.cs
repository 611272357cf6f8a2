/*
 * Creates or edits one payment record for a child in the current admin's class. The parameterless
 * constructor sets default combo choices and the server date. The id constructor runs it first,
 * then loads the stored record into the controls. Saving validates the inputs and rejects a bill
 * number the class already uses. It then copies the controls into the shared objPayment, inserts
 * when PaymentListId is 0 and updates otherwise.
 */
using BLL;
using Common;
using Models;
using System;
using System.Windows.Forms;

namespace JalmeVex
{
    /// <summary>
    /// 新增/修改收费记录
    /// </summary>
    public partial class FrmAddPayment : Form
    {
        PaymentListManager objPaymentListManager = new PaymentListManager();
        /// <summary>
        /// In add mode this instance is the one saved; the edit constructor replaces it with the
        /// stored record.
        /// </summary>
        PaymentList objPayment = new PaymentList() { ChargingId = -1 };

        //新增收费
        public FrmAddPayment()
        {
            InitializeComponent();
            cboPfType.SelectedIndex = 0;
            cboPfWay.SelectedIndex = 0;
            dtpPfDate.Value = objPaymentListManager.GetServerTime();
        }

        //修改收费
        public FrmAddPayment(int paymentListId) : this()
        {
            // Because this() has already run, these stored values overwrite the defaults it set.
            objPayment = objPaymentListManager.GetPaymentListById(Program.objCurrentAdmin.CurrentClassId, paymentListId);
            this.Text = "修改收费";
            txtStudentId.Text = objPayment.StudentId.ToString();
            txtStudentName.Text = objPayment.StudentName;
            dtpPfDate.Value = objPayment.PfDate;
            cboPfType.Text = objPayment.PfType;
            cboPfWay.Text = objPayment.PfWay;
            txtPfBill.Text = objPayment.pfBill;
            txtTotal.Text = objPayment.Total.ToString();
            txtPfDemo.Text = objPayment.PfDemo;
        }

        //选择儿童
        private void btnStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList frm = new FrmStudentList();
            // Cancelling or returning no student leaves the current id and name unchanged.
            if (frm.ShowDialog() == DialogResult.OK && frm.retuenStudentInfo != null)
            {
                txtStudentId.Text = frm.retuenStudentInfo.StudentId.ToString();
                txtStudentName.Text = frm.retuenStudentInfo.StudentName;
            }
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked here; the id text comes from the student picker or the
            // loaded record.
            if (txtStudentId.Text.Length == 0)
            {
                MessageBox.Show("请选择交费儿童", "信息提示");
                return;
            }
            if (!DataValidate.isNumber(txtTotal.Text))
            {
                MessageBox.Show("交费金额必须是数字", "信息提示");
                txtTotal.Focus();
                return;
            }
            if (txtPfBill.Text.Trim().Length == 0)
            {
                MessageBox.Show("收费编号不能为空", "信息提示");
                txtPfBill.Focus();
                return;
            }
            // The class, trimmed bill number and current record id are passed; a true result
            // blocks saving.
            if (objPaymentListManager.ispfBill(Program.objCurrentAdmin.CurrentClassId, txtPfBill.Text.Trim(), objPayment.PaymentListId.ToString()))
            {
                MessageBox.Show("收费编号已经存在，请重新输入", "信息提示");
                txtPfBill.Focus();
                return;
            }
            objPayment.StudentId = Convert.ToInt32(txtStudentId.Text);
            objPayment.ClassId = Program.objCurrentAdmin.CurrentClassId;
            objPayment.AdminId = Program.objCurrentAdmin.AdminId;
            objPayment.PfDate = dtpPfDate.Value;
            objPayment.PfType = cboPfType.Text;
            objPayment.PfWay = cboPfWay.Text;
            objPayment.pfBill = txtPfBill.Text.Trim();
            // isNumber has already accepted this text before the conversion.
            objPayment.Total = Convert.ToDecimal(txtTotal.Text);
            objPayment.PfDemo = txtPfDemo.Text;
            // A result above 0 counts as success for either insert or update.
            int result = objPayment.PaymentListId == 0 ? objPaymentListManager.InsertPaymentList(objPayment) : objPaymentListManager.UpdatePaymentListById(objPayment);
            if (result > 0)
            {
                MessageBox.Show("保存收费成功", "信息提示");
                // This signals OK to whoever opened the form.
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("保存收费失败", "信息提示");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
