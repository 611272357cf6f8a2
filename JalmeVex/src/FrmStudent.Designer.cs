namespace JalmeVex
{
    partial class FrmStudent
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
            this.txtStudentId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboGender = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpBirthday = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStudentType = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNationality = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtStudentIDNumber = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDisabilityCertificatesType = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDisabilityCertificatesNumber = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtStuSource = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtintroducer = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtStuPassWord = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtParentName = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRelationship = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtParentIDNumber = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPhoneNumber1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtStuAddress = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.txtParentName2 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtRelationship2 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtParentIDNumber2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPhoneNumber2 = new System.Windows.Forms.TextBox();
            this.chkHistoryStudent = new System.Windows.Forms.CheckBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnResetPwd = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.rdoIn = new System.Windows.Forms.RadioButton();
            this.rdoHistory = new System.Windows.Forms.RadioButton();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.txtQueryName = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dgvStudent = new System.Windows.Forms.DataGridView();
            this.StudentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhoneNumber1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StuAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StuSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.introducer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoryStudent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudent)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 19);
            this.label1.Name = "label1";
            this.label1.Text = "编号";
            // 
            // txtStudentId
            // 
            this.txtStudentId.Enabled = false;
            this.txtStudentId.Location = new System.Drawing.Point(95, 15);
            this.txtStudentId.Name = "txtStudentId";
            this.txtStudentId.Size = new System.Drawing.Size(150, 21);
            this.txtStudentId.TabIndex = 0;
            this.txtStudentId.TextChanged += new System.EventHandler(this.txtStudentId_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 51);
            this.label2.Name = "label2";
            this.label2.Text = "儿童姓名";
            // 
            // txtStudentName
            // 
            this.txtStudentName.Location = new System.Drawing.Point(95, 47);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.Size = new System.Drawing.Size(150, 21);
            this.txtStudentName.TabIndex = 1;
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
            this.label5.Text = "类别";
            // 
            // txtStudentType
            // 
            this.txtStudentType.Location = new System.Drawing.Point(95, 143);
            this.txtStudentType.Name = "txtStudentType";
            this.txtStudentType.Size = new System.Drawing.Size(150, 21);
            this.txtStudentType.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 179);
            this.label6.Name = "label6";
            this.label6.Text = "民族";
            // 
            // txtNationality
            // 
            this.txtNationality.Location = new System.Drawing.Point(95, 175);
            this.txtNationality.Name = "txtNationality";
            this.txtNationality.Size = new System.Drawing.Size(150, 21);
            this.txtNationality.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(265, 19);
            this.label7.Name = "label7";
            this.label7.Text = "身份证号";
            // 
            // txtStudentIDNumber
            // 
            this.txtStudentIDNumber.Location = new System.Drawing.Point(345, 15);
            this.txtStudentIDNumber.Name = "txtStudentIDNumber";
            this.txtStudentIDNumber.Size = new System.Drawing.Size(150, 21);
            this.txtStudentIDNumber.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(265, 51);
            this.label8.Name = "label8";
            this.label8.Text = "残疾证类型";
            // 
            // txtDisabilityCertificatesType
            // 
            this.txtDisabilityCertificatesType.Location = new System.Drawing.Point(345, 47);
            this.txtDisabilityCertificatesType.Name = "txtDisabilityCertificatesType";
            this.txtDisabilityCertificatesType.Size = new System.Drawing.Size(150, 21);
            this.txtDisabilityCertificatesType.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(265, 83);
            this.label9.Name = "label9";
            this.label9.Text = "残疾证号";
            // 
            // txtDisabilityCertificatesNumber
            // 
            this.txtDisabilityCertificatesNumber.Location = new System.Drawing.Point(345, 79);
            this.txtDisabilityCertificatesNumber.Name = "txtDisabilityCertificatesNumber";
            this.txtDisabilityCertificatesNumber.Size = new System.Drawing.Size(150, 21);
            this.txtDisabilityCertificatesNumber.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(265, 115);
            this.label10.Name = "label10";
            this.label10.Text = "儿童来源";
            // 
            // txtStuSource
            // 
            this.txtStuSource.Location = new System.Drawing.Point(345, 111);
            this.txtStuSource.Name = "txtStuSource";
            this.txtStuSource.Size = new System.Drawing.Size(150, 21);
            this.txtStuSource.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(265, 147);
            this.label11.Name = "label11";
            this.label11.Text = "介绍人";
            // 
            // txtintroducer
            // 
            this.txtintroducer.Location = new System.Drawing.Point(345, 143);
            this.txtintroducer.Name = "txtintroducer";
            this.txtintroducer.Size = new System.Drawing.Size(150, 21);
            this.txtintroducer.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(265, 179);
            this.label12.Name = "label12";
            this.label12.Text = "APP密码";
            // 
            // txtStuPassWord
            // 
            this.txtStuPassWord.PasswordChar = '*';
            this.txtStuPassWord.Location = new System.Drawing.Point(345, 175);
            this.txtStuPassWord.Name = "txtStuPassWord";
            this.txtStuPassWord.Size = new System.Drawing.Size(150, 21);
            this.txtStuPassWord.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(515, 19);
            this.label13.Name = "label13";
            this.label13.Text = "家长姓名";
            // 
            // txtParentName
            // 
            this.txtParentName.Location = new System.Drawing.Point(595, 15);
            this.txtParentName.Name = "txtParentName";
            this.txtParentName.Size = new System.Drawing.Size(150, 21);
            this.txtParentName.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(515, 51);
            this.label14.Name = "label14";
            this.label14.Text = "关系";
            // 
            // txtRelationship
            // 
            this.txtRelationship.Location = new System.Drawing.Point(595, 47);
            this.txtRelationship.Name = "txtRelationship";
            this.txtRelationship.Size = new System.Drawing.Size(150, 21);
            this.txtRelationship.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(515, 83);
            this.label15.Name = "label15";
            this.label15.Text = "家长身份证";
            // 
            // txtParentIDNumber
            // 
            this.txtParentIDNumber.Location = new System.Drawing.Point(595, 79);
            this.txtParentIDNumber.Name = "txtParentIDNumber";
            this.txtParentIDNumber.Size = new System.Drawing.Size(150, 21);
            this.txtParentIDNumber.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(515, 115);
            this.label16.Name = "label16";
            this.label16.Text = "手机号码";
            // 
            // txtPhoneNumber1
            // 
            this.txtPhoneNumber1.Location = new System.Drawing.Point(595, 111);
            this.txtPhoneNumber1.Name = "txtPhoneNumber1";
            this.txtPhoneNumber1.Size = new System.Drawing.Size(150, 21);
            this.txtPhoneNumber1.TabIndex = 15;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(515, 147);
            this.label17.Name = "label17";
            this.label17.Text = "家庭地址";
            // 
            // txtStuAddress
            // 
            this.txtStuAddress.Location = new System.Drawing.Point(595, 143);
            this.txtStuAddress.Name = "txtStuAddress";
            this.txtStuAddress.Size = new System.Drawing.Size(150, 21);
            this.txtStuAddress.TabIndex = 16;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(515, 179);
            this.label18.Name = "label18";
            this.label18.Text = "结训时间";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(595, 175);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(150, 21);
            this.dtpEndDate.TabIndex = 17;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(765, 19);
            this.label19.Name = "label19";
            this.label19.Text = "家长姓名2";
            // 
            // txtParentName2
            // 
            this.txtParentName2.Location = new System.Drawing.Point(845, 15);
            this.txtParentName2.Name = "txtParentName2";
            this.txtParentName2.Size = new System.Drawing.Size(150, 21);
            this.txtParentName2.TabIndex = 18;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(765, 51);
            this.label20.Name = "label20";
            this.label20.Text = "关系2";
            // 
            // txtRelationship2
            // 
            this.txtRelationship2.Location = new System.Drawing.Point(845, 47);
            this.txtRelationship2.Name = "txtRelationship2";
            this.txtRelationship2.Size = new System.Drawing.Size(150, 21);
            this.txtRelationship2.TabIndex = 19;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(765, 83);
            this.label21.Name = "label21";
            this.label21.Text = "家长身份证2";
            // 
            // txtParentIDNumber2
            // 
            this.txtParentIDNumber2.Location = new System.Drawing.Point(845, 79);
            this.txtParentIDNumber2.Name = "txtParentIDNumber2";
            this.txtParentIDNumber2.Size = new System.Drawing.Size(150, 21);
            this.txtParentIDNumber2.TabIndex = 20;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(765, 115);
            this.label22.Name = "label22";
            this.label22.Text = "手机号码2";
            // 
            // txtPhoneNumber2
            // 
            this.txtPhoneNumber2.Location = new System.Drawing.Point(845, 111);
            this.txtPhoneNumber2.Name = "txtPhoneNumber2";
            this.txtPhoneNumber2.Size = new System.Drawing.Size(150, 21);
            this.txtPhoneNumber2.TabIndex = 21;
            // 
            // chkHistoryStudent
            // 
            this.chkHistoryStudent.AutoSize = true;
            this.chkHistoryStudent.Location = new System.Drawing.Point(765, 147);
            this.chkHistoryStudent.Name = "chkHistoryStudent";
            this.chkHistoryStudent.Size = new System.Drawing.Size(60, 16);
            this.chkHistoryStudent.TabIndex = 22;
            this.chkHistoryStudent.Text = "在训";
            this.chkHistoryStudent.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(15, 207);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 30);
            this.btnAdd.TabIndex = 23;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(105, 207);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 30);
            this.btnEdit.TabIndex = 24;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(195, 207);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(85, 30);
            this.btnDel.TabIndex = 25;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(285, 207);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 30);
            this.btnClear.TabIndex = 26;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnResetPwd
            // 
            this.btnResetPwd.Location = new System.Drawing.Point(375, 207);
            this.btnResetPwd.Name = "btnResetPwd";
            this.btnResetPwd.Size = new System.Drawing.Size(85, 30);
            this.btnResetPwd.TabIndex = 27;
            this.btnResetPwd.Text = "重置密码";
            this.btnResetPwd.UseVisualStyleBackColor = true;
            this.btnResetPwd.Click += new System.EventHandler(this.btnResetPwd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(465, 207);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 30);
            this.btnClose.TabIndex = 28;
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
            this.rdoIn.TabIndex = 29;
            this.rdoIn.Text = "在训";
            this.rdoIn.UseVisualStyleBackColor = true;
            this.rdoIn.CheckedChanged += new System.EventHandler(this.rdoIn_CheckedChanged);
            // 
            // rdoHistory
            // 
            this.rdoHistory.AutoSize = true;
            this.rdoHistory.Location = new System.Drawing.Point(625, 215);
            this.rdoHistory.Name = "rdoHistory";
            this.rdoHistory.Size = new System.Drawing.Size(50, 16);
            this.rdoHistory.TabIndex = 30;
            this.rdoHistory.Text = "结训";
            this.rdoHistory.UseVisualStyleBackColor = true;
            this.rdoHistory.CheckedChanged += new System.EventHandler(this.rdoIn_CheckedChanged);
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Location = new System.Drawing.Point(680, 215);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(50, 16);
            this.rdoAll.TabIndex = 31;
            this.rdoAll.Text = "全部";
            this.rdoAll.UseVisualStyleBackColor = true;
            this.rdoAll.CheckedChanged += new System.EventHandler(this.rdoIn_CheckedChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(745, 216);
            this.label23.Name = "label23";
            this.label23.Text = "儿童姓名";
            // 
            // txtQueryName
            // 
            this.txtQueryName.Location = new System.Drawing.Point(805, 212);
            this.txtQueryName.Name = "txtQueryName";
            this.txtQueryName.Size = new System.Drawing.Size(100, 21);
            this.txtQueryName.TabIndex = 32;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(915, 207);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(85, 30);
            this.btnQuery.TabIndex = 33;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dgvStudent
            // 
            this.dgvStudent.AllowUserToAddRows = false;
            this.dgvStudent.AllowUserToDeleteRows = false;
            this.dgvStudent.ReadOnly = true;
            this.dgvStudent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStudent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StudentId,
            this.StudentName,
            this.Gender,
            this.Birthday,
            this.BeginDate,
            this.ParentName,
            this.PhoneNumber1,
            this.StudentType,
            this.StuAddress,
            this.StuSource,
            this.introducer,
            this.HistoryStudent,
            this.EndDate});
            this.dgvStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStudent.Location = new System.Drawing.Point(15, 250);
            this.dgvStudent.Name = "dgvStudent";
            this.dgvStudent.Size = new System.Drawing.Size(985, 420);
            this.dgvStudent.TabIndex = 34;
            this.dgvStudent.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStudent_CellClick);
            this.dgvStudent.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvStudent_RowPostPaint);
            // 
            // StudentId
            // 
            this.StudentId.DataPropertyName = "StudentId";
            this.StudentId.HeaderText = "ID";
            this.StudentId.Name = "StudentId";
            this.StudentId.Width = 50;
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "儿童姓名";
            this.StudentName.Name = "StudentName";
            this.StudentName.Width = 80;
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
            this.Birthday.HeaderText = "出生年月";
            this.Birthday.Name = "Birthday";
            this.Birthday.Width = 90;
            // 
            // BeginDate
            // 
            this.BeginDate.DataPropertyName = "BeginDate";
            this.BeginDate.HeaderText = "入学时间";
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.Width = 90;
            // 
            // ParentName
            // 
            this.ParentName.DataPropertyName = "ParentName";
            this.ParentName.HeaderText = "家长姓名";
            this.ParentName.Name = "ParentName";
            this.ParentName.Width = 80;
            // 
            // PhoneNumber1
            // 
            this.PhoneNumber1.DataPropertyName = "PhoneNumber1";
            this.PhoneNumber1.HeaderText = "手机号码";
            this.PhoneNumber1.Name = "PhoneNumber1";
            this.PhoneNumber1.Width = 100;
            // 
            // StudentType
            // 
            this.StudentType.DataPropertyName = "StudentType";
            this.StudentType.HeaderText = "类别";
            this.StudentType.Name = "StudentType";
            this.StudentType.Width = 80;
            // 
            // StuAddress
            // 
            this.StuAddress.DataPropertyName = "StuAddress";
            this.StuAddress.HeaderText = "家庭地址";
            this.StuAddress.Name = "StuAddress";
            this.StuAddress.Width = 200;
            // 
            // StuSource
            // 
            this.StuSource.DataPropertyName = "StuSource";
            this.StuSource.HeaderText = "儿童来源";
            this.StuSource.Name = "StuSource";
            this.StuSource.Width = 80;
            // 
            // introducer
            // 
            this.introducer.DataPropertyName = "introducer";
            this.introducer.HeaderText = "介绍人";
            this.introducer.Name = "introducer";
            this.introducer.Width = 70;
            // 
            // HistoryStudent
            // 
            this.HistoryStudent.DataPropertyName = "HistoryStudent";
            this.HistoryStudent.HeaderText = "在训";
            this.HistoryStudent.Name = "HistoryStudent";
            this.HistoryStudent.Width = 50;
            // 
            // EndDate
            // 
            this.EndDate.DataPropertyName = "EndDate";
            this.EndDate.HeaderText = "结训时间";
            this.EndDate.Name = "EndDate";
            this.EndDate.Width = 90;
            // 
            // FrmStudent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 685);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtStudentId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtStudentName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboGender);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpBirthday);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtStudentType);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtNationality);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtStudentIDNumber);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtDisabilityCertificatesType);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtDisabilityCertificatesNumber);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtStuSource);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtintroducer);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtStuPassWord);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtParentName);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtRelationship);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtParentIDNumber);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtPhoneNumber1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtStuAddress);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtParentName2);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtRelationship2);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtParentIDNumber2);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtPhoneNumber2);
            this.Controls.Add(this.chkHistoryStudent);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnResetPwd);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.rdoIn);
            this.Controls.Add(this.rdoHistory);
            this.Controls.Add(this.rdoAll);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtQueryName);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.dgvStudent);
            this.Name = "FrmStudent";
            this.Text = "儿童基本信息管理";
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtStudentId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboGender;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpBirthday;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtStudentType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNationality;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtStudentIDNumber;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDisabilityCertificatesType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDisabilityCertificatesNumber;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtStuSource;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtintroducer;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtStuPassWord;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtParentName;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtRelationship;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtParentIDNumber;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtPhoneNumber1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtStuAddress;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtParentName2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtRelationship2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtParentIDNumber2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtPhoneNumber2;
        private System.Windows.Forms.CheckBox chkHistoryStudent;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnResetPwd;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.RadioButton rdoIn;
        private System.Windows.Forms.RadioButton rdoHistory;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtQueryName;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DataGridView dgvStudent;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gender;
        private System.Windows.Forms.DataGridViewTextBoxColumn Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhoneNumber1;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentType;
        private System.Windows.Forms.DataGridViewTextBoxColumn StuAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn StuSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn introducer;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryStudent;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
    }
}
