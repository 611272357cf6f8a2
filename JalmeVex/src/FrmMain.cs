/*
 * Builds the main MDI window after login. The constructor reads the logged-in user from the shared
 * Program.objCurrentAdmin and shows that user in the status bar. It then applies role and
 * menu-name rights through setRight, binds the department combo box, and applies the bit-mask
 * visibility in SetMenu. Each menu or toolbar handler creates a new page and passes it to
 * OpenForm, which closes any open child page so one page at most fills the window. Changing
 * department writes the new class id and name back into Program.objCurrentAdmin and rebuilds the
 * open page by its exact type. The update item compares the running assembly version with the one
 * SysAdminManager reports and can open a download dialog.
 */
using BLL;
using Common;
using Models;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// The order of steps matters here. Rights are applied first, then the combo box is bound,
        /// and the current class is set to the first department before the window can show, so
        /// CurrentClassId already holds a value when any menu handler first runs.
        /// </summary>
        public FrmMain()

        {

            InitializeComponent();
            // When the designer hosts the form, or when no user has logged in, the constructor
            // stops right after InitializeComponent. Every menu entry then stays enabled and
            // visible as laid out, and the combo box stays unbound.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime||Program.objCurrentAdmin==null)
            {
                return;
            }

            // Puts the school name in brackets, followed by the user name, in place of the
            // placeholder label text.
            tslbl.Text = "当前用户：[" + Program.objCurrentAdmin.SchoolName + "] " + Program.objCurrentAdmin.AdminName;
            // setRight mostly changes Enabled, while SetMenu changes Visible, and some items are
            // touched by both. Either method alone is enough to keep such an entry out of reach.
            setRight(Program.objCurrentAdmin);

            // The handler is detached while the data source is assigned, because binding a
            // ComboBox raises SelectedIndexChanged. Without this, the handler would write the
            // current class and try to rebuild a child page in the middle of construction.
            this.tscboClass.SelectedIndexChanged -= new System.EventHandler(this.tscboClass_SelectedIndexChanged);
            this.tscboClass.ComboBox.ValueMember = "Classid";
            this.tscboClass.ComboBox.DisplayMember = "ClassName";
            this.tscboClass.ComboBox.DataSource = Program.objCurrentAdmin.AdminClasses;
            this.tscboClass.SelectedIndexChanged += new System.EventHandler(this.tscboClass_SelectedIndexChanged);
            // After binding, the first department is the selected one, so the shared current class
            // is set to match it. Index 0 is read directly, so this expects AdminClasses to hold
            // at least one entry.
            Program.objCurrentAdmin.CurrentClassId = Program.objCurrentAdmin.AdminClasses[0].Classid;
            Program.objCurrentAdmin.CurrentClassName = Program.objCurrentAdmin.AdminClasses[0].ClassName;
            // SetMenu runs for every role, including the roles that setRight returns early for. A
            // cleared bit therefore hides its entry even for role types 0 and 1.
            SetMenu(Program.objCurrentAdmin.ScPermission);
           
        }

        /// <summary>
        /// Maps the low eight bits of the mask to menu visibility, and bits above 7 are ignored.
        /// Bit 7 hides the whole resource top-level menu, including its AI entries, whatever
        /// setRight decided for them. Example: ScPermission = 5 (binary 101) keeps tsmiSi and
        /// tsmiAbllsr and hides tsmiLanguage, tsmiPEP3, tsmiVBMAPP, tsmiLacid, tsmiChildDevelopment
        /// and tsmi_Resource.
        /// </summary>
        private void SetMenu(int ScPermission)
        {
            tsmiSi.Visible = GetBit(ScPermission, 0);
            tsmiLanguage.Visible = GetBit(ScPermission, 1);
            tsmiAbllsr.Visible = GetBit(ScPermission, 2);
            tsmiPEP3.Visible = GetBit(ScPermission, 3);
            tsmiVBMAPP.Visible = GetBit(ScPermission, 4);
            tsmiLacid.Visible = GetBit(ScPermission, 5);
            tsmiChildDevelopment.Visible = GetBit(ScPermission, 6);
            tsmi_Resource.Visible = GetBit(ScPermission, 7);
        }
        /// <summary>
        /// Masks one bit with 1 shifted left by position. For position 3 the mask is 8, so a mask
        /// value of 12 (binary 1100) gives true and a value of 4 gives false.
        /// </summary>
        private bool GetBit(int ScPermission, int position)
        {
            return (ScPermission & (1 << position)) != 0;
        }
        /// <summary>
        /// Shows a page as the only child of this window. Every existing child is closed first,
        /// then the new form is embedded without a border and docked to fill the client area, so it
        /// resizes with the main window.
        /// </summary>
        private void OpenForm(Form objFrm)
        {
            //关闭已打开的子窗体
            foreach (Form objExistedFrm in this.MdiChildren)
            {

                // Closing the old page here means each menu click works on a brand-new instance; a
                // page object is never reused between clicks.
                objExistedFrm.Close();
            }

            #region 以子窗体的方式打开窗体
            objFrm.TopLevel = false;//子窗体是否显示为顶级窗体
            objFrm.FormBorderStyle = FormBorderStyle.None;//不显示窗体边框
            objFrm.MdiParent = this;//将子窗体添加到容器
                                    //将子窗体填充到父窗口，大小自动变化
            objFrm.Dock = DockStyle.Fill;
            objFrm.Show(); //显示子窗体
            #endregion
        }
        /// <summary>
        /// 根据当前用户的权限，设置菜单的可见性
        /// </summary>
        /// <param name="sysAdmin">当前用户登录后的用户信息</param>
        private void setRight(SysAdmin sysAdmin)
        {
            //rolstype=1为超级管理员，全部权限
            if (sysAdmin.RoleType < 2)
            {
                // Role types 0 and 1 return here with every entry left enabled. From this point
                // on, only SetMenu's bit mask still limits what they see.
                return;
            }
            // From role type 2 upward, right management is greyed out and the AI schedule item is
            // hidden, so the schedule page is reachable only by role types 0 and 1.
            tsmiRightManager.Enabled = false;
            tsmiAIContentGenScheduleConfig.Visible = false; // [AI] AI时间配置仅超级管理员可见
            //rolsetype=3为老师，设置二级菜单权限
            if (sysAdmin.RoleType >= 3)
            {
                // The billing item and the schedule item have no SecondMenu check, so role type
                // alone decides them. Role type 2 keeps billing visible.
                tsmiSchoolAIBilling.Visible = false; // [AI] 老师不可见（含康复师）
            }

            // Each check below greys out an entry whose name is not found in the user's
            // SecondMenu. The entry stays visible but cannot be clicked. The literal names here
            // are the lookup keys, so changing one spelling without the other drops that right.
            if (!sysAdmin.SecondMenu.Contains("课程设置"))
            {
                tsmiLesson.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("作息时间设置"))
            {
                tsmiTableTime.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("教师信息管理"))
            {
                tmsiTeacher.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("设置工资标准"))
            {
                tsmiStandardSalary.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("儿童基本信息管理"))
            {
                tsmiStudentManager.Enabled = false;
            }

            if (!sysAdmin.SecondMenu.Contains("考勤记录查验"))
            {
                // Unlike its neighbours, the attendance entry is hidden rather than greyed out
                // when its name is missing.
                tsmiAttendance.Visible = false;
            }
            if (!sysAdmin.SecondMenu.Contains("周课表管理"))
            {
                // The weekly timetable right governs both the menu entry and the toolbar button,
                // since both open the same page.
                tsmiLessonTableW.Enabled = false;
                tsbtnLessonTableW.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("日课表管理"))
            {
                // In the same way, the daily timetable right covers its menu entry and its toolbar
                // button.
                tsmiLessonTableD.Enabled = false;
                tsbtnLessonTableD.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("点名管理"))
            {
                tsmiCallManager.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("课时统计"))
            {
                tsmiCallStatistics.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("请假管理"))
            {
                tsmiTackOff.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("招生报备"))
            {
                tsmiEnrollment.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("家庭指导"))
            {
                tsmiFamilyLink.Enabled = false;
            }


            if (!sysAdmin.SecondMenu.Contains("收费充值"))
            {
                // The toolbar payment button forwards to the charging handler, so it is tied to
                // the charging right as well.
                tsmiCharging.Enabled = false;
                tsbtnPayment.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("充值管理"))
            {
                tsmiChargingManager.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("收入报表"))
            {
                tsmiPayment.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("课销报表"))
            {
                tsmiKxSta.Enabled = false;
            }

            if (!sysAdmin.SecondMenu.Contains("支出管理"))
            {
                tsmiExpend.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("支出报表"))
            {
                tsmiExpenseReport.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("工资管理"))
            {
                tsmiSalary.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("费用到期"))
            {
                tsmiExpectedCosts.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("添加工资收入"))
            {
                tsmiAddMarketing.Enabled = false;
            }

            // These assessment entries are also subject to SetMenu's bits. A missing name greys
            // the entry out, and a cleared bit hides it.
            if (!sysAdmin.SecondMenu.Contains("VBMAPP"))
            {
                tsmiVBMAPP.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("PEP3"))
            {
                tsmiPEP3.Enabled = false;
            }

            if (!sysAdmin.SecondMenu.Contains("ABLLSR"))
            {
                tsmiAbllsr.Enabled = false;
            }

            if (!sysAdmin.SecondMenu.Contains("语言阶梯"))
            {
                tsmiLanguage.Enabled = false;
            }

            if (!sysAdmin.SecondMenu.Contains("智障学能"))
            {
                tsmiLacid.Enabled = false;
            }

            if (!sysAdmin.SecondMenu.Contains("儿童学习纲要"))
            {
                tsmiChildDevelopment.Enabled = false;
            }

            if (!sysAdmin.SecondMenu.Contains("感觉统合"))
            {
                tsmiSi.Enabled = false;;
            }

            if (!sysAdmin.SecondMenu.Contains("日志管理"))
            {
                tsmiLogManager.Enabled = false;;
            }

            if (!sysAdmin.SecondMenu.Contains("目标管理"))
            {
                tsmiGoalManagement.Enabled = false;;
            }

            if (!sysAdmin.SecondMenu.Contains("目标检查"))
            {
                tsmiGoalCheck.Enabled = false;;
            }

            if (!sysAdmin.SecondMenu.Contains("集体课教案"))
            {
                tsmiGroupLessonReview.Enabled = false;
            }

            if (!sysAdmin.SecondMenu.Contains("集体课日志"))
            {
                tsmiGroupLog.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("日志与点名对比"))
            {
                tsmiLogAndCall.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("月记录管理"))
            {
                tsmiMonthlyRecord.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("集体课教案库"))
            {
                tsmiGroupLessonManager.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("感统训练方案"))
            {
                tsmiSiTriningReview.Enabled = false;
            }
            if (!sysAdmin.SecondMenu.Contains("家庭指导模版库"))
            {
                tsmiFamilyResource.Enabled = false;
            }
            // [AI] AI配置管理与提示词管理的菜单权限
            if (!sysAdmin.SecondMenu.Contains("AI配置管理")) { tsmiAIProviderConfig.Enabled = false; }
            // These two are the only AI entries gated by menu names. They also disappear whenever
            // bit 7 of ScPermission is clear, because they sit under tsmi_Resource.
            if (!sysAdmin.SecondMenu.Contains("提示词管理")) { tsmiPromptTemplateManager.Enabled = false; }

            if (!sysAdmin.SecondMenu.Contains("日志月统计"))
            {
                // The phase summary entry is not checked anywhere in this method, so it stays
                // enabled for every role.
                tsmiMonthLog.Enabled = false;;
            }
        }
        //切换教室
        private void tscboClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue holds the chosen Classid because ValueMember was set to it in the
            // constructor. Text holds the ClassName that the combo box displays.
            Program.objCurrentAdmin.CurrentClassId = Convert.ToInt32(this.tscboClass.ComboBox.SelectedValue);
            Program.objCurrentAdmin.CurrentClassName = this.tscboClass.ComboBox.Text;
            // OpenForm never leaves more than one child, so the active child is the one open page.
            // With no page open, only the shared current class changes.
            Form frm= ActiveMdiChild;
            if (frm == null)
            {
                return;
            }
            // The old page is closed before the replacement is built, so the new instance is
            // constructed after CurrentClassId already holds the new department.
            frm.Close();
            Form newFrm = null;
            // Types are compared exactly, so only the page types listed in this chain are rebuilt.
            // FrmRightManager, FrmPhaseSummaryManager and FrmSchoolAIBilling are not listed.
            // Switching department while one of them is open closes it and leaves the window
            // showing only its background.
            if (typeof(FrmUiTabelM) == frm.GetType())
            {
                newFrm = new FrmUiTabelM();
               
            }
            else if (typeof(FrmUiTabelT) == frm.GetType())
            {
                newFrm = new FrmUiTabelT();
            }
            else if (typeof(FrmStudent) == frm.GetType())
            {
                newFrm = new FrmStudent();
            }
            else if (typeof(FrmAttendance) == frm.GetType())
            {
                newFrm = new FrmAttendance();
            }
            else if (typeof(FrmChargingManager) == frm.GetType())
            {
                newFrm = new FrmChargingManager();
            }
            else if (typeof(FrmAddCharging) == frm.GetType())
            {
                newFrm = new FrmAddCharging();
            }
            else if (typeof(FrmCallManager) == frm.GetType())
            {
                newFrm = new FrmCallManager();
            }
            else if (typeof(FrmTakeOff) == frm.GetType())
            {
                newFrm = new FrmTakeOff();
            }
            else if (typeof(FrmCallStatistics) == frm.GetType())
            {
                newFrm = new FrmCallStatistics();
            }
            else if (typeof(FrmKxStatistics) == frm.GetType())
            {
                newFrm = new FrmKxStatistics();
            }
            else if (typeof(FrmTeacher) == frm.GetType())
            {
                newFrm = new FrmTeacher();
            }
            else if (typeof(FrmLesson) == frm.GetType())
            {
                newFrm = new FrmLesson();
            }
            else if (typeof(FrmTimeTable) == frm.GetType())
            {
                newFrm = new FrmTimeTable();
            }
            else if (typeof(FrmStandard) == frm.GetType())
            {
                newFrm = new FrmStandard();
            }
            else if (typeof(FrmSalaryManager) == frm.GetType())
            {
                newFrm = new FrmSalaryManager();
            }
            else if (typeof(FrmExpend) == frm.GetType())
            {
                newFrm = new FrmExpend();
            }
            else if (typeof(FrmExpectedCosts) == frm.GetType())
            {
                newFrm = new FrmExpectedCosts();
            }
            else if (typeof(FrmPaymentManager) == frm.GetType())
            {
                newFrm = new FrmPaymentManager();
            }
            else if (typeof(FrmMarketing) == frm.GetType())
            {
                newFrm = new FrmMarketing();
            }
            else if (typeof(FrmExpenseStatistics) == frm.GetType())
            {
                newFrm = new FrmExpenseStatistics();
            }
            else if (typeof(FrmAbllsr) == frm.GetType())
            {
                newFrm = new FrmAbllsr();
            }
            else if (typeof(FrmLanguageLadder) == frm.GetType())
            {
                newFrm = new FrmLanguageLadder();
            }
            else if (typeof(FrmCheckManager) == frm.GetType())
            {
                newFrm = new FrmCheckManager();
            }
            else if (typeof(FrmVBMAPP) == frm.GetType())
            {
                newFrm = new FrmVBMAPP();
            }
            else if (typeof(FrmPEP3) == frm.GetType())
            {
                newFrm = new FrmPEP3();
            }
            else if (typeof(FrmChildDevelopment) == frm.GetType())
            {
                newFrm = new FrmChildDevelopment();
            }
            else if (typeof(FrmLacId) == frm.GetType())
            {
                newFrm = new FrmLacId();
            }
            
            else if (typeof(FrmGoalManagement) == frm.GetType())
            {
                newFrm = new FrmGoalManagement();
            }
            else if (typeof(FrmLogManager) == frm.GetType())
            {
                newFrm = new FrmLogManager();
            }
            else if (typeof(FrmSi) == frm.GetType())
            {
                newFrm = new FrmSi();
            }
            else if (typeof(FrmIndividualGroupLesson) == frm.GetType())
            {
                newFrm = new FrmIndividualGroupLesson();
            }
            else if (typeof(FrmGroupLessonDb) == frm.GetType())
            {
                newFrm = new FrmGroupLessonDb();
            }
            else if (typeof(FrmSiManager) == frm.GetType())
            {
                newFrm = new FrmSiManager();
            }
            else if (typeof(FrmGroupLog) == frm.GetType())
            {
                newFrm = new FrmGroupLog();
            }
            else if (typeof(FrmEnrollment) == frm.GetType())
            {
                newFrm = new FrmEnrollment();
            }
            else if (typeof(FrmLogAndCall) == frm.GetType())
            {
                newFrm = new FrmLogAndCall();
            }
            else if (typeof(FrmMonthlyRecordManager) == frm.GetType())
            {
                newFrm = new FrmMonthlyRecordManager();
            }
            else if (typeof(FrmMonthLogList) == frm.GetType())
            {
                newFrm = new FrmMonthLogList();
            }
            else if (typeof(FrmFamilyLink) == frm.GetType())
            {
                newFrm = new FrmFamilyLink();
            }
           
            else if (typeof(FrmFamilyResouce) == frm.GetType())
            {
                newFrm = new FrmFamilyResouce();
            }
            else if (typeof(FrmAIProviderConfig) == frm.GetType())
            {
                newFrm = new FrmAIProviderConfig();
            }
            else if (typeof(FrmPromptTemplateManager) == frm.GetType())
            {
                newFrm = new FrmPromptTemplateManager();
            }
            else if (typeof(FrmAIContentGenerationScheduleConfig) == frm.GetType())
            {
                newFrm = new FrmAIContentGenerationScheduleConfig();
            }
            
            // newFrm stays null for unlisted types. These steps repeat OpenForm's embedding
            // without its closing loop, since the only child was already closed above. The window
            // title is left unchanged, so it still names the page.
            if (newFrm != null)
            {
                newFrm.TopLevel = false;
                newFrm.FormBorderStyle = FormBorderStyle.None;
                newFrm.MdiParent = this;
                newFrm.Dock = DockStyle.Fill;
                newFrm.Show();
            }
        }

        //课程设置
        private void tsmiLesson_Click(object sender, EventArgs e)
        {
            // Every page handler follows this pattern: a new instance on each click, OpenForm to
            // replace the current page, then a title made of the product name plus the page label
            // in brackets.
            FrmLesson frm = new FrmLesson();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[课程设置]";
        }

        //教师信息管理
        private void tmsiTeacher_Click(object sender, EventArgs e)
        {
            FrmTeacher frm = new FrmTeacher();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[教师基本信息设置]";
        }

        //作息时间设置
        private void tsmiTableTime_Click(object sender, EventArgs e)
        {
            FrmTimeTable frm = new FrmTimeTable();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[作息时间设置]";
        }

        //学生基本信息管理
        private void tsmiStudentManager_Click(object sender, EventArgs e)
        {
            FrmStudent frm = new FrmStudent();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[儿童基本信息管理]";
        }
        //周课表 管理
        private void tsbtnLessonTable_Click(object sender, EventArgs e)
        {
            
            // This toolbar button and the weekly menu item in the next handler open the same page
            // with the same title. setRight governs both with one right.
            FrmUiTabelM frm = new FrmUiTabelM();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[周课表管理]";
        }
        //周课表
        private void tsmiLessonTable_Click(object sender, EventArgs e)
        {
            
            FrmUiTabelM frm = new FrmUiTabelM();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[周课表管理]";
        }
       

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            // Closing the main window also closes whatever child page is open inside it.
            Close();
        }

        #region "课程充值"
        //课程充值
        private void tsmiCharging_Click(object sender, EventArgs e)
        {
            FrmAddCharging frm = new FrmAddCharging();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[新增收费充值]";
        }

        //收费管理
        private void tsmiPayment_Click(object sender, EventArgs e)
        {
            FrmPaymentManager frm = new FrmPaymentManager();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[收费报表]";
        }

        private void tsbtnPayment_Click(object sender, EventArgs e)
        {
            // Forwards with null arguments, which the charging handler never reads. The button and
            // the menu item therefore open the same charging page under the same title.
            tsmiCharging_Click(null, null);
        }
        #endregion

        #region 充值管理

        private void tsmiChargingManager_Click(object sender, EventArgs e)
        {
            FrmChargingManager frm = new FrmChargingManager();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[充值管理]";
        }

        #endregion



        //日课表
        private void tsbtnLessonTableD_Click(object sender, EventArgs e)
        {
            
            // Toolbar twin of the daily timetable menu handler below. Both open a fresh
            // FrmUiTabelT page.
            FrmUiTabelT frm = new FrmUiTabelT();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[日课表管理]";
        }
        private void tsmiLessonTableD_Click(object sender, EventArgs e)
        {
            
            FrmUiTabelT frm = new FrmUiTabelT();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[日课表管理]";
        }

        //工资标准设置
        private void tsmiStandardSalary_Click(object sender, EventArgs e)
        {
            FrmStandard frm = new FrmStandard();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[工资标准设置]";
        }

        //工资管理
        private void tsmiSalary_Click(object sender, EventArgs e)
        {
            FrmSalaryManager frm = new FrmSalaryManager();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[工资管理]";
        }

        //支出管理
        private void tsmiExpend_Click(object sender, EventArgs e)
        {
            FrmExpend frm = new FrmExpend();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[支出管理]";
        }

      



        //权限管理
        private void tsmiRightManager_Click(object sender, EventArgs e)
        {
            // This page can be reached only while tsmiRightManager is enabled, which setRight
            // allows for role types below 2 only.
            FrmRightManager frm = new FrmRightManager();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[权限管理]";
        }

        //修改密码
        private void tsmiModifyPwd_Click(object sender, EventArgs e)
        {
            // The password change runs as a modal dialog instead of through OpenForm, so the
            // current child page stays open underneath. The confirmation appears only when the
            // dialog returns OK.
            FrmModifyPwd frm = new FrmModifyPwd();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("新密码修改成功，请妥善保存！", "修改提示");
            }
        }

        #region "考勤管理"
        private void tsmiCallManager_Click(object sender, EventArgs e)
        {
            FrmCallManager frm = new FrmCallManager();
            OpenForm(frm);
            this.Text = " 数字化康复管理系统－－[点名管理]";
        }

        //请假管理
        private void tsmiTackOff_Click(object sender, EventArgs e)
        {
            FrmTakeOff frm = new FrmTakeOff();
            OpenForm(frm);
            this.Text = " 数字化康复管理系统－－[请假管理]";
        }

        //课时统计
        private void tsmiCallStatistics_Click(object sender, EventArgs e)
        {
            FrmCallStatistics frm = new FrmCallStatistics();
            OpenForm(frm);
            this.Text = " 数字化康复管理系统－－[课时统计]";
        }
        #endregion

        #region "统计分析"
        //课销统计
        private void tsmiKxSta_Click(object sender, EventArgs e)
        {
            FrmKxStatistics frm = new FrmKxStatistics();
            OpenForm(frm);
            this.Text = " 数字化康复管理系统－－[课销统计]";
        }

        //支出统计
        private void tsmiExpenseReport_Click(object sender, EventArgs e)
        {
            FrmExpenseStatistics frm = new FrmExpenseStatistics();
            OpenForm(frm);
            this.Text = " 数字化康复管理系统－－[支出统计]";

        }
        #endregion

        //关于
        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            // Shown modally, so the open page and the window title are left untouched.
            FrmAboutBox objFrm = new FrmAboutBox();
            objFrm.ShowDialog();
        }

        //费用到期查询
        private void tsmiExpectedCosts_Click(object sender, EventArgs e)
        {
            FrmExpectedCosts objFrm = new FrmExpectedCosts();
            
            OpenForm(objFrm);
            this.Text = "数字化康复管理系统－－[费用到期查询]";
        }

        private void tsmiUpdate_Click( object sender, EventArgs e)
        {

           
           string appVertion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            SysAdminManager objBll = new SysAdminManager();
            // Asks the business layer for this client's update record by product name. The
            // record's LastVesion and DownPath drive the rest of the method.
            UpdateSystem objUpdateSystem = objBll.GetUpdateSystem("数字化康复系统管理端");
            if (appVertion != objUpdateSystem.LastVesion)
            {
                if (MessageBox.Show("软件有的新版本可用，你想下载吗?", "可用更新", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Passes the download location straight to the update dialog, which is shown
                    // modally over the main window.
                    FrmUpdate objFrmUpdate = new FrmUpdate(objUpdateSystem.DownPath);
                    objFrmUpdate.ShowDialog();
                }


            }
            else
            {
                MessageBox.Show("当前软件已是最新版本，不需要更新！", "更新");
            }
        }

        //添加市场收入
        private void tsmiAddMarketing_Click(object sender, EventArgs e)
        {
            FrmMarketing objFrmMarketing = new FrmMarketing();
            OpenForm(objFrmMarketing);
            this.Text = "数字化康复管理系统－－[添加工资收入]";
        }

        //目标管理
        private void tsmiGoalManagement_Click(object sender, EventArgs e)
        {
            FrmGoalManagement frmGoalManagement = new FrmGoalManagement();
            OpenForm(frmGoalManagement);
            this.Text = "数字化康复管理系统－－[目标管理]";
        }
        //VBMAPP目标
        private void tsmiVBMAPP_Click(object sender, EventArgs e)
        {
            FrmVBMAPP frmVBMAPP = new FrmVBMAPP();
            OpenForm(frmVBMAPP);
            this.Text = "数字化康复管理系统－－[VBMAPP]";
        }
        //PEP3目标
        private void tsmiPEP3_Click(object sender, EventArgs e)
        {
            FrmPEP3 frmPEP3 = new FrmPEP3();
            OpenForm(frmPEP3);
            this.Text = "数字化康复管理系统－－[PEP3]";
        }
        //语言阶梯目标
        private void tsmiLanguage_Click(object sender, EventArgs e)
        {
            FrmLanguageLadder frmLanguageLadder = new FrmLanguageLadder();
            OpenForm(frmLanguageLadder);
            this.Text = "数字化康复管理系统－－[语言阶梯]";
        }

        //日志管理
        private void tsmiLogManager_Click(object sender, EventArgs e)
        {
            FrmLogManager frmLogManager = new FrmLogManager();
            OpenForm(frmLogManager);
            this.Text = "数字化康复管理系统－－[日志管理]";
        }
        //阶段总结管理
        private void tsmiPhaseSummaryManager_Click(object sender, EventArgs e)
        {
            // This page is not in the department-switch chain. Changing department while it is
            // open closes it without reopening it.
            FrmPhaseSummaryManager frmPhaseSummaryManager = new FrmPhaseSummaryManager();
            OpenForm(frmPhaseSummaryManager);
            this.Text = "数字化康复管理系统－－[阶段总结管理]";
        }
     
        //目标检查
        private void tsmiGoalCheck_Click(object sender, EventArgs e)
        {
            // The title label here differs from the menu text, so the window title and the menu
            // can show different names for the same page.
            FrmCheckManager frmCheckManager = new FrmCheckManager();
            OpenForm(frmCheckManager);
            this.Text = "数字化康复管理系统－－[目标检查]";
        }

       
        //ABLLSR
        private void tsmiAbllsr_Click(object sender, EventArgs e)
        {
            FrmAbllsr frmAbllsr = new FrmAbllsr();
            OpenForm(frmAbllsr);
            this.Text = "数字化康复管理系统－－[ABLLSR]";
        }

        //感知运动
        private void tsmiSi_Click(object sender, EventArgs e)
        {
            FrmSi frmSi = new FrmSi();
            OpenForm(frmSi);
            this.Text = "数字化康复管理系统－－[感觉统合]";
        }
       
       
        //集体课教案库管理
        private void tsmiGroupLessonManager_Click(object sender, EventArgs e)
        {
            FrmGroupLessonDb frmGroupLessonDb = new FrmGroupLessonDb();
            OpenForm(frmGroupLessonDb);
            this.Text = "数字化康复管理系统－－[集体教案库管理]";
        }

        //集体课教案审核
        private void tsmiGroupLessonReview_Click(object sender, EventArgs e)
        {
            FrmIndividualGroupLesson frmIndividualGroupLesson = new FrmIndividualGroupLesson();
            OpenForm(frmIndividualGroupLesson);
            this.Text = "数字化康复管理系统－－[集体教案审核]";
        }
        //招生报备
        private void tsmiEnrollment_Click(object sender, EventArgs e)
        {
            FrmEnrollment frmEnrollment = new FrmEnrollment();
            OpenForm(frmEnrollment);
            this.Text = "数字化康复管理系统－－[招生报备]";
        }

        //感统训练方案管理
        private void tsmiSiTriningReview_Click(object sender, EventArgs e)
        {
            FrmSiManager frmSiManager = new FrmSiManager();
            OpenForm(frmSiManager);
            this.Text = "数字化康复管理系统－－[感统方案]";
        }

        //日志与点名对比
        private void tsmiLogAndCall_Click(object sender, EventArgs e)
        {
            FrmLogAndCall frm = new FrmLogAndCall();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[点名与日志统计]";
        }

        private void tsmiLacid_Click(object sender, EventArgs e)
        {
            FrmLacId frm = new FrmLacId();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[智障儿童学习能力]";
        }

        //集体课日志管理
        private void tsmiGroupLog_Click(object sender, EventArgs e)
        {
            FrmGroupLog frm = new FrmGroupLog();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[集体课日志]";
        }
        private void tsmiMonthlyRecord_Click(object sender, EventArgs e)
        {
            FrmMonthlyRecordManager frm= new FrmMonthlyRecordManager();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[月记录日志]";
        }
        private void tsmiMonthLog_Click(object sender, EventArgs e)
        {
            FrmMonthLogList frm= new FrmMonthLogList();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[日志月统计]";
        }
        //家庭指导模版库管理
        private void tsmiFamilyResource_Click(object sender, EventArgs e)
        {
            FrmFamilyResouce frm = new FrmFamilyResouce();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[家庭指导模版库管理]";
        }
        //AI配置管理
        private void tsmiAIProviderConfig_Click(object sender, EventArgs e)
        {
            FrmAIProviderConfig frm = new FrmAIProviderConfig();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[AI配置管理]";
        }
        //提示词管理
        private void tsmiPromptTemplateManager_Click(object sender, EventArgs e)
        {
            FrmPromptTemplateManager frm = new FrmPromptTemplateManager();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[提示词管理]";
        }
        //AI内容时间配置
        private void tsmiAIContentGenScheduleConfig_Click(object sender, EventArgs e)
        {
            // Only role types 0 and 1 can reach this handler, because setRight hides the item for
            // every other role.
            FrmAIContentGenerationScheduleConfig frm = new FrmAIContentGenerationScheduleConfig();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[内容生成时间配置]";
        }
        private void tsmiSchoolAIBilling_Click(object sender, EventArgs e)
        {
            // Visible only to role types below 3. There is no SecondMenu check, and, like the page
            // above, it is closed but not rebuilt when the department changes.
            FrmSchoolAIBilling frm = new FrmSchoolAIBilling();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[AI计费管理]";
        }
        //家庭指导
        private void tsmiFamilyLink_Click(object sender, EventArgs e)
        {
            FrmFamilyLink frm = new FrmFamilyLink();
            OpenForm(frm);
            this.Text = "数字化康复管理系统－－[家庭指导管理]";
        }
        //考勤管理
        private void tsmiAttendance_Click(object sender, EventArgs e)
        {
            // This handler is unreachable whenever setRight has hidden tsmiAttendance, which
            // happens when the attendance name is missing from SecondMenu.
            FrmAttendance frm = new FrmAttendance();
            OpenForm(frm);
            this.Text = " 数字化康复管理系统－－[考勤记录查验]";
        }
        //儿童学习纲要
        private void tsmiChildDevelopment_Click(object sender, EventArgs e)
        {
            // Reachable only when bit 6 of ScPermission is set and the learning-outline name is
            // present in SecondMenu.
            FrmChildDevelopment frm = new FrmChildDevelopment();
            OpenForm(frm);
            this.Text = " 数字化康复管理系统－－[儿童学习纲要]";
        }
    }
}
