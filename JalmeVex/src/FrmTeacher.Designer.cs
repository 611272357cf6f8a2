namespace JalmeVex
{
    partial class FrmTeacher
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtTeacherID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTeacherName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboGender = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpBirthday = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpBeginDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.txtIDNumber = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTelephone = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtHomeAddress = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboEducation = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboDiploma = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboPositionType = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboPostType = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboProfessionallevel = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBankCardNo = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtBankCardNo2 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtBankName2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtTeaPassWord = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.chkHistoryTeacher = new System.Windows.Forms.CheckBox();
            this.chkGoalType = new System.Windows.Forms.CheckBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnResetPwd = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.rdoIn = new System.Windows.Forms.RadioButton();
            this.rdoHistory = new System.Windows.Forms.RadioButton();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.txtQueryName = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dgvTeacher = new System.Windows.Forms.DataGridView();
            this.TeacherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeacherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EducationText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiplomaText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PositionTypeText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PostTypeText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProfessionallevelText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoryTeacher = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label21 = new System.Windows.Forms.Label();
            this.txtResumeID = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtResumeType = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.dtpResumeBegin = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.dtpResumeEnd = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.txtResumeContent = new System.Windows.Forms.TextBox();
            this.btnResumeAdd = new System.Windows.Forms.Button();
            this.btnResumeEdit = new System.Windows.Forms.Button();
            this.btnResumeDel = new System.Windows.Forms.Button();
            this.btnResumeLock = new System.Windows.Forms.Button();
            this.dgvResume = new System.Windows.Forms.DataGridView();
            this.ResumeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResumeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResumeBeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResumeEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResumeContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResumeLock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeacher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResume)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 19);
            this.label1.Name = "label1";
            this.label1.Text = "编号";
            // 
            // txtTeacherID
            // 
            this.txtTeacherID.Enabled = false;
            this.txtTeacherID.Location = new System.Drawing.Point(95, 15);
            this.txtTeacherID.Name = "txtTeacherID";
            this.txtTeacherID.Size = new System.Drawing.Size(150, 21);
            this.txtTeacherID.TabIndex = 0;
            this.txtTeacherID.TextChanged += new System.EventHandler(this.txtTeacherID_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 51);
            this.label2.Name = "label2";
            this.label2.Text = "教师姓名";
            // 
            // txtTeacherName
            // 
            this.txtTeacherName.Location = new System.Drawing.Point(95, 47);
            this.txtTeacherName.Name = "txtTeacherName";
            this.txtTeacherName.Size = new System.Drawing.Size(150, 21);
            this.txtTeacherName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 83);
            this.label3.Name = "label3";
            this.label3.Text = "性别";
            // 
            // cboGender
            // 
            this.cboGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGender.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cboGender.Location = new System.Drawing.Point(95, 79);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(150, 20);
            this.cboGender.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 115);
            this.label4.Name = "label4";
            this.label4.Text = "出生日期";
            // 
            // dtpBirthday
            // 
            this.dtpBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBirthday.Location = new System.Drawing.Point(95, 111);
            this.dtpBirthday.Name = "dtpBirthday";
            this.dtpBirthday.Size = new System.Drawing.Size(150, 21);
            this.dtpBirthday.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 147);
            this.label5.Name = "label5";
            this.label5.Text = "入职日期";
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBeginDate.Location = new System.Drawing.Point(95, 143);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.Size = new System.Drawing.Size(150, 21);
            this.dtpBeginDate.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 179);
            this.label6.Name = "label6";
            this.label6.Text = "身份证号";
            // 
            // txtIDNumber
            // 
            this.txtIDNumber.Location = new System.Drawing.Point(95, 175);
            this.txtIDNumber.Name = "txtIDNumber";
            this.txtIDNumber.Size = new System.Drawing.Size(150, 21);
            this.txtIDNumber.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(265, 19);
            this.label7.Name = "label7";
            this.label7.Text = "手机号码";
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(345, 15);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(150, 21);
            this.txtTelephone.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(265, 51);
            this.label8.Name = "label8";
            this.label8.Text = "家庭地址";
            // 
            // txtHomeAddress
            // 
            this.txtHomeAddress.Location = new System.Drawing.Point(345, 47);
            this.txtHomeAddress.Name = "txtHomeAddress";
            this.txtHomeAddress.Size = new System.Drawing.Size(150, 21);
            this.txtHomeAddress.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(265, 83);
            this.label9.Name = "label9";
            this.label9.Text = "学历";
            // 
            // cboEducation
            // 
            this.cboEducation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEducation.Location = new System.Drawing.Point(345, 79);
            this.cboEducation.Name = "cboEducation";
            this.cboEducation.Size = new System.Drawing.Size(150, 20);
            this.cboEducation.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(265, 115);
            this.label10.Name = "label10";
            this.label10.Text = "专业证书";
            // 
            // cboDiploma
            // 
            this.cboDiploma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiploma.Location = new System.Drawing.Point(345, 111);
            this.cboDiploma.Name = "cboDiploma";
            this.cboDiploma.Size = new System.Drawing.Size(150, 20);
            this.cboDiploma.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(265, 147);
            this.label11.Name = "label11";
            this.label11.Text = "职位";
            // 
            // cboPositionType
            // 
            this.cboPositionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPositionType.Location = new System.Drawing.Point(345, 143);
            this.cboPositionType.Name = "cboPositionType";
            this.cboPositionType.Size = new System.Drawing.Size(150, 20);
            this.cboPositionType.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(265, 179);
            this.label12.Name = "label12";
            this.label12.Text = "岗位";
            // 
            // cboPostType
            // 
            this.cboPostType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPostType.Location = new System.Drawing.Point(345, 175);
            this.cboPostType.Name = "cboPostType";
            this.cboPostType.Size = new System.Drawing.Size(150, 20);
            this.cboPostType.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(515, 19);
            this.label13.Name = "label13";
            this.label13.Text = "专业级别";
            // 
            // cboProfessionallevel
            // 
            this.cboProfessionallevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfessionallevel.Location = new System.Drawing.Point(595, 15);
            this.cboProfessionallevel.Name = "cboProfessionallevel";
            this.cboProfessionallevel.Size = new System.Drawing.Size(150, 20);
            this.cboProfessionallevel.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(515, 51);
            this.label14.Name = "label14";
            this.label14.Text = "银行卡号";
            // 
            // txtBankCardNo
            // 
            this.txtBankCardNo.Location = new System.Drawing.Point(595, 47);
            this.txtBankCardNo.Name = "txtBankCardNo";
            this.txtBankCardNo.Size = new System.Drawing.Size(150, 21);
            this.txtBankCardNo.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(515, 83);
            this.label15.Name = "label15";
            this.label15.Text = "开户银行";
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(595, 79);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(150, 21);
            this.txtBankName.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(515, 115);
            this.label16.Name = "label16";
            this.label16.Text = "银行卡号2";
            // 
            // txtBankCardNo2
            // 
            this.txtBankCardNo2.Location = new System.Drawing.Point(595, 111);
            this.txtBankCardNo2.Name = "txtBankCardNo2";
            this.txtBankCardNo2.Size = new System.Drawing.Size(150, 21);
            this.txtBankCardNo2.TabIndex = 15;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(515, 147);
            this.label17.Name = "label17";
            this.label17.Text = "开户银行2";
            // 
            // txtBankName2
            // 
            this.txtBankName2.Location = new System.Drawing.Point(595, 143);
            this.txtBankName2.Name = "txtBankName2";
            this.txtBankName2.Size = new System.Drawing.Size(150, 21);
            this.txtBankName2.TabIndex = 16;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(515, 179);
            this.label18.Name = "label18";
            this.label18.Text = "APP密码";
            // 
            // txtTeaPassWord
            // 
            this.txtTeaPassWord.PasswordChar = '*';
            this.txtTeaPassWord.Location = new System.Drawing.Point(595, 175);
            this.txtTeaPassWord.Name = "txtTeaPassWord";
            this.txtTeaPassWord.Size = new System.Drawing.Size(150, 21);
            this.txtTeaPassWord.TabIndex = 17;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(765, 19);
            this.label19.Name = "label19";
            this.label19.Text = "离职日期";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(845, 15);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(150, 21);
            this.dtpEndDate.TabIndex = 18;
            // 
            // chkHistoryTeacher
            // 
            this.chkHistoryTeacher.AutoSize = true;
            this.chkHistoryTeacher.Location = new System.Drawing.Point(765, 52);
            this.chkHistoryTeacher.Name = "chkHistoryTeacher";
            this.chkHistoryTeacher.Size = new System.Drawing.Size(60, 16);
            this.chkHistoryTeacher.TabIndex = 19;
            this.chkHistoryTeacher.Text = "在职";
            this.chkHistoryTeacher.UseVisualStyleBackColor = true;
            // 
            // chkGoalType
            // 
            this.chkGoalType.AutoSize = true;
            this.chkGoalType.Location = new System.Drawing.Point(765, 84);
            this.chkGoalType.Name = "chkGoalType";
            this.chkGoalType.Size = new System.Drawing.Size(60, 16);
            this.chkGoalType.TabIndex = 20;
            this.chkGoalType.Text = "督导";
            this.chkGoalType.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(15, 207);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 30);
            this.btnAdd.TabIndex = 21;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(105, 207);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 30);
            this.btnEdit.TabIndex = 22;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(195, 207);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(85, 30);
            this.btnDel.TabIndex = 23;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(285, 207);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 30);
            this.btnClear.TabIndex = 24;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnResetPwd
            // 
            this.btnResetPwd.Location = new System.Drawing.Point(375, 207);
            this.btnResetPwd.Name = "btnResetPwd";
            this.btnResetPwd.Size = new System.Drawing.Size(85, 30);
            this.btnResetPwd.TabIndex = 25;
            this.btnResetPwd.Text = "重置密码";
            this.btnResetPwd.UseVisualStyleBackColor = true;
            this.btnResetPwd.Click += new System.EventHandler(this.btnResetPwd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(465, 207);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 30);
            this.btnClose.TabIndex = 26;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // rdoIn
            // 
            this.rdoIn.AutoSize = true;
            this.rdoIn.Checked = true;
            this.rdoIn.Location = new System.Drawing.Point(570, 215);
            this.rdoIn.Name = "rdoIn";
            this.rdoIn.Size = new System.Drawing.Size(50, 16);
            this.rdoIn.TabIndex = 27;
            this.rdoIn.Text = "在职";
            this.rdoIn.UseVisualStyleBackColor = true;
            this.rdoIn.CheckedChanged += new System.EventHandler(this.rdoIn_CheckedChanged);
            // 
            // rdoHistory
            // 
            this.rdoHistory.AutoSize = true;
            this.rdoHistory.Location = new System.Drawing.Point(625, 215);
            this.rdoHistory.Name = "rdoHistory";
            this.rdoHistory.Size = new System.Drawing.Size(50, 16);
            this.rdoHistory.TabIndex = 28;
            this.rdoHistory.Text = "离职";
            this.rdoHistory.UseVisualStyleBackColor = true;
            this.rdoHistory.CheckedChanged += new System.EventHandler(this.rdoIn_CheckedChanged);
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Location = new System.Drawing.Point(680, 215);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(50, 16);
            this.rdoAll.TabIndex = 29;
            this.rdoAll.Text = "全部";
            this.rdoAll.UseVisualStyleBackColor = true;
            this.rdoAll.CheckedChanged += new System.EventHandler(this.rdoIn_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(745, 216);
            this.label20.Name = "label20";
            this.label20.Text = "教师姓名";
            // 
            // txtQueryName
            // 
            this.txtQueryName.Location = new System.Drawing.Point(805, 212);
            this.txtQueryName.Name = "txtQueryName";
            this.txtQueryName.Size = new System.Drawing.Size(100, 21);
            this.txtQueryName.TabIndex = 30;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(915, 207);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(85, 30);
            this.btnQuery.TabIndex = 31;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dgvTeacher
            // 
            this.dgvTeacher.AllowUserToAddRows = false;
            this.dgvTeacher.AllowUserToDeleteRows = false;
            this.dgvTeacher.ReadOnly = true;
            this.dgvTeacher.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTeacher.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TeacherID,
            this.TeacherName,
            this.Gender,
            this.Birthday,
            this.BeginDate,
            this.Telephone,
            this.EducationText,
            this.DiplomaText,
            this.PositionTypeText,
            this.PostTypeText,
            this.ProfessionallevelText,
            this.HistoryTeacher,
            this.EndDate});
            this.dgvTeacher.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTeacher.Location = new System.Drawing.Point(15, 250);
            this.dgvTeacher.Name = "dgvTeacher";
            this.dgvTeacher.Size = new System.Drawing.Size(985, 200);
            this.dgvTeacher.TabIndex = 32;
            this.dgvTeacher.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTeacher_CellClick);
            this.dgvTeacher.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTeacher_RowPostPaint);
            // 
            // TeacherID
            // 
            this.TeacherID.DataPropertyName = "TeacherID";
            this.TeacherID.HeaderText = "ID";
            this.TeacherID.Name = "TeacherID";
            this.TeacherID.Width = 50;
            // 
            // TeacherName
            // 
            this.TeacherName.DataPropertyName = "TeacherName";
            this.TeacherName.HeaderText = "教师姓名";
            this.TeacherName.Name = "TeacherName";
            this.TeacherName.Width = 80;
            // 
            // Gender
            // 
            this.Gender.DataPropertyName = "Gender";
            this.Gender.HeaderText = "性别";
            this.Gender.Name = "Gender";
            this.Gender.Width = 50;
            // 
            // Birthday
            // 
            this.Birthday.DataPropertyName = "Birthday";
            this.Birthday.HeaderText = "出生日期";
            this.Birthday.Name = "Birthday";
            this.Birthday.Width = 90;
            // 
            // BeginDate
            // 
            this.BeginDate.DataPropertyName = "BeginDate";
            this.BeginDate.HeaderText = "入职日期";
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.Width = 90;
            // 
            // Telephone
            // 
            this.Telephone.DataPropertyName = "Telephone";
            this.Telephone.HeaderText = "手机号码";
            this.Telephone.Name = "Telephone";
            this.Telephone.Width = 100;
            // 
            // EducationText
            // 
            this.EducationText.DataPropertyName = "EducationText";
            this.EducationText.HeaderText = "学历";
            this.EducationText.Name = "EducationText";
            this.EducationText.Width = 70;
            // 
            // DiplomaText
            // 
            this.DiplomaText.DataPropertyName = "DiplomaText";
            this.DiplomaText.HeaderText = "专业证书";
            this.DiplomaText.Name = "DiplomaText";
            this.DiplomaText.Width = 100;
            // 
            // PositionTypeText
            // 
            this.PositionTypeText.DataPropertyName = "PositionTypeText";
            this.PositionTypeText.HeaderText = "职位";
            this.PositionTypeText.Name = "PositionTypeText";
            this.PositionTypeText.Width = 70;
            // 
            // PostTypeText
            // 
            this.PostTypeText.DataPropertyName = "PostTypeText";
            this.PostTypeText.HeaderText = "岗位";
            this.PostTypeText.Name = "PostTypeText";
            this.PostTypeText.Width = 90;
            // 
            // ProfessionallevelText
            // 
            this.ProfessionallevelText.DataPropertyName = "ProfessionallevelText";
            this.ProfessionallevelText.HeaderText = "专业级别";
            this.ProfessionallevelText.Name = "ProfessionallevelText";
            this.ProfessionallevelText.Width = 90;
            // 
            // HistoryTeacher
            // 
            this.HistoryTeacher.DataPropertyName = "HistoryTeacher";
            this.HistoryTeacher.HeaderText = "在职";
            this.HistoryTeacher.Name = "HistoryTeacher";
            this.HistoryTeacher.Width = 50;
            // 
            // EndDate
            // 
            this.EndDate.DataPropertyName = "EndDate";
            this.EndDate.HeaderText = "离职日期";
            this.EndDate.Name = "EndDate";
            this.EndDate.Width = 90;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 464);
            this.label21.Name = "label21";
            this.label21.Text = "履历编号";
            // 
            // txtResumeID
            // 
            this.txtResumeID.Enabled = false;
            this.txtResumeID.Location = new System.Drawing.Point(75, 460);
            this.txtResumeID.Name = "txtResumeID";
            this.txtResumeID.Size = new System.Drawing.Size(50, 21);
            this.txtResumeID.TabIndex = 33;
            this.txtResumeID.TextChanged += new System.EventHandler(this.txtResumeID_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(135, 464);
            this.label22.Name = "label22";
            this.label22.Text = "类型";
            // 
            // txtResumeType
            // 
            this.txtResumeType.Location = new System.Drawing.Point(170, 460);
            this.txtResumeType.Name = "txtResumeType";
            this.txtResumeType.Size = new System.Drawing.Size(80, 21);
            this.txtResumeType.TabIndex = 34;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(260, 464);
            this.label23.Name = "label23";
            this.label23.Text = "开始";
            // 
            // dtpResumeBegin
            // 
            this.dtpResumeBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpResumeBegin.Location = new System.Drawing.Point(295, 460);
            this.dtpResumeBegin.Name = "dtpResumeBegin";
            this.dtpResumeBegin.Size = new System.Drawing.Size(100, 21);
            this.dtpResumeBegin.TabIndex = 35;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(405, 464);
            this.label24.Name = "label24";
            this.label24.Text = "结束";
            // 
            // dtpResumeEnd
            // 
            this.dtpResumeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpResumeEnd.Location = new System.Drawing.Point(440, 460);
            this.dtpResumeEnd.Name = "dtpResumeEnd";
            this.dtpResumeEnd.Size = new System.Drawing.Size(100, 21);
            this.dtpResumeEnd.TabIndex = 36;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(550, 464);
            this.label25.Name = "label25";
            this.label25.Text = "内容";
            // 
            // txtResumeContent
            // 
            this.txtResumeContent.Location = new System.Drawing.Point(585, 460);
            this.txtResumeContent.Name = "txtResumeContent";
            this.txtResumeContent.Size = new System.Drawing.Size(415, 21);
            this.txtResumeContent.TabIndex = 37;
            // 
            // btnResumeAdd
            // 
            this.btnResumeAdd.Location = new System.Drawing.Point(15, 490);
            this.btnResumeAdd.Name = "btnResumeAdd";
            this.btnResumeAdd.Size = new System.Drawing.Size(85, 30);
            this.btnResumeAdd.TabIndex = 38;
            this.btnResumeAdd.Text = "添加履历";
            this.btnResumeAdd.UseVisualStyleBackColor = true;
            this.btnResumeAdd.Click += new System.EventHandler(this.btnResumeAdd_Click);
            // 
            // btnResumeEdit
            // 
            this.btnResumeEdit.Enabled = false;
            this.btnResumeEdit.Location = new System.Drawing.Point(105, 490);
            this.btnResumeEdit.Name = "btnResumeEdit";
            this.btnResumeEdit.Size = new System.Drawing.Size(85, 30);
            this.btnResumeEdit.TabIndex = 39;
            this.btnResumeEdit.Text = "修改履历";
            this.btnResumeEdit.UseVisualStyleBackColor = true;
            this.btnResumeEdit.Click += new System.EventHandler(this.btnResumeEdit_Click);
            // 
            // btnResumeDel
            // 
            this.btnResumeDel.Enabled = false;
            this.btnResumeDel.Location = new System.Drawing.Point(195, 490);
            this.btnResumeDel.Name = "btnResumeDel";
            this.btnResumeDel.Size = new System.Drawing.Size(85, 30);
            this.btnResumeDel.TabIndex = 40;
            this.btnResumeDel.Text = "删除履历";
            this.btnResumeDel.UseVisualStyleBackColor = true;
            this.btnResumeDel.Click += new System.EventHandler(this.btnResumeDel_Click);
            // 
            // btnResumeLock
            // 
            this.btnResumeLock.Enabled = false;
            this.btnResumeLock.Location = new System.Drawing.Point(285, 490);
            this.btnResumeLock.Name = "btnResumeLock";
            this.btnResumeLock.Size = new System.Drawing.Size(85, 30);
            this.btnResumeLock.TabIndex = 41;
            this.btnResumeLock.Text = "锁定/解锁";
            this.btnResumeLock.UseVisualStyleBackColor = true;
            this.btnResumeLock.Click += new System.EventHandler(this.btnResumeLock_Click);
            // 
            // dgvResume
            // 
            this.dgvResume.AllowUserToAddRows = false;
            this.dgvResume.AllowUserToDeleteRows = false;
            this.dgvResume.ReadOnly = true;
            this.dgvResume.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResume.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ResumeID,
            this.ResumeType,
            this.ResumeBeginDate,
            this.ResumeEndDate,
            this.ResumeContent,
            this.ResumeLock,
            this.Creator});
            this.dgvResume.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResume.Location = new System.Drawing.Point(15, 530);
            this.dgvResume.Name = "dgvResume";
            this.dgvResume.Size = new System.Drawing.Size(985, 145);
            this.dgvResume.TabIndex = 42;
            this.dgvResume.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResume_CellClick);
            // 
            // ResumeID
            // 
            this.ResumeID.DataPropertyName = "ResumeID";
            this.ResumeID.HeaderText = "ID";
            this.ResumeID.Name = "ResumeID";
            this.ResumeID.Width = 50;
            // 
            // ResumeType
            // 
            this.ResumeType.DataPropertyName = "ResumeType";
            this.ResumeType.HeaderText = "类型";
            this.ResumeType.Name = "ResumeType";
            this.ResumeType.Width = 80;
            // 
            // ResumeBeginDate
            // 
            this.ResumeBeginDate.DataPropertyName = "BeginDate";
            this.ResumeBeginDate.HeaderText = "开始时间";
            this.ResumeBeginDate.Name = "ResumeBeginDate";
            this.ResumeBeginDate.Width = 90;
            // 
            // ResumeEndDate
            // 
            this.ResumeEndDate.DataPropertyName = "EndDate";
            this.ResumeEndDate.HeaderText = "结束时间";
            this.ResumeEndDate.Name = "ResumeEndDate";
            this.ResumeEndDate.Width = 90;
            // 
            // ResumeContent
            // 
            this.ResumeContent.DataPropertyName = "ResumeContent";
            this.ResumeContent.HeaderText = "内容";
            this.ResumeContent.Name = "ResumeContent";
            this.ResumeContent.Width = 450;
            // 
            // ResumeLock
            // 
            this.ResumeLock.DataPropertyName = "ResumeLock";
            this.ResumeLock.HeaderText = "锁定";
            this.ResumeLock.Name = "ResumeLock";
            this.ResumeLock.Width = 50;
            // 
            // Creator
            // 
            this.Creator.DataPropertyName = "Creator";
            this.Creator.HeaderText = "录入人";
            this.Creator.Name = "Creator";
            this.Creator.Width = 80;
            // 
            // FrmTeacher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 690);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTeacherID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTeacherName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboGender);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpBirthday);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpBeginDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtIDNumber);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtHomeAddress);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboEducation);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboDiploma);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cboPositionType);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cboPostType);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cboProfessionallevel);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtBankCardNo);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtBankName);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtBankCardNo2);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtBankName2);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtTeaPassWord);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.chkHistoryTeacher);
            this.Controls.Add(this.chkGoalType);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnResetPwd);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.rdoIn);
            this.Controls.Add(this.rdoHistory);
            this.Controls.Add(this.rdoAll);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtQueryName);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.dgvTeacher);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtResumeID);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtResumeType);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.dtpResumeBegin);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.dtpResumeEnd);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtResumeContent);
            this.Controls.Add(this.btnResumeAdd);
            this.Controls.Add(this.btnResumeEdit);
            this.Controls.Add(this.btnResumeDel);
            this.Controls.Add(this.btnResumeLock);
            this.Controls.Add(this.dgvResume);
            this.Name = "FrmTeacher";
            this.Text = "教师基本信息设置";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeacher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResume)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTeacherID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTeacherName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboGender;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpBirthday;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpBeginDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtIDNumber;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTelephone;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtHomeAddress;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboEducation;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboDiploma;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboPositionType;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboPostType;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboProfessionallevel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtBankCardNo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtBankCardNo2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtBankName2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtTeaPassWord;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.CheckBox chkHistoryTeacher;
        private System.Windows.Forms.CheckBox chkGoalType;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnResetPwd;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.RadioButton rdoIn;
        private System.Windows.Forms.RadioButton rdoHistory;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtQueryName;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DataGridView dgvTeacher;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeacherID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeacherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gender;
        private System.Windows.Forms.DataGridViewTextBoxColumn Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn EducationText;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiplomaText;
        private System.Windows.Forms.DataGridViewTextBoxColumn PositionTypeText;
        private System.Windows.Forms.DataGridViewTextBoxColumn PostTypeText;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProfessionallevelText;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryTeacher;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtResumeID;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtResumeType;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DateTimePicker dtpResumeBegin;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DateTimePicker dtpResumeEnd;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtResumeContent;
        private System.Windows.Forms.Button btnResumeAdd;
        private System.Windows.Forms.Button btnResumeEdit;
        private System.Windows.Forms.Button btnResumeDel;
        private System.Windows.Forms.Button btnResumeLock;
        private System.Windows.Forms.DataGridView dgvResume;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResumeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResumeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResumeBeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResumeEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResumeContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResumeLock;
        private System.Windows.Forms.DataGridViewTextBoxColumn Creator;
    }
}
