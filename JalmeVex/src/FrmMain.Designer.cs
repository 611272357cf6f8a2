namespace JalmeVex
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.tsmi_SystemManager = new System.Windows.Forms.MenuStrip();
            this.tsmi_Zensania = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStudentManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAttendance = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLessonTableW = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLessonTableD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCallManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCallStatistics = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTackOff = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEnrollment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFamilyLink = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Financial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCharging = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChargingManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExpectedCosts = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiKxSta = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExpend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExpenseReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSalary = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddMarketing = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_QCS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVBMAPP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPEP3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbllsr = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChildDevelopment = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLacid = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroupLessonReview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLogManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPhaseSummaryManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroupLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMonthLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiMonthlyRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLogAndCall = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGoalManagement = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGoalCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Resource = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGroupLessonManager = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSiTriningReview = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFamilyResource = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAIProviderConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPromptTemplateManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAIContentGenScheduleConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSchoolAIBilling = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_System = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLesson = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTableTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsiTeacher = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStandardSalary = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiModifyPwd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRightManager = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsrTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnLessonTableW = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLessonTableD = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPayment = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tscboClass = new System.Windows.Forms.ToolStripComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_SystemManager.SuspendLayout();
            this.tsrTop.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsmi_SystemManager
            // 
            this.tsmi_SystemManager.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsmi_SystemManager.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Zensania,
            this.tsmi_Financial,
            this.tsmi_QCS,
            this.tsmi_Resource,
            this.tsmi_System});
            this.tsmi_SystemManager.Location = new System.Drawing.Point(0, 0);
            this.tsmi_SystemManager.Name = "tsmi_SystemManager";
            this.tsmi_SystemManager.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.tsmi_SystemManager.Size = new System.Drawing.Size(1384, 25);
            this.tsmi_SystemManager.TabIndex = 1;
            // 
            // tsmi_Zensania
            // 
            this.tsmi_Zensania.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiStudentManager,
            this.tsmiAttendance,
            this.toolStripSeparator7,
            this.tsmiLessonTableW,
            this.tsmiLessonTableD,
            this.toolStripSeparator8,
            this.tsmiCallManager,
            this.tsmiCallStatistics,
            this.toolStripSeparator9,
            this.tsmiTackOff,
            this.tsmiEnrollment,
            this.toolStripSeparator12,
            this.tsmiFamilyLink});
            this.tsmi_Zensania.Name = "tsmi_Zensania";
            this.tsmi_Zensania.Size = new System.Drawing.Size(99, 21);
            this.tsmi_Zensania.Text = "教务管理（&E）";
            // 
            // tsmiStudentManager
            // 
            this.tsmiStudentManager.Name = "tsmiStudentManager";
            this.tsmiStudentManager.Size = new System.Drawing.Size(188, 22);
            this.tsmiStudentManager.Text = "儿童基本信息管理(&C)";
            this.tsmiStudentManager.Click += new System.EventHandler(this.tsmiStudentManager_Click);
            // 
            // tsmiAttendance
            // 
            this.tsmiAttendance.Name = "tsmiAttendance";
            this.tsmiAttendance.Size = new System.Drawing.Size(188, 22);
            this.tsmiAttendance.Text = "考勤记录查验(&A)";
            this.tsmiAttendance.Click += new System.EventHandler(this.tsmiAttendance_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(185, 6);
            // 
            // tsmiLessonTableW
            // 
            this.tsmiLessonTableW.Name = "tsmiLessonTableW";
            this.tsmiLessonTableW.Size = new System.Drawing.Size(188, 22);
            this.tsmiLessonTableW.Text = "周课表管理(&W)";
            this.tsmiLessonTableW.Click += new System.EventHandler(this.tsmiLessonTable_Click);
            // 
            // tsmiLessonTableD
            // 
            this.tsmiLessonTableD.Name = "tsmiLessonTableD";
            this.tsmiLessonTableD.Size = new System.Drawing.Size(188, 22);
            this.tsmiLessonTableD.Text = "日课表管理(&D)";
            this.tsmiLessonTableD.Click += new System.EventHandler(this.tsmiLessonTableD_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(185, 6);
            // 
            // tsmiCallManager
            // 
            this.tsmiCallManager.Name = "tsmiCallManager";
            this.tsmiCallManager.Size = new System.Drawing.Size(188, 22);
            this.tsmiCallManager.Text = "点名管理(&L)";
            this.tsmiCallManager.Click += new System.EventHandler(this.tsmiCallManager_Click);
            // 
            // tsmiCallStatistics
            // 
            this.tsmiCallStatistics.Name = "tsmiCallStatistics";
            this.tsmiCallStatistics.Size = new System.Drawing.Size(188, 22);
            this.tsmiCallStatistics.Text = "点名统计(&S)";
            this.tsmiCallStatistics.Click += new System.EventHandler(this.tsmiCallStatistics_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(185, 6);
            // 
            // tsmiTackOff
            // 
            this.tsmiTackOff.Name = "tsmiTackOff";
            this.tsmiTackOff.Size = new System.Drawing.Size(188, 22);
            this.tsmiTackOff.Text = "请假管理(&T)";
            this.tsmiTackOff.Click += new System.EventHandler(this.tsmiTackOff_Click);
            // 
            // tsmiEnrollment
            // 
            this.tsmiEnrollment.Name = "tsmiEnrollment";
            this.tsmiEnrollment.Size = new System.Drawing.Size(188, 22);
            this.tsmiEnrollment.Text = "招生报备(&E)";
            this.tsmiEnrollment.Click += new System.EventHandler(this.tsmiEnrollment_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(185, 6);
            // 
            // tsmiFamilyLink
            // 
            this.tsmiFamilyLink.Name = "tsmiFamilyLink";
            this.tsmiFamilyLink.Size = new System.Drawing.Size(188, 22);
            this.tsmiFamilyLink.Text = "家庭指导(&F)";
            this.tsmiFamilyLink.Click += new System.EventHandler(this.tsmiFamilyLink_Click);
            // 
            // tsmi_Financial
            // 
            this.tsmi_Financial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCharging,
            this.tsmiChargingManager,
            this.tsmiPayment,
            this.toolStripSeparator6,
            this.tsmiExpectedCosts,
            this.tsmiKxSta,
            this.toolStripSeparator4,
            this.tsmiExpend,
            this.tsmiExpenseReport,
            this.toolStripSeparator10,
            this.tsmiSalary,
            this.tsmiAddMarketing});
            this.tsmi_Financial.Name = "tsmi_Financial";
            this.tsmi_Financial.Size = new System.Drawing.Size(82, 21);
            this.tsmi_Financial.Text = "财务管理(&F)";
            // 
            // tsmiCharging
            // 
            this.tsmiCharging.Name = "tsmiCharging";
            this.tsmiCharging.Size = new System.Drawing.Size(163, 22);
            this.tsmiCharging.Text = "课程充值(&P)";
            this.tsmiCharging.Click += new System.EventHandler(this.tsmiCharging_Click);
            // 
            // tsmiChargingManager
            // 
            this.tsmiChargingManager.Name = "tsmiChargingManager";
            this.tsmiChargingManager.Size = new System.Drawing.Size(163, 22);
            this.tsmiChargingManager.Text = "充值管理(&C)";
            this.tsmiChargingManager.Click += new System.EventHandler(this.tsmiChargingManager_Click);
            // 
            // tsmiPayment
            // 
            this.tsmiPayment.Name = "tsmiPayment";
            this.tsmiPayment.Size = new System.Drawing.Size(163, 22);
            this.tsmiPayment.Text = "收费管理(&M)";
            this.tsmiPayment.Click += new System.EventHandler(this.tsmiPayment_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(160, 6);
            // 
            // tsmiExpectedCosts
            // 
            this.tsmiExpectedCosts.Name = "tsmiExpectedCosts";
            this.tsmiExpectedCosts.Size = new System.Drawing.Size(163, 22);
            this.tsmiExpectedCosts.Text = "费用到期查询(&Y)";
            this.tsmiExpectedCosts.Click += new System.EventHandler(this.tsmiExpectedCosts_Click);
            // 
            // tsmiKxSta
            // 
            this.tsmiKxSta.Name = "tsmiKxSta";
            this.tsmiKxSta.Size = new System.Drawing.Size(163, 22);
            this.tsmiKxSta.Text = "课销统计(&K)";
            this.tsmiKxSta.Click += new System.EventHandler(this.tsmiKxSta_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(160, 6);
            // 
            // tsmiExpend
            // 
            this.tsmiExpend.Name = "tsmiExpend";
            this.tsmiExpend.Size = new System.Drawing.Size(163, 22);
            this.tsmiExpend.Text = "支出管理(&E)";
            this.tsmiExpend.Click += new System.EventHandler(this.tsmiExpend_Click);
            // 
            // tsmiExpenseReport
            // 
            this.tsmiExpenseReport.Name = "tsmiExpenseReport";
            this.tsmiExpenseReport.Size = new System.Drawing.Size(163, 22);
            this.tsmiExpenseReport.Text = "支出统计(&B)";
            this.tsmiExpenseReport.Click += new System.EventHandler(this.tsmiExpenseReport_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(160, 6);
            // 
            // tsmiSalary
            // 
            this.tsmiSalary.Name = "tsmiSalary";
            this.tsmiSalary.Size = new System.Drawing.Size(163, 22);
            this.tsmiSalary.Text = "工资管理(&S)";
            this.tsmiSalary.Click += new System.EventHandler(this.tsmiSalary_Click);
            // 
            // tsmiAddMarketing
            // 
            this.tsmiAddMarketing.Name = "tsmiAddMarketing";
            this.tsmiAddMarketing.Size = new System.Drawing.Size(163, 22);
            this.tsmiAddMarketing.Text = "收入管理(&A)";
            this.tsmiAddMarketing.Click += new System.EventHandler(this.tsmiAddMarketing_Click);
            // 
            // tsmi_QCS
            // 
            this.tsmi_QCS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiVBMAPP,
            this.tsmiPEP3,
            this.tsmiAbllsr,
            this.tsmiChildDevelopment,
            this.tsmiLanguage,
            this.tsmiLacid,
            this.toolStripSeparator16,
            this.tsmiSi,
            this.tsmiGroupLessonReview,
            this.toolStripSeparator11,
            this.tsmiLogManager,
            this.tsmiPhaseSummaryManager,
            this.tsmiGroupLog,
            this.tsmiMonthLog,
            this.toolStripSeparator14,
            this.tsmiMonthlyRecord,
            this.toolStripSeparator15,
            this.tsmiLogAndCall,
            this.tsmiGoalManagement,
            this.tsmiGoalCheck});
            this.tsmi_QCS.Name = "tsmi_QCS";
            this.tsmi_QCS.Size = new System.Drawing.Size(86, 21);
            this.tsmi_QCS.Text = "质量控制(&Q)";
            // 
            // tsmiVBMAPP
            // 
            this.tsmiVBMAPP.Name = "tsmiVBMAPP";
            this.tsmiVBMAPP.Size = new System.Drawing.Size(178, 22);
            this.tsmiVBMAPP.Text = "VBMAPP目标（&V)";
            this.tsmiVBMAPP.Click += new System.EventHandler(this.tsmiVBMAPP_Click);
            // 
            // tsmiPEP3
            // 
            this.tsmiPEP3.Name = "tsmiPEP3";
            this.tsmiPEP3.Size = new System.Drawing.Size(178, 22);
            this.tsmiPEP3.Text = "PEP3目标(&P)";
            this.tsmiPEP3.Click += new System.EventHandler(this.tsmiPEP3_Click);
            // 
            // tsmiAbllsr
            // 
            this.tsmiAbllsr.Name = "tsmiAbllsr";
            this.tsmiAbllsr.Size = new System.Drawing.Size(178, 22);
            this.tsmiAbllsr.Text = "ABLLSR目标(A)";
            this.tsmiAbllsr.Click += new System.EventHandler(this.tsmiAbllsr_Click);
            // 
            // tsmiChildDevelopment
            // 
            this.tsmiChildDevelopment.Name = "tsmiChildDevelopment";
            this.tsmiChildDevelopment.Size = new System.Drawing.Size(178, 22);
            this.tsmiChildDevelopment.Text = "学习纲要目标(&D)";
            this.tsmiChildDevelopment.Click += new System.EventHandler(this.tsmiChildDevelopment_Click);
            // 
            // tsmiLanguage
            // 
            this.tsmiLanguage.Name = "tsmiLanguage";
            this.tsmiLanguage.Size = new System.Drawing.Size(178, 22);
            this.tsmiLanguage.Text = "语言阶梯目标（&L)";
            this.tsmiLanguage.Click += new System.EventHandler(this.tsmiLanguage_Click);
            // 
            // tsmiLacid
            // 
            this.tsmiLacid.Name = "tsmiLacid";
            this.tsmiLacid.Size = new System.Drawing.Size(178, 22);
            this.tsmiLacid.Text = "智障学能目标(&Z)";
            this.tsmiLacid.Click += new System.EventHandler(this.tsmiLacid_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(175, 6);
            // 
            // tsmiSi
            // 
            this.tsmiSi.Name = "tsmiSi";
            this.tsmiSi.Size = new System.Drawing.Size(178, 22);
            this.tsmiSi.Text = "感知运动目标(&S)";
            this.tsmiSi.Click += new System.EventHandler(this.tsmiSi_Click);
            // 
            // tsmiGroupLessonReview
            // 
            this.tsmiGroupLessonReview.Name = "tsmiGroupLessonReview";
            this.tsmiGroupLessonReview.Size = new System.Drawing.Size(178, 22);
            this.tsmiGroupLessonReview.Text = "集体课教案(&P)";
            this.tsmiGroupLessonReview.Click += new System.EventHandler(this.tsmiGroupLessonReview_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(175, 6);
            // 
            // tsmiLogManager
            // 
            this.tsmiLogManager.Name = "tsmiLogManager";
            this.tsmiLogManager.Size = new System.Drawing.Size(178, 22);
            this.tsmiLogManager.Text = "个训课日志管理(&O)";
            this.tsmiLogManager.Click += new System.EventHandler(this.tsmiLogManager_Click);
            // 
            // tsmiPhaseSummaryManager
            // 
            this.tsmiPhaseSummaryManager.Name = "tsmiPhaseSummaryManager";
            this.tsmiPhaseSummaryManager.Size = new System.Drawing.Size(178, 22);
            this.tsmiPhaseSummaryManager.Text = "阶段总结管理(&U)";
            this.tsmiPhaseSummaryManager.Click += new System.EventHandler(this.tsmiPhaseSummaryManager_Click);
            // 
            // tsmiGroupLog
            // 
            this.tsmiGroupLog.Name = "tsmiGroupLog";
            this.tsmiGroupLog.Size = new System.Drawing.Size(178, 22);
            this.tsmiGroupLog.Text = "集体课日志管理(&K)";
            this.tsmiGroupLog.Click += new System.EventHandler(this.tsmiGroupLog_Click);
            // 
            // tsmiMonthLog
            // 
            this.tsmiMonthLog.Name = "tsmiMonthLog";
            this.tsmiMonthLog.Size = new System.Drawing.Size(178, 22);
            this.tsmiMonthLog.Text = "日志月统计(&L)";
            this.tsmiMonthLog.Click += new System.EventHandler(this.tsmiMonthLog_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(175, 6);
            // 
            // tsmiMonthlyRecord
            // 
            this.tsmiMonthlyRecord.Name = "tsmiMonthlyRecord";
            this.tsmiMonthlyRecord.Size = new System.Drawing.Size(178, 22);
            this.tsmiMonthlyRecord.Text = "月记录管理(&M)";
            this.tsmiMonthlyRecord.Click += new System.EventHandler(this.tsmiMonthlyRecord_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(175, 6);
            // 
            // tsmiLogAndCall
            // 
            this.tsmiLogAndCall.Name = "tsmiLogAndCall";
            this.tsmiLogAndCall.Size = new System.Drawing.Size(178, 22);
            this.tsmiLogAndCall.Text = "日志与点名对比(&B)";
            this.tsmiLogAndCall.Click += new System.EventHandler(this.tsmiLogAndCall_Click);
            // 
            // tsmiGoalManagement
            // 
            this.tsmiGoalManagement.Name = "tsmiGoalManagement";
            this.tsmiGoalManagement.Size = new System.Drawing.Size(178, 22);
            this.tsmiGoalManagement.Text = "目标管理(&G)";
            this.tsmiGoalManagement.Click += new System.EventHandler(this.tsmiGoalManagement_Click);
            // 
            // tsmiGoalCheck
            // 
            this.tsmiGoalCheck.Name = "tsmiGoalCheck";
            this.tsmiGoalCheck.Size = new System.Drawing.Size(178, 22);
            this.tsmiGoalCheck.Text = "听课检查管理(&C)";
            this.tsmiGoalCheck.Click += new System.EventHandler(this.tsmiGoalCheck_Click);
            // 
            // tsmi_Resource
            // 
            this.tsmi_Resource.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGroupLessonManager,
            this.toolStripSeparator13,
            this.tsmiSiTriningReview,
            this.tsmiFamilyResource,
            this.toolStripSeparator17,
            this.tsmiAIProviderConfig,
            this.tsmiPromptTemplateManager,
            this.tsmiAIContentGenScheduleConfig,
            this.tsmiSchoolAIBilling});
            this.tsmi_Resource.Name = "tsmi_Resource";
            this.tsmi_Resource.Size = new System.Drawing.Size(92, 21);
            this.tsmi_Resource.Text = "资源管理（&R)";
            // 
            // tsmiGroupLessonManager
            // 
            this.tsmiGroupLessonManager.Name = "tsmiGroupLessonManager";
            this.tsmiGroupLessonManager.Size = new System.Drawing.Size(198, 22);
            this.tsmiGroupLessonManager.Text = "集体课教案库管理(&G)";
            this.tsmiGroupLessonManager.Click += new System.EventHandler(this.tsmiGroupLessonManager_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(195, 6);
            // 
            // tsmiSiTriningReview
            // 
            this.tsmiSiTriningReview.Name = "tsmiSiTriningReview";
            this.tsmiSiTriningReview.Size = new System.Drawing.Size(198, 22);
            this.tsmiSiTriningReview.Text = "感统训练方案管理(&S)";
            this.tsmiSiTriningReview.Click += new System.EventHandler(this.tsmiSiTriningReview_Click);
            // 
            // tsmiFamilyResource
            // 
            this.tsmiFamilyResource.Name = "tsmiFamilyResource";
            this.tsmiFamilyResource.Size = new System.Drawing.Size(198, 22);
            this.tsmiFamilyResource.Text = "家庭指导模版库管理(&F)";
            this.tsmiFamilyResource.Click += new System.EventHandler(this.tsmiFamilyResource_Click);
            // 
            // tsmiAIProviderConfig
            // 
            this.tsmiAIProviderConfig.Name = "tsmiAIProviderConfig";
            this.tsmiAIProviderConfig.Size = new System.Drawing.Size(198, 22);
            this.tsmiAIProviderConfig.Text = "AI配置管理(&A)";
            this.tsmiAIProviderConfig.Click += new System.EventHandler(this.tsmiAIProviderConfig_Click);
            // 
            // tsmiAIContentGenScheduleConfig
            // 
            this.tsmiAIContentGenScheduleConfig.Name = "tsmiAIContentGenScheduleConfig";
            this.tsmiAIContentGenScheduleConfig.Size = new System.Drawing.Size(198, 22);
            this.tsmiAIContentGenScheduleConfig.Text = "内容生成时间配置(&T)";
            this.tsmiAIContentGenScheduleConfig.Click += new System.EventHandler(this.tsmiAIContentGenScheduleConfig_Click);
            // 
            // tsmiSchoolAIBilling
            // 
            this.tsmiSchoolAIBilling.Name = "tsmiSchoolAIBilling";
            this.tsmiSchoolAIBilling.Size = new System.Drawing.Size(198, 22);
            this.tsmiSchoolAIBilling.Text = "AI计费管理(&B)";
            this.tsmiSchoolAIBilling.Click += new System.EventHandler(this.tsmiSchoolAIBilling_Click);
            // 
            // tsmiPromptTemplateManager
            // 
            this.tsmiPromptTemplateManager.Name = "tsmiPromptTemplateManager";
            this.tsmiPromptTemplateManager.Size = new System.Drawing.Size(198, 22);
            this.tsmiPromptTemplateManager.Text = "提示词管理(&P)";
            this.tsmiPromptTemplateManager.Click += new System.EventHandler(this.tsmiPromptTemplateManager_Click);
            // 
            // tsmi_System
            // 
            this.tsmi_System.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLesson,
            this.tsmiTableTime,
            this.tmsiTeacher,
            this.tsmiStandardSalary,
            this.toolStripSeparator2,
            this.tsmiModifyPwd,
            this.tsmiRightManager,
            this.toolStripSeparator3,
            this.tsmiUpdate,
            this.tsmiAbout,
            this.tsmiExit});
            this.tsmi_System.Name = "tsmi_System";
            this.tsmi_System.Size = new System.Drawing.Size(107, 21);
            this.tsmi_System.Text = "基础信息管理(&S)";
            // 
            // tsmiLesson
            // 
            this.tsmiLesson.Name = "tsmiLesson";
            this.tsmiLesson.Size = new System.Drawing.Size(165, 22);
            this.tsmiLesson.Text = "课程管理(&L)";
            this.tsmiLesson.Click += new System.EventHandler(this.tsmiLesson_Click);
            // 
            // tsmiTableTime
            // 
            this.tsmiTableTime.Name = "tsmiTableTime";
            this.tsmiTableTime.Size = new System.Drawing.Size(165, 22);
            this.tsmiTableTime.Text = "作息时间管理(&D)";
            this.tsmiTableTime.Click += new System.EventHandler(this.tsmiTableTime_Click);
            // 
            // tmsiTeacher
            // 
            this.tmsiTeacher.Name = "tmsiTeacher";
            this.tmsiTeacher.Size = new System.Drawing.Size(165, 22);
            this.tmsiTeacher.Text = "康复师管理(&E)";
            this.tmsiTeacher.Click += new System.EventHandler(this.tmsiTeacher_Click);
            // 
            // tsmiStandardSalary
            // 
            this.tsmiStandardSalary.Name = "tsmiStandardSalary";
            this.tsmiStandardSalary.Size = new System.Drawing.Size(165, 22);
            this.tsmiStandardSalary.Text = "工资标准管理(&S)";
            this.tsmiStandardSalary.Click += new System.EventHandler(this.tsmiStandardSalary_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(162, 6);
            // 
            // tsmiModifyPwd
            // 
            this.tsmiModifyPwd.Name = "tsmiModifyPwd";
            this.tsmiModifyPwd.Size = new System.Drawing.Size(165, 22);
            this.tsmiModifyPwd.Text = "修改密码(&M)";
            this.tsmiModifyPwd.Click += new System.EventHandler(this.tsmiModifyPwd_Click);
            // 
            // tsmiRightManager
            // 
            this.tsmiRightManager.Name = "tsmiRightManager";
            this.tsmiRightManager.Size = new System.Drawing.Size(165, 22);
            this.tsmiRightManager.Text = "权限管理(&P)";
            this.tsmiRightManager.Click += new System.EventHandler(this.tsmiRightManager_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(162, 6);
            // 
            // tsmiUpdate
            // 
            this.tsmiUpdate.Name = "tsmiUpdate";
            this.tsmiUpdate.Size = new System.Drawing.Size(165, 22);
            this.tsmiUpdate.Text = "软件更新(&U)";
            this.tsmiUpdate.Click += new System.EventHandler(this.tsmiUpdate_Click);
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(165, 22);
            this.tsmiAbout.Text = "产品信息(&A)";
            this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(165, 22);
            this.tsmiExit.Text = "退出(&X)";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // tsrTop
            // 
            this.tsrTop.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsrTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnLessonTableW,
            this.tsbtnLessonTableD,
            this.toolStripSeparator1,
            this.tsbtnPayment,
            this.toolStripSeparator5,
            this.toolStripLabel1,
            this.tscboClass});
            this.tsrTop.Location = new System.Drawing.Point(0, 25);
            this.tsrTop.Name = "tsrTop";
            this.tsrTop.Size = new System.Drawing.Size(1384, 27);
            this.tsrTop.TabIndex = 2;
            this.tsrTop.Text = "toolStrip1";
            // 
            // tsbtnLessonTableW
            // 
            this.tsbtnLessonTableW.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnLessonTableW.Image")));
            this.tsbtnLessonTableW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLessonTableW.Name = "tsbtnLessonTableW";
            this.tsbtnLessonTableW.Size = new System.Drawing.Size(92, 24);
            this.tsbtnLessonTableW.Text = "周课表管理";
            this.tsbtnLessonTableW.Click += new System.EventHandler(this.tsbtnLessonTable_Click);
            // 
            // tsbtnLessonTableD
            // 
            this.tsbtnLessonTableD.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnLessonTableD.Image")));
            this.tsbtnLessonTableD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLessonTableD.Name = "tsbtnLessonTableD";
            this.tsbtnLessonTableD.Size = new System.Drawing.Size(92, 24);
            this.tsbtnLessonTableD.Text = "日课表管理";
            this.tsbtnLessonTableD.Click += new System.EventHandler(this.tsbtnLessonTableD_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbtnPayment
            // 
            this.tsbtnPayment.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPayment.Image")));
            this.tsbtnPayment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPayment.Name = "tsbtnPayment";
            this.tsbtnPayment.Size = new System.Drawing.Size(104, 24);
            this.tsbtnPayment.Text = "添加收费充值";
            this.tsbtnPayment.Click += new System.EventHandler(this.tsbtnPayment_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 24);
            this.toolStripLabel1.Text = "管理部门：";
            // 
            // tscboClass
            // 
            this.tscboClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscboClass.Name = "tscboClass";
            this.tscboClass.Size = new System.Drawing.Size(121, 27);
            this.tscboClass.SelectedIndexChanged += new System.EventHandler(this.tscboClass_SelectedIndexChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslbl});
            this.statusStrip1.Location = new System.Drawing.Point(0, 822);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1384, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslbl
            // 
            this.tslbl.Name = "tslbl";
            this.tslbl.Size = new System.Drawing.Size(68, 17);
            this.tslbl.Text = "当前用户：";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(195, 6);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1384, 844);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tsrTop);
            this.Controls.Add(this.tsmi_SystemManager);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数字化康复管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tsmi_SystemManager.ResumeLayout(false);
            this.tsmi_SystemManager.PerformLayout();
            this.tsrTop.ResumeLayout(false);
            this.tsrTop.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip tsmi_SystemManager;
        private System.Windows.Forms.ToolStripMenuItem tsmi_System;
        private System.Windows.Forms.ToolStripMenuItem tsmiLesson;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Zensania;
        private System.Windows.Forms.ToolStripMenuItem tmsiTeacher;
        private System.Windows.Forms.ToolStripMenuItem tsmiTableTime;
        private System.Windows.Forms.ToolStripMenuItem tsmiStudentManager;
        private System.Windows.Forms.ToolStrip tsrTop;
        private System.Windows.Forms.ToolStripButton tsbtnLessonTableW;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tscboClass;
        private System.Windows.Forms.ToolStripMenuItem tsmiLessonTableW;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiRightManager;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyPwd;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Financial;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tslbl;
        private System.Windows.Forms.ToolStripMenuItem tsmiCharging;
        private System.Windows.Forms.ToolStripMenuItem tsmiPayment;
        private System.Windows.Forms.ToolStripMenuItem tsmiChargingManager;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbtnPayment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbtnLessonTableD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem tsmiLessonTableD;
        private System.Windows.Forms.ToolStripMenuItem tsmiStandardSalary;
        private System.Windows.Forms.ToolStripMenuItem tsmiSalary;
        private System.Windows.Forms.ToolStripMenuItem tsmiExpend;
        private System.Windows.Forms.ToolStripMenuItem tsmiExpenseReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem tsmiCallManager;
        private System.Windows.Forms.ToolStripMenuItem tsmiTackOff;
        private System.Windows.Forms.ToolStripMenuItem tsmiCallStatistics;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem tsmiKxSta;
        private System.Windows.Forms.ToolStripMenuItem tsmiUpdate;
        private System.Windows.Forms.ToolStripMenuItem tsmiAbout;
        private System.Windows.Forms.ToolStripMenuItem tsmiExpectedCosts;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddMarketing;
        private System.Windows.Forms.ToolStripMenuItem tsmi_QCS;
        private System.Windows.Forms.ToolStripMenuItem tsmiGoalManagement;
        private System.Windows.Forms.ToolStripMenuItem tsmiGoalCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem tsmiVBMAPP;
        private System.Windows.Forms.ToolStripMenuItem tsmiPEP3;
        private System.Windows.Forms.ToolStripMenuItem tsmiLanguage;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogManager;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhaseSummaryManager;
        private System.Windows.Forms.ToolStripMenuItem tsmiAbllsr;
        private System.Windows.Forms.ToolStripMenuItem tsmiSi;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Resource;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroupLessonManager;
        private System.Windows.Forms.ToolStripMenuItem tsmiSiTriningReview;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroupLessonReview;
        private System.Windows.Forms.ToolStripMenuItem tsmiEnrollment;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogAndCall;
        private System.Windows.Forms.ToolStripMenuItem tsmiLacid;
        private System.Windows.Forms.ToolStripMenuItem tsmiGroupLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiMonthlyRecord;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem tsmiMonthLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiFamilyResource;
        private System.Windows.Forms.ToolStripMenuItem tsmiFamilyLink;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem tsmiAttendance;
        private System.Windows.Forms.ToolStripMenuItem tsmiChildDevelopment;
        private System.Windows.Forms.ToolStripMenuItem tsmiAIProviderConfig;
        private System.Windows.Forms.ToolStripMenuItem tsmiPromptTemplateManager;
        private System.Windows.Forms.ToolStripMenuItem tsmiAIContentGenScheduleConfig;
        private System.Windows.Forms.ToolStripMenuItem tsmiSchoolAIBilling;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
    }
}
