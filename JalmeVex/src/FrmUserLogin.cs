/*
 * The login dialog Program.Main shows first. It checks the account and password, registers this
 * machine in the login log, and answers Program with OK (signed in), Yes (a new machine that may
 * not sign in), No (a locked machine) or Cancel.
 */
using BLL;
using Common;
using Models;
using System;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmUserLogin : Form
    {
        public FrmUserLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 软件名称（UpdateSystem.SystemName、UserLoginLog.SoftName）
        /// </summary>
        private const string SoftName = "数字化康复系统管理端";
        public UpdateSystem returnUpdateSystem;
        SysAdminManager objSysAdminManager = new SysAdminManager();

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtLoginId.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入登录账号", "信息提示");
                txtLoginId.Focus();
                return;
            }
            if (txtLoginPwd.Text.Length == 0)
            {
                MessageBox.Show("请输入登录密码", "信息提示");
                txtLoginPwd.Focus();
                return;
            }
            SysAdmin objAdmin = objSysAdminManager.AdminLogin(new SysAdmin
            {
                LoginId = txtLoginId.Text.Trim(),
                LoginPwd = StringSecurity.StringToSHA1Hash(txtLoginPwd.Text)
            });
            if (objAdmin == null)
            {
                MessageBox.Show("登录账号或密码错误", "信息提示");
                txtLoginPwd.SelectAll();
                txtLoginPwd.Focus();
                return;
            }
            if (objAdmin.StatusId != 1)
            {
                MessageBox.Show("该账号已被禁用，请联系管理员！", "信息提示");
                return;
            }
            //登记本机：-1 新机器不允许登录，0 本机已锁定
            int result = objSysAdminManager.InsertUserLoginLog(new UserLoginLog
            {
                MachinetId = MachineIDUtils.GetMachineID(),
                SoftName = SoftName,
                UserName = objAdmin.AdminName,
                LastLoginName = objAdmin.AdminName
            });
            if (result == -1)
            {
                this.DialogResult = DialogResult.Yes;
                return;
            }
            if (result == 0)
            {
                this.DialogResult = DialogResult.No;
                return;
            }
            returnUpdateSystem = objSysAdminManager.GetUpdateSystem(SoftName);
            Program.objCurrentAdmin = objAdmin;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
