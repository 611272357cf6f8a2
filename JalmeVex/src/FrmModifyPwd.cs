/*
 * Changes the signed-in account's password: the old password must sign in, the new one needs at
 * least 6 characters (the rule of FrmRightManager) and must be typed twice the same.
 */
using BLL;
using Common;
using Models;
using System;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmModifyPwd : Form
    {
        public FrmModifyPwd()
        {
            InitializeComponent();
        }

        SysAdminManager objSysAdminManager = new SysAdminManager();

        private void btnSave_Click(object sender, EventArgs e)
        {
            SysAdmin objAdmin = objSysAdminManager.AdminLogin(new SysAdmin
            {
                LoginId = Program.objCurrentAdmin.LoginId,
                LoginPwd = StringSecurity.StringToSHA1Hash(txtOldPwd.Text)
            });
            if (objAdmin == null)
            {
                MessageBox.Show("原密码错误", "信息提示");
                txtOldPwd.Focus();
                return;
            }
            if (txtNewPwd.Text.Trim().Length < 6)
            {
                MessageBox.Show("新密码不能少于6位", "信息提示");
                txtNewPwd.Focus();
                return;
            }
            if (txtNewPwd.Text != txtNewPwdConfirm.Text)
            {
                MessageBox.Show("两次输入的新密码不一致", "信息提示");
                txtNewPwdConfirm.Focus();
                return;
            }
            if (objSysAdminManager.ModifyPwd(Program.objCurrentAdmin.AdminId.ToString(), StringSecurity.StringToSHA1Hash(txtNewPwd.Text)) == 1)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
