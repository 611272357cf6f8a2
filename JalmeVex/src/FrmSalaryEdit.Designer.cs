namespace JalmeVex
{
    partial class FrmSalaryEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSalaryEdit));
            this.gpbjb = new System.Windows.Forms.GroupBox();
            this.lbllevelName = new System.Windows.Forms.Label();
            this.btnBaseSum = new System.Windows.Forms.Button();
            this.lblWorkMonth = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblWorkBeginDate = new System.Windows.Forms.Label();
            this.lblPosition = new System.Windows.Forms.Label();
            this.lblDiploma = new System.Windows.Forms.Label();
            this.lblEducation = new System.Windows.Forms.Label();
            this.lblPostTypeName = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboBasePay = new System.Windows.Forms.ComboBox();
            this.cboTeacher = new System.Windows.Forms.ComboBox();
            this.cboSalaryMonth = new System.Windows.Forms.ComboBox();
            this.txtWorkTimeNum = new System.Windows.Forms.TextBox();
            this.txtWorkMonth = new System.Windows.Forms.TextBox();
            this.txtPositionNum = new System.Windows.Forms.TextBox();
            this.txtDiplomaNum = new System.Windows.Forms.TextBox();
            this.txtEducationNum = new System.Windows.Forms.TextBox();
            this.txtBasePayNum = new System.Windows.Forms.TextBox();
            this.txtTrafficNum = new System.Windows.Forms.TextBox();
            this.txtBaseTotal = new System.Windows.Forms.TextBox();
            this.txtFoodNum = new System.Windows.Forms.TextBox();
            this.txtBaseTotalDemo = new System.Windows.Forms.TextBox();
            this.txtBaseSum = new System.Windows.Forms.TextBox();
            this.txtPhoneNum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSalaryID = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gpbjx = new System.Windows.Forms.GroupBox();
            this.btnLessonOtherNum = new System.Windows.Forms.Button();
            this.btnLessonNum = new System.Windows.Forms.Button();
            this.txtLessonDemo = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtLessonOtherNum = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtLessonNum = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.gpbjw = new System.Windows.Forms.GroupBox();
            this.txtDeductNum = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtEducationalDemo = new System.Windows.Forms.TextBox();
            this.txtEducationalNum = new System.Windows.Forms.TextBox();
            this.txtSafeNum = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtWorkAttendanceNum = new System.Windows.Forms.TextBox();
            this.gbpsp = new System.Windows.Forms.GroupBox();
            this.btnWokSum = new System.Windows.Forms.Button();
            this.lblSalaryEditTime = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lblSalaryCreateTime = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtWageTotal = new System.Windows.Forms.TextBox();
            this.txtRealityWorkTotal = new System.Windows.Forms.TextBox();
            this.txtSocialSecurityContribution = new System.Windows.Forms.TextBox();
            this.txtSocialSecurity = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtWorkTotal = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtWorkSum = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cboAccountsClass = new System.Windows.Forms.ComboBox();
            this.ckbSalaryShow = new System.Windows.Forms.CheckBox();
            this.ckbSalaryLock = new System.Windows.Forms.CheckBox();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.gpbjz = new System.Windows.Forms.GroupBox();
            this.lblMessages = new System.Windows.Forms.Label();
            this.gpbjb.SuspendLayout();
            this.gpbjx.SuspendLayout();
            this.gpbjw.SuspendLayout();
            this.gbpsp.SuspendLayout();
            this.gpbjz.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbjb
            // 
            this.gpbjb.Controls.Add(this.lbllevelName);
            this.gpbjb.Controls.Add(this.btnBaseSum);
            this.gpbjb.Controls.Add(this.lblWorkMonth);
            this.gpbjb.Controls.Add(this.label15);
            this.gpbjb.Controls.Add(this.label16);
            this.gpbjb.Controls.Add(this.label13);
            this.gpbjb.Controls.Add(this.label11);
            this.gpbjb.Controls.Add(this.label9);
            this.gpbjb.Controls.Add(this.label20);
            this.gpbjb.Controls.Add(this.label6);
            this.gpbjb.Controls.Add(this.lblWorkBeginDate);
            this.gpbjb.Controls.Add(this.lblPosition);
            this.gpbjb.Controls.Add(this.lblDiploma);
            this.gpbjb.Controls.Add(this.lblEducation);
            this.gpbjb.Controls.Add(this.lblPostTypeName);
            this.gpbjb.Controls.Add(this.label14);
            this.gpbjb.Controls.Add(this.label12);
            this.gpbjb.Controls.Add(this.label10);
            this.gpbjb.Controls.Add(this.label8);
            this.gpbjb.Controls.Add(this.label5);
            this.gpbjb.Controls.Add(this.label4);
            this.gpbjb.Controls.Add(this.cboBasePay);
            this.gpbjb.Controls.Add(this.cboTeacher);
            this.gpbjb.Controls.Add(this.cboSalaryMonth);
            this.gpbjb.Controls.Add(this.txtWorkTimeNum);
            this.gpbjb.Controls.Add(this.txtWorkMonth);
            this.gpbjb.Controls.Add(this.txtPositionNum);
            this.gpbjb.Controls.Add(this.txtDiplomaNum);
            this.gpbjb.Controls.Add(this.txtEducationNum);
            this.gpbjb.Controls.Add(this.txtBasePayNum);
            this.gpbjb.Controls.Add(this.txtTrafficNum);
            this.gpbjb.Controls.Add(this.txtBaseTotal);
            this.gpbjb.Controls.Add(this.txtFoodNum);
            this.gpbjb.Controls.Add(this.txtBaseTotalDemo);
            this.gpbjb.Controls.Add(this.txtBaseSum);
            this.gpbjb.Controls.Add(this.txtPhoneNum);
            this.gpbjb.Controls.Add(this.label3);
            this.gpbjb.Controls.Add(this.label19);
            this.gpbjb.Controls.Add(this.label22);
            this.gpbjb.Controls.Add(this.label18);
            this.gpbjb.Controls.Add(this.label23);
            this.gpbjb.Controls.Add(this.txtSalaryID);
            this.gpbjb.Controls.Add(this.label21);
            this.gpbjb.Controls.Add(this.label17);
            this.gpbjb.Controls.Add(this.label2);
            this.gpbjb.Controls.Add(this.label1);
            this.gpbjb.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbjb.Location = new System.Drawing.Point(13, 13);
            this.gpbjb.Name = "gpbjb";
            this.gpbjb.Size = new System.Drawing.Size(434, 512);
            this.gpbjb.TabIndex = 0;
            this.gpbjb.TabStop = false;
            this.gpbjb.Text = "基础工资和岗位工资";
            // 
            // lbllevelName
            // 
            this.lbllevelName.AutoSize = true;
            this.lbllevelName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbllevelName.Location = new System.Drawing.Point(119, 375);
            this.lbllevelName.Name = "lbllevelName";
            this.lbllevelName.Size = new System.Drawing.Size(73, 18);
            this.lbllevelName.TabIndex = 7;
            this.lbllevelName.Text = "级别名称";
            // 
            // btnBaseSum
            // 
            this.btnBaseSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBaseSum.Location = new System.Drawing.Point(240, 412);
            this.btnBaseSum.Name = "btnBaseSum";
            this.btnBaseSum.Size = new System.Drawing.Size(75, 23);
            this.btnBaseSum.TabIndex = 6;
            this.btnBaseSum.Text = "计算";
            this.btnBaseSum.UseVisualStyleBackColor = false;
            this.btnBaseSum.Click += new System.EventHandler(this.btnBaseSum_Click);
            // 
            // lblWorkMonth
            // 
            this.lblWorkMonth.AutoSize = true;
            this.lblWorkMonth.Location = new System.Drawing.Point(242, 216);
            this.lblWorkMonth.Name = "lblWorkMonth";
            this.lblWorkMonth.Size = new System.Drawing.Size(15, 16);
            this.lblWorkMonth.TabIndex = 5;
            this.lblWorkMonth.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(1, 216);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(87, 16);
            this.label15.TabIndex = 3;
            this.label15.Text = "入职时间：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(268, 244);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(87, 16);
            this.label16.TabIndex = 3;
            this.label16.Text = "工龄工资：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 180);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(87, 16);
            this.label13.TabIndex = 3;
            this.label13.Text = "职位保密：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(1, 150);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 16);
            this.label11.TabIndex = 3;
            this.label11.Text = "专业证书：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 16);
            this.label9.TabIndex = 3;
            this.label9.Text = "学历证书：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(1, 375);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(87, 16);
            this.label20.TabIndex = 3;
            this.label20.Text = "技术级别：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 16);
            this.label6.TabIndex = 3;
            this.label6.Text = "工资等级";
            // 
            // lblWorkBeginDate
            // 
            this.lblWorkBeginDate.AutoSize = true;
            this.lblWorkBeginDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblWorkBeginDate.Location = new System.Drawing.Point(94, 214);
            this.lblWorkBeginDate.Name = "lblWorkBeginDate";
            this.lblWorkBeginDate.Size = new System.Drawing.Size(2, 18);
            this.lblWorkBeginDate.TabIndex = 3;
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPosition.Location = new System.Drawing.Point(98, 178);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(41, 18);
            this.lblPosition.TabIndex = 3;
            this.lblPosition.Text = "职位";
            // 
            // lblDiploma
            // 
            this.lblDiploma.AutoSize = true;
            this.lblDiploma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiploma.Location = new System.Drawing.Point(98, 150);
            this.lblDiploma.Name = "lblDiploma";
            this.lblDiploma.Size = new System.Drawing.Size(41, 18);
            this.lblDiploma.TabIndex = 3;
            this.lblDiploma.Text = "专业";
            // 
            // lblEducation
            // 
            this.lblEducation.AutoSize = true;
            this.lblEducation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEducation.Location = new System.Drawing.Point(98, 118);
            this.lblEducation.Name = "lblEducation";
            this.lblEducation.Size = new System.Drawing.Size(41, 18);
            this.lblEducation.TabIndex = 3;
            this.lblEducation.Text = "学历";
            // 
            // lblPostTypeName
            // 
            this.lblPostTypeName.AutoSize = true;
            this.lblPostTypeName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPostTypeName.Location = new System.Drawing.Point(321, 58);
            this.lblPostTypeName.Name = "lblPostTypeName";
            this.lblPostTypeName.Size = new System.Drawing.Size(73, 18);
            this.lblPostTypeName.TabIndex = 3;
            this.lblPostTypeName.Text = "岗位名称";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(1, 244);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(151, 16);
            this.label14.TabIndex = 3;
            this.label14.Text = "档案工龄时间(月)：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(236, 182);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(119, 16);
            this.label12.TabIndex = 3;
            this.label12.Text = "职务工资数额：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(237, 153);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(119, 16);
            this.label10.TabIndex = 3;
            this.label10.Text = "专业工资数额：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(237, 120);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(119, 16);
            this.label8.TabIndex = 3;
            this.label8.Text = "学历工资数额：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(236, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 16);
            this.label5.TabIndex = 3;
            this.label5.Text = "基本工资数额：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(236, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "岗位：";
            // 
            // cboBasePay
            // 
            this.cboBasePay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBasePay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboBasePay.FormattingEnabled = true;
            this.cboBasePay.Location = new System.Drawing.Point(83, 91);
            this.cboBasePay.Name = "cboBasePay";
            this.cboBasePay.Size = new System.Drawing.Size(132, 20);
            this.cboBasePay.TabIndex = 2;
            this.cboBasePay.SelectedIndexChanged += new System.EventHandler(this.cboBasePay_SelectedIndexChanged);
            // 
            // cboTeacher
            // 
            this.cboTeacher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTeacher.FormattingEnabled = true;
            this.cboTeacher.Location = new System.Drawing.Point(116, 55);
            this.cboTeacher.Name = "cboTeacher";
            this.cboTeacher.Size = new System.Drawing.Size(99, 24);
            this.cboTeacher.TabIndex = 2;
            this.cboTeacher.SelectedIndexChanged += new System.EventHandler(this.cboTeacher_SelectedIndexChanged);
            // 
            // cboSalaryMonth
            // 
            this.cboSalaryMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSalaryMonth.FormattingEnabled = true;
            this.cboSalaryMonth.Location = new System.Drawing.Point(321, 25);
            this.cboSalaryMonth.Name = "cboSalaryMonth";
            this.cboSalaryMonth.Size = new System.Drawing.Size(100, 24);
            this.cboSalaryMonth.TabIndex = 2;
            // 
            // txtWorkTimeNum
            // 
            this.txtWorkTimeNum.Location = new System.Drawing.Point(361, 241);
            this.txtWorkTimeNum.Name = "txtWorkTimeNum";
            this.txtWorkTimeNum.Size = new System.Drawing.Size(60, 26);
            this.txtWorkTimeNum.TabIndex = 1;
            // 
            // txtWorkMonth
            // 
            this.txtWorkMonth.Location = new System.Drawing.Point(166, 241);
            this.txtWorkMonth.Name = "txtWorkMonth";
            this.txtWorkMonth.Size = new System.Drawing.Size(50, 26);
            this.txtWorkMonth.TabIndex = 1;
            this.txtWorkMonth.TextChanged += new System.EventHandler(this.txtWorkMonth_TextChanged);
            // 
            // txtPositionNum
            // 
            this.txtPositionNum.Location = new System.Drawing.Point(361, 181);
            this.txtPositionNum.Name = "txtPositionNum";
            this.txtPositionNum.Size = new System.Drawing.Size(60, 26);
            this.txtPositionNum.TabIndex = 1;
            // 
            // txtDiplomaNum
            // 
            this.txtDiplomaNum.Location = new System.Drawing.Point(361, 149);
            this.txtDiplomaNum.Name = "txtDiplomaNum";
            this.txtDiplomaNum.Size = new System.Drawing.Size(60, 26);
            this.txtDiplomaNum.TabIndex = 1;
            // 
            // txtEducationNum
            // 
            this.txtEducationNum.Location = new System.Drawing.Point(361, 116);
            this.txtEducationNum.Name = "txtEducationNum";
            this.txtEducationNum.Size = new System.Drawing.Size(60, 26);
            this.txtEducationNum.TabIndex = 1;
            // 
            // txtBasePayNum
            // 
            this.txtBasePayNum.Location = new System.Drawing.Point(361, 85);
            this.txtBasePayNum.Name = "txtBasePayNum";
            this.txtBasePayNum.Size = new System.Drawing.Size(60, 26);
            this.txtBasePayNum.TabIndex = 1;
            // 
            // txtTrafficNum
            // 
            this.txtTrafficNum.Location = new System.Drawing.Point(118, 305);
            this.txtTrafficNum.Name = "txtTrafficNum";
            this.txtTrafficNum.Size = new System.Drawing.Size(97, 26);
            this.txtTrafficNum.TabIndex = 1;
            this.txtTrafficNum.Text = "50";
            // 
            // txtBaseTotal
            // 
            this.txtBaseTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBaseTotal.Location = new System.Drawing.Point(119, 443);
            this.txtBaseTotal.Name = "txtBaseTotal";
            this.txtBaseTotal.Size = new System.Drawing.Size(96, 26);
            this.txtBaseTotal.TabIndex = 1;
            this.txtBaseTotal.Text = "0";
            // 
            // txtFoodNum
            // 
            this.txtFoodNum.Location = new System.Drawing.Point(118, 337);
            this.txtFoodNum.Name = "txtFoodNum";
            this.txtFoodNum.Size = new System.Drawing.Size(97, 26);
            this.txtFoodNum.TabIndex = 1;
            this.txtFoodNum.Text = "100";
            // 
            // txtBaseTotalDemo
            // 
            this.txtBaseTotalDemo.Location = new System.Drawing.Point(115, 475);
            this.txtBaseTotalDemo.Name = "txtBaseTotalDemo";
            this.txtBaseTotalDemo.Size = new System.Drawing.Size(306, 26);
            this.txtBaseTotalDemo.TabIndex = 1;
            // 
            // txtBaseSum
            // 
            this.txtBaseSum.BackColor = System.Drawing.SystemColors.Control;
            this.txtBaseSum.Enabled = false;
            this.txtBaseSum.Location = new System.Drawing.Point(119, 409);
            this.txtBaseSum.Name = "txtBaseSum";
            this.txtBaseSum.Size = new System.Drawing.Size(96, 26);
            this.txtBaseSum.TabIndex = 1;
            this.txtBaseSum.Text = "0";
            // 
            // txtPhoneNum
            // 
            this.txtPhoneNum.Location = new System.Drawing.Point(119, 273);
            this.txtPhoneNum.Name = "txtPhoneNum";
            this.txtPhoneNum.Size = new System.Drawing.Size(97, 26);
            this.txtPhoneNum.TabIndex = 1;
            this.txtPhoneNum.Text = "50";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "教师姓名：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(-1, 340);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(87, 16);
            this.label19.TabIndex = 0;
            this.label19.Text = "中餐补贴：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(4, 446);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(119, 16);
            this.label22.TabIndex = 0;
            this.label22.Text = "基础工资核定：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(1, 308);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(87, 16);
            this.label18.TabIndex = 0;
            this.label18.Text = "交通补贴：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(1, 478);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(119, 16);
            this.label23.TabIndex = 0;
            this.label23.Text = "基础工资说明：";
            // 
            // txtSalaryID
            // 
            this.txtSalaryID.Enabled = false;
            this.txtSalaryID.Location = new System.Drawing.Point(115, 24);
            this.txtSalaryID.Name = "txtSalaryID";
            this.txtSalaryID.Size = new System.Drawing.Size(100, 26);
            this.txtSalaryID.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(1, 412);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(87, 16);
            this.label21.TabIndex = 0;
            this.label21.Text = "以上小计：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(1, 283);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(87, 16);
            this.label17.TabIndex = 0;
            this.label17.Text = "通讯补贴：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(236, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "工资月份：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "工资流水号：";
            // 
            // gpbjx
            // 
            this.gpbjx.Controls.Add(this.btnLessonOtherNum);
            this.gpbjx.Controls.Add(this.btnLessonNum);
            this.gpbjx.Controls.Add(this.txtLessonDemo);
            this.gpbjx.Controls.Add(this.label26);
            this.gpbjx.Controls.Add(this.txtLessonOtherNum);
            this.gpbjx.Controls.Add(this.label25);
            this.gpbjx.Controls.Add(this.txtLessonNum);
            this.gpbjx.Controls.Add(this.label24);
            this.gpbjx.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbjx.Location = new System.Drawing.Point(453, 13);
            this.gpbjx.Name = "gpbjx";
            this.gpbjx.Size = new System.Drawing.Size(195, 198);
            this.gpbjx.TabIndex = 0;
            this.gpbjx.TabStop = false;
            this.gpbjx.Text = "教学绩效工资";
            // 
            // btnLessonOtherNum
            // 
            this.btnLessonOtherNum.Image = ((System.Drawing.Image)(resources.GetObject("btnLessonOtherNum.Image")));
            this.btnLessonOtherNum.Location = new System.Drawing.Point(165, 55);
            this.btnLessonOtherNum.Name = "btnLessonOtherNum";
            this.btnLessonOtherNum.Size = new System.Drawing.Size(24, 23);
            this.btnLessonOtherNum.TabIndex = 3;
            this.btnLessonOtherNum.UseVisualStyleBackColor = true;
            this.btnLessonOtherNum.Click += new System.EventHandler(this.btnLessonOtherNum_Click);
            // 
            // btnLessonNum
            // 
            this.btnLessonNum.Location = new System.Drawing.Point(13, 91);
            this.btnLessonNum.Name = "btnLessonNum";
            this.btnLessonNum.Size = new System.Drawing.Size(170, 31);
            this.btnLessonNum.TabIndex = 2;
            this.btnLessonNum.Text = "读取课时费和收入";
            this.btnLessonNum.UseVisualStyleBackColor = true;
            this.btnLessonNum.Click += new System.EventHandler(this.btnLessonNum_Click);
            // 
            // txtLessonDemo
            // 
            this.txtLessonDemo.Location = new System.Drawing.Point(66, 127);
            this.txtLessonDemo.Multiline = true;
            this.txtLessonDemo.Name = "txtLessonDemo";
            this.txtLessonDemo.Size = new System.Drawing.Size(117, 67);
            this.txtLessonDemo.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(0, 130);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(55, 16);
            this.label26.TabIndex = 0;
            this.label26.Text = "说明：";
            // 
            // txtLessonOtherNum
            // 
            this.txtLessonOtherNum.Location = new System.Drawing.Point(81, 53);
            this.txtLessonOtherNum.Name = "txtLessonOtherNum";
            this.txtLessonOtherNum.Size = new System.Drawing.Size(78, 26);
            this.txtLessonOtherNum.TabIndex = 1;
            this.txtLessonOtherNum.Text = "0";
            this.txtLessonOtherNum.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtLessonOtherNum_MouseDoubleClick);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(11, 58);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(55, 16);
            this.label25.TabIndex = 0;
            this.label25.Text = "收入：";
            // 
            // txtLessonNum
            // 
            this.txtLessonNum.BackColor = System.Drawing.SystemColors.Window;
            this.txtLessonNum.Location = new System.Drawing.Point(81, 24);
            this.txtLessonNum.Name = "txtLessonNum";
            this.txtLessonNum.Size = new System.Drawing.Size(102, 26);
            this.txtLessonNum.TabIndex = 1;
            this.txtLessonNum.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 29);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(71, 16);
            this.label24.TabIndex = 0;
            this.label24.Text = "课时费：";
            // 
            // gpbjw
            // 
            this.gpbjw.Controls.Add(this.txtEducationalDemo);
            this.gpbjw.Controls.Add(this.txtEducationalNum);
            this.gpbjw.Controls.Add(this.txtSafeNum);
            this.gpbjw.Controls.Add(this.label30);
            this.gpbjw.Controls.Add(this.label27);
            this.gpbjw.Controls.Add(this.label29);
            this.gpbjw.Controls.Add(this.label28);
            this.gpbjw.Controls.Add(this.txtWorkAttendanceNum);
            this.gpbjw.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbjw.Location = new System.Drawing.Point(461, 217);
            this.gpbjw.Name = "gpbjw";
            this.gpbjw.Size = new System.Drawing.Size(192, 271);
            this.gpbjw.TabIndex = 0;
            this.gpbjw.TabStop = false;
            this.gpbjw.Text = "教务绩效工资";
            // 
            // txtDeductNum
            // 
            this.txtDeductNum.Location = new System.Drawing.Point(84, 56);
            this.txtDeductNum.Name = "txtDeductNum";
            this.txtDeductNum.Size = new System.Drawing.Size(56, 26);
            this.txtDeductNum.TabIndex = 7;
            this.txtDeductNum.Text = "0";
            this.txtDeductNum.TextChanged += new System.EventHandler(this.txtWorkTotal_TextChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(5, 59);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(87, 16);
            this.label31.TabIndex = 6;
            this.label31.Text = "个税代扣：";
            // 
            // txtEducationalDemo
            // 
            this.txtEducationalDemo.Location = new System.Drawing.Point(79, 136);
            this.txtEducationalDemo.Multiline = true;
            this.txtEducationalDemo.Name = "txtEducationalDemo";
            this.txtEducationalDemo.Size = new System.Drawing.Size(102, 97);
            this.txtEducationalDemo.TabIndex = 4;
            // 
            // txtEducationalNum
            // 
            this.txtEducationalNum.Enabled = false;
            this.txtEducationalNum.Location = new System.Drawing.Point(78, 101);
            this.txtEducationalNum.Name = "txtEducationalNum";
            this.txtEducationalNum.Size = new System.Drawing.Size(102, 26);
            this.txtEducationalNum.TabIndex = 4;
            this.txtEducationalNum.Text = "0";
            // 
            // txtSafeNum
            // 
            this.txtSafeNum.Location = new System.Drawing.Point(78, 69);
            this.txtSafeNum.Name = "txtSafeNum";
            this.txtSafeNum.Size = new System.Drawing.Size(102, 26);
            this.txtSafeNum.TabIndex = 4;
            this.txtSafeNum.Text = "0";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 142);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(55, 16);
            this.label30.TabIndex = 3;
            this.label30.Text = "说明：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(13, 35);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 16);
            this.label27.TabIndex = 2;
            this.label27.Text = "考勤：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 104);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(87, 16);
            this.label29.TabIndex = 3;
            this.label29.Text = "其他教务：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(13, 72);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(71, 16);
            this.label28.TabIndex = 3;
            this.label28.Text = "安全奖：";
            // 
            // txtWorkAttendanceNum
            // 
            this.txtWorkAttendanceNum.Location = new System.Drawing.Point(78, 32);
            this.txtWorkAttendanceNum.Name = "txtWorkAttendanceNum";
            this.txtWorkAttendanceNum.Size = new System.Drawing.Size(102, 26);
            this.txtWorkAttendanceNum.TabIndex = 5;
            this.txtWorkAttendanceNum.Text = "0";
            // 
            // gbpsp
            // 
            this.gbpsp.Controls.Add(this.txtDeductNum);
            this.gbpsp.Controls.Add(this.label31);
            this.gbpsp.Controls.Add(this.btnWokSum);
            this.gbpsp.Controls.Add(this.lblSalaryEditTime);
            this.gbpsp.Controls.Add(this.label41);
            this.gbpsp.Controls.Add(this.lblSalaryCreateTime);
            this.gbpsp.Controls.Add(this.label39);
            this.gbpsp.Controls.Add(this.txtWageTotal);
            this.gbpsp.Controls.Add(this.txtRealityWorkTotal);
            this.gbpsp.Controls.Add(this.txtSocialSecurityContribution);
            this.gbpsp.Controls.Add(this.txtSocialSecurity);
            this.gbpsp.Controls.Add(this.label37);
            this.gbpsp.Controls.Add(this.txtWorkTotal);
            this.gbpsp.Controls.Add(this.label35);
            this.gbpsp.Controls.Add(this.label7);
            this.gbpsp.Controls.Add(this.label32);
            this.gbpsp.Controls.Add(this.label33);
            this.gbpsp.Controls.Add(this.label34);
            this.gbpsp.Controls.Add(this.txtWorkSum);
            this.gbpsp.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbpsp.Location = new System.Drawing.Point(12, 546);
            this.gbpsp.Name = "gbpsp";
            this.gbpsp.Size = new System.Drawing.Size(473, 172);
            this.gbpsp.TabIndex = 0;
            this.gbpsp.TabStop = false;
            this.gbpsp.Text = "工资审批";
            // 
            // btnWokSum
            // 
            this.btnWokSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnWokSum.Location = new System.Drawing.Point(119, 22);
            this.btnWokSum.Name = "btnWokSum";
            this.btnWokSum.Size = new System.Drawing.Size(58, 23);
            this.btnWokSum.TabIndex = 13;
            this.btnWokSum.Text = "计算";
            this.btnWokSum.UseVisualStyleBackColor = false;
            this.btnWokSum.Click += new System.EventHandler(this.btnWokSum_Click);
            // 
            // lblSalaryEditTime
            // 
            this.lblSalaryEditTime.AutoSize = true;
            this.lblSalaryEditTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSalaryEditTime.Location = new System.Drawing.Point(346, 140);
            this.lblSalaryEditTime.Name = "lblSalaryEditTime";
            this.lblSalaryEditTime.Size = new System.Drawing.Size(121, 18);
            this.lblSalaryEditTime.TabIndex = 11;
            this.lblSalaryEditTime.Text = "2023年10月12日";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(233, 141);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(119, 16);
            this.label41.TabIndex = 12;
            this.label41.Text = "最后修改时间：";
            // 
            // lblSalaryCreateTime
            // 
            this.lblSalaryCreateTime.AutoSize = true;
            this.lblSalaryCreateTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSalaryCreateTime.Location = new System.Drawing.Point(101, 140);
            this.lblSalaryCreateTime.Name = "lblSalaryCreateTime";
            this.lblSalaryCreateTime.Size = new System.Drawing.Size(121, 18);
            this.lblSalaryCreateTime.TabIndex = 9;
            this.lblSalaryCreateTime.Text = "2023年10月12日";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(16, 141);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(87, 16);
            this.label39.TabIndex = 10;
            this.label39.Text = "新建时间：";
            // 
            // txtWageTotal
            // 
            this.txtWageTotal.BackColor = System.Drawing.SystemColors.Control;
            this.txtWageTotal.Enabled = false;
            this.txtWageTotal.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWageTotal.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtWageTotal.Location = new System.Drawing.Point(231, 91);
            this.txtWageTotal.Name = "txtWageTotal";
            this.txtWageTotal.Size = new System.Drawing.Size(76, 31);
            this.txtWageTotal.TabIndex = 4;
            this.txtWageTotal.Text = "0";
            // 
            // txtRealityWorkTotal
            // 
            this.txtRealityWorkTotal.BackColor = System.Drawing.SystemColors.Control;
            this.txtRealityWorkTotal.Enabled = false;
            this.txtRealityWorkTotal.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRealityWorkTotal.ForeColor = System.Drawing.Color.Red;
            this.txtRealityWorkTotal.Location = new System.Drawing.Point(391, 56);
            this.txtRealityWorkTotal.Name = "txtRealityWorkTotal";
            this.txtRealityWorkTotal.Size = new System.Drawing.Size(67, 31);
            this.txtRealityWorkTotal.TabIndex = 4;
            this.txtRealityWorkTotal.Text = "0";
            // 
            // txtSocialSecurityContribution
            // 
            this.txtSocialSecurityContribution.Location = new System.Drawing.Point(84, 95);
            this.txtSocialSecurityContribution.Name = "txtSocialSecurityContribution";
            this.txtSocialSecurityContribution.Size = new System.Drawing.Size(56, 26);
            this.txtSocialSecurityContribution.TabIndex = 4;
            this.txtSocialSecurityContribution.Text = "0";
            this.txtSocialSecurityContribution.TextChanged += new System.EventHandler(this.txtWorkTotal_TextChanged);
            // 
            // txtSocialSecurity
            // 
            this.txtSocialSecurity.Location = new System.Drawing.Point(231, 57);
            this.txtSocialSecurity.Name = "txtSocialSecurity";
            this.txtSocialSecurity.Size = new System.Drawing.Size(66, 26);
            this.txtSocialSecurity.TabIndex = 4;
            this.txtSocialSecurity.Text = "0";
            this.txtSocialSecurity.TextChanged += new System.EventHandler(this.txtWorkTotal_TextChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(154, 100);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(71, 16);
            this.label37.TabIndex = 3;
            this.label37.Text = "工资总额";
            // 
            // txtWorkTotal
            // 
            this.txtWorkTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtWorkTotal.Location = new System.Drawing.Point(270, 20);
            this.txtWorkTotal.Name = "txtWorkTotal";
            this.txtWorkTotal.Size = new System.Drawing.Size(62, 26);
            this.txtWorkTotal.TabIndex = 4;
            this.txtWorkTotal.Text = "0";
            this.txtWorkTotal.TextChanged += new System.EventHandler(this.txtWorkTotal_TextChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(303, 60);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(87, 16);
            this.label35.TabIndex = 3;
            this.label35.Text = "实际发放：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 16);
            this.label7.TabIndex = 3;
            this.label7.Text = "社保交纳";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 25);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(39, 16);
            this.label32.TabIndex = 2;
            this.label32.Text = "合计";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(154, 61);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(71, 16);
            this.label33.TabIndex = 3;
            this.label33.Text = "代扣社保";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(186, 26);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(71, 16);
            this.label34.TabIndex = 3;
            this.label34.Text = "最终核定";
            // 
            // txtWorkSum
            // 
            this.txtWorkSum.BackColor = System.Drawing.SystemColors.Control;
            this.txtWorkSum.Enabled = false;
            this.txtWorkSum.Location = new System.Drawing.Point(52, 20);
            this.txtWorkSum.Name = "txtWorkSum";
            this.txtWorkSum.Size = new System.Drawing.Size(63, 26);
            this.txtWorkSum.TabIndex = 5;
            this.txtWorkSum.Text = "0";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 60);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(87, 16);
            this.label36.TabIndex = 8;
            this.label36.Text = "记账部门：";
            // 
            // cboAccountsClass
            // 
            this.cboAccountsClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountsClass.FormattingEnabled = true;
            this.cboAccountsClass.Location = new System.Drawing.Point(9, 90);
            this.cboAccountsClass.Name = "cboAccountsClass";
            this.cboAccountsClass.Size = new System.Drawing.Size(127, 24);
            this.cboAccountsClass.TabIndex = 7;
            // 
            // ckbSalaryShow
            // 
            this.ckbSalaryShow.AutoSize = true;
            this.ckbSalaryShow.Location = new System.Drawing.Point(9, 25);
            this.ckbSalaryShow.Name = "ckbSalaryShow";
            this.ckbSalaryShow.Size = new System.Drawing.Size(58, 20);
            this.ckbSalaryShow.TabIndex = 6;
            this.ckbSalaryShow.Text = "公布";
            this.ckbSalaryShow.UseVisualStyleBackColor = true;
            // 
            // ckbSalaryLock
            // 
            this.ckbSalaryLock.AutoSize = true;
            this.ckbSalaryLock.Location = new System.Drawing.Point(99, 25);
            this.ckbSalaryLock.Name = "ckbSalaryLock";
            this.ckbSalaryLock.Size = new System.Drawing.Size(58, 20);
            this.ckbSalaryLock.TabIndex = 6;
            this.ckbSalaryLock.Text = "锁定";
            this.ckbSalaryLock.UseVisualStyleBackColor = true;
            // 
            // btnDel
            // 
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(253, 725);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(105, 37);
            this.btnDel.TabIndex = 70;
            this.btnDel.Text = "删除工资表";
            this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(132, 725);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(105, 37);
            this.btnEdit.TabIndex = 69;
            this.btnEdit.Text = "修改工资表";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(17, 724);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(105, 39);
            this.btnAdd.TabIndex = 68;
            this.btnAdd.Text = "添加工资表";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(560, 726);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 37);
            this.btnClose.TabIndex = 67;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gpbjz
            // 
            this.gpbjz.Controls.Add(this.ckbSalaryShow);
            this.gpbjz.Controls.Add(this.ckbSalaryLock);
            this.gpbjz.Controls.Add(this.label36);
            this.gpbjz.Controls.Add(this.cboAccountsClass);
            this.gpbjz.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gpbjz.Location = new System.Drawing.Point(491, 546);
            this.gpbjz.Name = "gpbjz";
            this.gpbjz.Size = new System.Drawing.Size(169, 172);
            this.gpbjz.TabIndex = 71;
            this.gpbjz.TabStop = false;
            this.gpbjz.Text = "财务核定";
            // 
            // lblMessages
            // 
            this.lblMessages.AutoSize = true;
            this.lblMessages.ForeColor = System.Drawing.Color.Red;
            this.lblMessages.Location = new System.Drawing.Point(372, 737);
            this.lblMessages.Name = "lblMessages";
            this.lblMessages.Size = new System.Drawing.Size(0, 12);
            this.lblMessages.TabIndex = 72;
            // 
            // FrmSalaryEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 801);
            this.Controls.Add(this.lblMessages);
            this.Controls.Add(this.gpbjz);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbpsp);
            this.Controls.Add(this.gpbjw);
            this.Controls.Add(this.gpbjx);
            this.Controls.Add(this.gpbjb);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSalaryEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工资录入";
            this.gpbjb.ResumeLayout(false);
            this.gpbjb.PerformLayout();
            this.gpbjx.ResumeLayout(false);
            this.gpbjx.PerformLayout();
            this.gpbjw.ResumeLayout(false);
            this.gpbjw.PerformLayout();
            this.gbpsp.ResumeLayout(false);
            this.gbpsp.PerformLayout();
            this.gpbjz.ResumeLayout(false);
            this.gpbjz.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gpbjb;
        private System.Windows.Forms.GroupBox gpbjx;
        private System.Windows.Forms.GroupBox gpbjw;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblPostTypeName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboBasePay;
        private System.Windows.Forms.ComboBox cboTeacher;
        private System.Windows.Forms.ComboBox cboSalaryMonth;
        private System.Windows.Forms.TextBox txtDiplomaNum;
        private System.Windows.Forms.TextBox txtEducationNum;
        private System.Windows.Forms.TextBox txtBasePayNum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSalaryID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtPositionNum;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtWorkTimeNum;
        private System.Windows.Forms.TextBox txtWorkMonth;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtTrafficNum;
        private System.Windows.Forms.TextBox txtBaseTotal;
        private System.Windows.Forms.TextBox txtFoodNum;
        private System.Windows.Forms.TextBox txtBaseTotalDemo;
        private System.Windows.Forms.TextBox txtBaseSum;
        private System.Windows.Forms.TextBox txtPhoneNum;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnLessonNum;
        private System.Windows.Forms.TextBox txtLessonDemo;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtLessonOtherNum;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtLessonNum;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtEducationalDemo;
        private System.Windows.Forms.TextBox txtEducationalNum;
        private System.Windows.Forms.TextBox txtSafeNum;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtWorkAttendanceNum;
        private System.Windows.Forms.GroupBox gbpsp;
        private System.Windows.Forms.TextBox txtRealityWorkTotal;
        private System.Windows.Forms.TextBox txtSocialSecurity;
        private System.Windows.Forms.TextBox txtWorkTotal;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtWorkSum;
        private System.Windows.Forms.TextBox txtDeductNum;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cboAccountsClass;
        private System.Windows.Forms.CheckBox ckbSalaryShow;
        private System.Windows.Forms.CheckBox ckbSalaryLock;
        private System.Windows.Forms.Label lblWorkMonth;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblSalaryEditTime;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label lblSalaryCreateTime;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button btnBaseSum;
        private System.Windows.Forms.Button btnWokSum;
        private System.Windows.Forms.Label lbllevelName;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.Label lblDiploma;
        private System.Windows.Forms.Label lblEducation;
        private System.Windows.Forms.Label lblWorkBeginDate;
        private System.Windows.Forms.GroupBox gpbjz;
        private System.Windows.Forms.Label lblMessages;
        private System.Windows.Forms.Button btnLessonOtherNum;
        private System.Windows.Forms.TextBox txtSocialSecurityContribution;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtWageTotal;
        private System.Windows.Forms.Label label37;
    }
}
