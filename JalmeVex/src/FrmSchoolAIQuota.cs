/*
 * 校区每月 AI 消费限额对话框：带入当前限额，只有限额大于等于0（0 表示不限）才返回 OK，
 * 调用方随后读取 Quota。
 */
using System;
using System.Windows.Forms;
using Common;

namespace JalmeVex
{
    public partial class FrmSchoolAIQuota : Form
    {
        /// <summary>
        /// Set only after a valid OK. On cancel it keeps its default 0, which looks like "no
        /// limit", so check DialogResult first.
        /// </summary>
        public decimal Quota { get; private set; }

        public FrmSchoolAIQuota(string schoolName, decimal currentQuota)
        {
            InitializeComponent();
            lblSchoolName.Text = schoolName;
            // "0.####" drops trailing zeros and keeps up to four decimals, e.g. 150.50 shows as
            // "150.5".
            txtQuota.Text = currentQuota.ToString("0.####");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string quota = txtQuota.Text.Trim();
            // Convert.ToDecimal runs only once isNumber has passed, thanks to short-circuit
            // evaluation. An entry of 0 passes.
            if (!DataValidate.isNumber(quota) || Convert.ToDecimal(quota) < 0)
            {
                MessageBox.Show("请输入大于等于0的限额（0表示不限）！", "信息提示");
                txtQuota.Focus();
                return;
            }

            Quota = Convert.ToDecimal(quota);
            // Assigning DialogResult closes the modal dialog. Failed checks return earlier, so the
            // form stays open.
            this.DialogResult = DialogResult.OK;
        }
    }
}
