/*
 * Drives the login, password-change and main-window forms through the FormTest helpers against the
 * configured database. Each form is created inside Run, which returns the messages raised while it
 * runs. Program.objCurrentAdmin is shared static state, so each form scenario sets it before
 * building a form. Some tests add accounts or temporarily change the UserLoginLog table.
 */
using BLL;
using Common;
using JalmeVex;
using Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.FormTest;

namespace Tests
{
    public class StartFormTests
    {
        /// <summary>
        /// Fills in and submits the login form, appending any raised messages to msgs and returning
        /// the form's DialogResult.
        /// </summary>
        static DialogResult Login(string loginId, string pwd, List<string> msgs)
        {
            DialogResult result = DialogResult.None;
            msgs.AddRange(Run(() =>
            {
                // Clearing the signed-in admin makes the later objCurrentAdmin check depend only
                // on this login.
                Program.objCurrentAdmin = null;
                FrmUserLogin frm = new FrmUserLogin();
                frm.Show();
                C<TextBox>(frm, "txtLoginId").Text = loginId;
                C<TextBox>(frm, "txtLoginPwd").Text = pwd;
                Click(frm, "btnLogin");
                // Read right after the click: None means the form refused the input and stayed
                // open.
                result = frm.DialogResult;
            }));
            return result;
        }

        /// <summary>
        /// Runs a raw statement outside the business layer, used to put the database into a state
        /// the forms must react to.
        /// </summary>
        static void Sql(string sql)
        {
            // The stored connection string is encrypted and has to be decrypted before use.
            using (SqlConnection conn = new SqlConnection(StringSecurity.DecryptConn(ConfigurationManager.ConnectionStrings["connString"].ToString())))
            {
                conn.Open();
                new SqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        [Fact]
        public void LoginSignsInAndRefusesBadInputAndLockedMachine()
        {
            List<string> msgs = new List<string>();
            Assert.Equal(DialogResult.None, Login("admin", "", msgs));
            Assert.Equal(DialogResult.None, Login("admin", "wrong-password", msgs));
            // Both failed attempts append to the same list, so their two messages must appear in
            // this order.
            Assert.Equal(new[] { "请输入登录密码", "登录账号或密码错误" }, msgs);
            Assert.Equal(DialogResult.OK, Login("admin", "123456", msgs));
            Assert.Equal("admin", Program.objCurrentAdmin.LoginId);
            // With NormalUsage cleared on every row, a correct login must return No instead of OK.
            Sql("UPDATE UserLoginLog SET NormalUsage=0");
            try
            {
                Assert.Equal(DialogResult.No, Login("admin", "123456", msgs));
            }
            finally
            {
                // Restoring the flag in finally keeps later logins working even if the assertion
                // above fails.
                Sql("UPDATE UserLoginLog SET NormalUsage=1");
            }
        }

        [Fact]
        public void ModifyPwdChangesThePasswordOfTheSignedInAccount()
        {
            SysAdminManager manager = new SysAdminManager();
            manager.AddAdmin(new SysAdmin { AdminName = "改密测试", LoginId = "pwdtest01", LoginPwd = StringSecurity.StringToSHA1Hash("oldpass1"), SchoolId = 1, RoleType = 1, StatusId = 1, Roles = new List<AdminRoles>() });
            List<string> msgs = new List<string>();
            Assert.Equal(DialogResult.OK, Login("pwdtest01", "oldpass1", msgs));
            DialogResult result = DialogResult.None;
            msgs = Run(() =>
            {
                // The password form works on the signed-in account, so it is set inside Run just
                // before the form is built.
                Program.objCurrentAdmin = manager.AdminLogin(new SysAdmin { LoginId = "pwdtest01", LoginPwd = StringSecurity.StringToSHA1Hash("oldpass1") });
                FrmModifyPwd frm = new FrmModifyPwd();
                frm.Show();
                C<TextBox>(frm, "txtOldPwd").Text = "oldpass1";
                C<TextBox>(frm, "txtNewPwd").Text = "newpass1";
                // A mismatched confirmation is saved first and must raise exactly one message
                // without closing the form; the second save uses matching values.
                C<TextBox>(frm, "txtNewPwdConfirm").Text = "newpass2";
                Click(frm, "btnSave");
                C<TextBox>(frm, "txtNewPwdConfirm").Text = "newpass1";
                Click(frm, "btnSave");
                result = frm.DialogResult;
            });
            // msgs was reassigned, so only messages from the password form are compared here.
            Assert.Equal(new[] { "两次输入的新密码不一致" }, msgs);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(DialogResult.OK, Login("pwdtest01", "newpass1", msgs));
        }

        [Fact]
        public void MainOpensEveryMenuPageForAdminAndTherapistAccounts()
        {
            SysAdminManager manager = new SysAdminManager();
            // The therapist account gets a class and a role so its menus match what that role type
            // sees.
            manager.AddAdmin(new SysAdmin { AdminName = "康复师测试", LoginId = "role3test", LoginPwd = StringSecurity.StringToSHA1Hash("123456"), SchoolId = 1, RoleType = 3, StatusId = 1,
                AdminClasses = new List<AdminClass> { new AdminClass { Classid = 1 } }, Roles = new List<AdminRoles> { new AdminRoles { RoleId = 1 } } });
            // Items with these names are never clicked during the menu walk.
            string[] dialogs = { "tsmiModifyPwd", "tsmiAbout", "tsmiExit", "tsmiUpdate" };
            foreach (string loginId in new[] { "admin", "role3test" })
            {
                List<string> failures = new List<string>();
                int opened = 0;
                Run(() =>
                {
                    Program.objCurrentAdmin = manager.AdminLogin(new SysAdmin { LoginId = loginId, LoginPwd = StringSecurity.StringToSHA1Hash("123456") });
                    FrmMain main = new FrmMain();
                    main.Show();
                    foreach (ToolStripMenuItem top in main.Controls.OfType<MenuStrip>().SelectMany(m => m.Items.OfType<ToolStripMenuItem>()))
                    {
                        // Only first-level dropdown items that are visible and enabled are
                        // clicked; nested submenus are not walked.
                        foreach (ToolStripMenuItem item in top.DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Available && i.Enabled && !dialogs.Contains(i.Name)))
                        {
                            try
                            {
                                item.PerformClick();
                                opened++;
                            }
                            catch (Exception ex)
                            {
                                // Each failure is recorded rather than thrown, so one broken page
                                // does not hide the others and all are reported together.
                                failures.Add(item.Name + ": " + ex.Message);
                            }
                        }
                    }
                    main.Close();
                });
                Assert.Empty(failures);
                // For example, an account that opened 18 pages fails here with a message naming
                // the account and that count.
                Assert.True(opened > 20, loginId + " opened " + opened);
            }
        }
    }
}
