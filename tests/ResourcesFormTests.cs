/*
 * Signs in an administrator through the business layer, then builds the main window and each
 * listed page form in turn. Constructing a form is enough to load its designer resources, so no
 * form is shown.
 */
using BLL;
using Common;
using JalmeVex;
using Models;
using System;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class ResourcesFormTests
    {
        [Fact]
        public void EveryFormWithResourcesBuildsBehindTheLogin()
        {
            // The current admin is set before any form is constructed, so every form is built in
            // the same signed-in state a real login leaves behind.
            Program.objCurrentAdmin = new SysAdminManager().AdminLogin(new SysAdmin { LoginId = "admin", LoginPwd = StringSecurity.StringToSHA1Hash("123456") });
            using (FrmMain main = new FrmMain())
            {
                // The main form's background image is checked as evidence that its own resources
                // were read.
                Assert.NotNull(main.BackgroundImage);
                // Each page is created by reflection and disposed straight away, which releases
                // its handles before the next page is built.
                foreach (Type page in new[] { typeof(FrmCheckManager), typeof(FrmEnrollment), typeof(FrmExpectedCosts), typeof(FrmExpend),
                    typeof(FrmFamilyResouce), typeof(FrmGoalCheck), typeof(FrmGoalList), typeof(FrmGoalManagement), typeof(FrmGroupLessonDb),
                    typeof(FrmLesson), typeof(FrmMarketing), typeof(FrmMonthLogList), typeof(FrmMonthlyRecordManager), typeof(FrmOneWriteLog),
                    typeof(FrmPaymentManager), typeof(FrmRightManager), typeof(FrmSalaryEdit), typeof(FrmSalaryManager), typeof(FrmSiGoal),
                    typeof(FrmSiManager), typeof(FrmStudentList), typeof(FrmUiTabelM), typeof(FrmUiTabelT) })
                {
                    // A missing .resources throws MissingManifestResourceException from InitializeComponent.
                    ((Form)Activator.CreateInstance(page)).Dispose();
                }
            }
        }
    }
}
