/*
 * 校区 AI 余额充值对话框：FrmSchoolAIBilling 用它录入充值金额和备注，修改流水时带入原金额和备注。
 * 只有金额大于0才返回 OK，调用方随后读取 Amount 和 Remark。
 */
using System;
using System.Windows.Forms;
using Common;

namespace JalmeVex
{
    public partial class FrmSchoolAIRecharge : Form
    {
        /// <summary>
        /// Amount and Remark are filled only when OK succeeds. Callers read them after checking
        /// DialogResult.
        /// </summary>
        public decimal Amount { get; private set; }
        public string Remark { get; private set; }

        public FrmSchoolAIRecharge(string schoolName)
        {
            InitializeComponent();
            lblSchoolName.Text = schoolName;
        }

        //修改流水：带入原金额和备注
        public FrmSchoolAIRecharge(string schoolName, decimal amount, string remark) : this(schoolName)
        {
            // Shows the stored amount without trailing zeros, e.g. 200.0000 becomes "200".
            txtAmount.Text = amount.ToString("0.####");
            txtRemark.Text = remark;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string amount = txtAmount.Text.Trim();
            // Unlike the quota dialog, zero is rejected here. "0", "-5" or text that is not a
            // number all show the message and keep focus on the amount.
            if (!DataValidate.isNumber(amount) || Convert.ToDecimal(amount) <= 0)
            {
                MessageBox.Show("请输入大于0的金额！", "信息提示");
                txtAmount.Focus();
                return;
            }

            Amount = Convert.ToDecimal(amount);
            // Trimmed, and may be empty, since no check requires a remark.
            Remark = txtRemark.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }
    }
}
