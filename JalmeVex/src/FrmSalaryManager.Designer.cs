namespace JalmeVex
{
    partial class FrmSalaryManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSalaryManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvSalary = new System.Windows.Forms.DataGridView();
            this.npdYear = new System.Windows.Forms.NumericUpDown();
            this.cboMonth = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnSelectName = new System.Windows.Forms.Button();
            this.btnSelectDate = new System.Windows.Forms.Button();
            this.npdSelectYear = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.ckbAll = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ckbBaseWork = new System.Windows.Forms.CheckBox();
            this.cboCopyMonth = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnHide = new System.Windows.Forms.Button();
            this.btnExprot = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnUnLock = new System.Windows.Forms.Button();
            this.btnLock = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.CheckOption = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SalaryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalaryMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeacherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BasePayNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EducationNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiplomaNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WorkTimeNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PositionNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhoneNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrafficNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BaseSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BaseTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonOtherNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WorkAttendanceNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SafeNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EducationalNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WorkSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WorkTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SocialSecurity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeductNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RealityWorkTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SocialSecurityContribution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WageTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankCardNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountsClassName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalaryLock = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SalaryShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npdSelectYear)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(1086, 21);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(114, 33);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添加新工资";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvSalary
            // 
            this.dgvSalary.AllowUserToAddRows = false;
            this.dgvSalary.AllowUserToDeleteRows = false;
            this.dgvSalary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSalary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckOption,
            this.SalaryID,
            this.SalaryMonth,
            this.TeacherName,
            this.BasePayNum,
            this.EducationNum,
            this.DiplomaNum,
            this.WorkTimeNum,
            this.PositionNum,
            this.PhoneNum,
            this.TrafficNum,
            this.FoodNum,
            this.BaseSum,
            this.BaseTotal,
            this.LessonNum,
            this.LessonOtherNum,
            this.WorkAttendanceNum,
            this.SafeNum,
            this.EducationalNum,
            this.WorkSum,
            this.WorkTotal,
            this.SocialSecurity,
            this.DeductNum,
            this.RealityWorkTotal,
            this.SocialSecurityContribution,
            this.WageTotal,
            this.BankCardNo,
            this.BankName,
            this.BankCardNo2,
            this.BankName2,
            this.AccountsClassName,
            this.SalaryLock,
            this.SalaryShow});
            this.dgvSalary.Location = new System.Drawing.Point(13, 108);
            this.dgvSalary.Name = "dgvSalary";
            this.dgvSalary.ReadOnly = true;
            this.dgvSalary.RowTemplate.Height = 23;
            this.dgvSalary.Size = new System.Drawing.Size(1187, 841);
            this.dgvSalary.TabIndex = 1;
            this.dgvSalary.DataSourceChanged += new System.EventHandler(this.dgvSalary_DataSourceChanged_1);
            this.dgvSalary.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSalary_CellContentClick);
            this.dgvSalary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSalary_CellDoubleClick);
            this.dgvSalary.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSalary_ColumnHeaderMouseClick);
            this.dgvSalary.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvSalary_RowPostPaint);
            // 
            // npdYear
            // 
            this.npdYear.Location = new System.Drawing.Point(155, 22);
            this.npdYear.Name = "npdYear";
            this.npdYear.Size = new System.Drawing.Size(66, 26);
            this.npdYear.TabIndex = 2;
            // 
            // cboMonth
            // 
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cboMonth.Location = new System.Drawing.Point(256, 22);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(42, 24);
            this.cboMonth.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(227, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "年";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(304, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "月";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.btnSelectName);
            this.groupBox1.Controls.Add(this.btnSelectDate);
            this.groupBox1.Controls.Add(this.cboMonth);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.npdSelectYear);
            this.groupBox1.Controls.Add(this.npdYear);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(702, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(346, 90);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "工资表查找";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(256, 52);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(71, 26);
            this.txtName.TabIndex = 6;
            // 
            // btnSelectName
            // 
            this.btnSelectName.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectName.Image")));
            this.btnSelectName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectName.Location = new System.Drawing.Point(6, 53);
            this.btnSelectName.Name = "btnSelectName";
            this.btnSelectName.Size = new System.Drawing.Size(143, 27);
            this.btnSelectName.TabIndex = 5;
            this.btnSelectName.Text = "按姓名查找";
            this.btnSelectName.UseVisualStyleBackColor = true;
            this.btnSelectName.Click += new System.EventHandler(this.btnSelectName_Click);
            // 
            // btnSelectDate
            // 
            this.btnSelectDate.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectDate.Image")));
            this.btnSelectDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectDate.Location = new System.Drawing.Point(6, 20);
            this.btnSelectDate.Name = "btnSelectDate";
            this.btnSelectDate.Size = new System.Drawing.Size(143, 27);
            this.btnSelectDate.TabIndex = 5;
            this.btnSelectDate.Text = "按日期查找";
            this.btnSelectDate.UseVisualStyleBackColor = true;
            this.btnSelectDate.Click += new System.EventHandler(this.btnSelectDate_Click);
            // 
            // npdSelectYear
            // 
            this.npdSelectYear.Location = new System.Drawing.Point(155, 53);
            this.npdSelectYear.Name = "npdSelectYear";
            this.npdSelectYear.Size = new System.Drawing.Size(66, 26);
            this.npdSelectYear.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(227, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "年";
            // 
            // ckbAll
            // 
            this.ckbAll.AutoSize = true;
            this.ckbAll.Checked = true;
            this.ckbAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbAll.Location = new System.Drawing.Point(6, 61);
            this.ckbAll.Name = "ckbAll";
            this.ckbAll.Size = new System.Drawing.Size(58, 20);
            this.ckbAll.TabIndex = 6;
            this.ckbAll.Text = "全选";
            this.ckbAll.UseVisualStyleBackColor = true;
            this.ckbAll.CheckedChanged += new System.EventHandler(this.ckbAll_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ckbBaseWork);
            this.groupBox2.Controls.Add(this.cboCopyMonth);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btnHide);
            this.groupBox2.Controls.Add(this.btnExprot);
            this.groupBox2.Controls.Add(this.btnShow);
            this.groupBox2.Controls.Add(this.btnCheck);
            this.groupBox2.Controls.Add(this.btnCopy);
            this.groupBox2.Controls.Add(this.btnUnLock);
            this.groupBox2.Controls.Add(this.btnLock);
            this.groupBox2.Controls.Add(this.ckbAll);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(13, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(680, 90);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "工资表批量操作";
            // 
            // ckbBaseWork
            // 
            this.ckbBaseWork.AutoSize = true;
            this.ckbBaseWork.Location = new System.Drawing.Point(491, 24);
            this.ckbBaseWork.Name = "ckbBaseWork";
            this.ckbBaseWork.Size = new System.Drawing.Size(154, 20);
            this.ckbBaseWork.TabIndex = 10;
            this.ckbBaseWork.Text = "导出基础工资详情";
            this.ckbBaseWork.UseVisualStyleBackColor = true;
            // 
            // cboCopyMonth
            // 
            this.cboCopyMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCopyMonth.FormattingEnabled = true;
            this.cboCopyMonth.Location = new System.Drawing.Point(562, 59);
            this.cboCopyMonth.Name = "cboCopyMonth";
            this.cboCopyMonth.Size = new System.Drawing.Size(112, 24);
            this.cboCopyMonth.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(456, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "新工资月份：";
            // 
            // btnHide
            // 
            this.btnHide.Location = new System.Drawing.Point(187, 57);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(117, 29);
            this.btnHide.TabIndex = 7;
            this.btnHide.Text = "批量撤销公布";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // btnExprot
            // 
            this.btnExprot.Location = new System.Drawing.Point(367, 20);
            this.btnExprot.Name = "btnExprot";
            this.btnExprot.Size = new System.Drawing.Size(117, 29);
            this.btnExprot.TabIndex = 7;
            this.btnExprot.Text = "批量导出";
            this.btnExprot.UseVisualStyleBackColor = true;
            this.btnExprot.Click += new System.EventHandler(this.btnExprot_Click);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(67, 57);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(117, 29);
            this.btnShow.TabIndex = 7;
            this.btnShow.Text = "批量公布";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(6, 20);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(80, 29);
            this.btnCheck.TabIndex = 7;
            this.btnCheck.Text = "批量核定";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(307, 57);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(146, 29);
            this.btnCopy.TabIndex = 7;
            this.btnCopy.Text = "批量复制成新工资";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnUnLock
            // 
            this.btnUnLock.Location = new System.Drawing.Point(228, 20);
            this.btnUnLock.Name = "btnUnLock";
            this.btnUnLock.Size = new System.Drawing.Size(108, 29);
            this.btnUnLock.TabIndex = 7;
            this.btnUnLock.Text = "批量解锁";
            this.btnUnLock.UseVisualStyleBackColor = true;
            this.btnUnLock.Click += new System.EventHandler(this.btnUnLock_Click);
            // 
            // btnLock
            // 
            this.btnLock.Location = new System.Drawing.Point(116, 20);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(108, 29);
            this.btnLock.TabIndex = 7;
            this.btnLock.Text = "批量锁定";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(1086, 65);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(114, 31);
            this.btnClose.TabIndex = 70;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CheckOption
            // 
            this.CheckOption.DataPropertyName = "CheckOption";
            this.CheckOption.FalseValue = "0";
            this.CheckOption.Frozen = true;
            this.CheckOption.HeaderText = "选择";
            this.CheckOption.Name = "CheckOption";
            this.CheckOption.ReadOnly = true;
            this.CheckOption.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckOption.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CheckOption.TrueValue = "1";
            this.CheckOption.Width = 60;
            // 
            // SalaryID
            // 
            this.SalaryID.DataPropertyName = "SalaryID";
            this.SalaryID.Frozen = true;
            this.SalaryID.HeaderText = "ID";
            this.SalaryID.Name = "SalaryID";
            this.SalaryID.ReadOnly = true;
            this.SalaryID.Width = 60;
            // 
            // SalaryMonth
            // 
            this.SalaryMonth.DataPropertyName = "SalaryMonth";
            this.SalaryMonth.Frozen = true;
            this.SalaryMonth.HeaderText = "工资月份";
            this.SalaryMonth.Name = "SalaryMonth";
            this.SalaryMonth.ReadOnly = true;
            this.SalaryMonth.Width = 80;
            // 
            // TeacherName
            // 
            this.TeacherName.DataPropertyName = "TeacherName";
            this.TeacherName.Frozen = true;
            this.TeacherName.HeaderText = "姓名";
            this.TeacherName.Name = "TeacherName";
            this.TeacherName.ReadOnly = true;
            this.TeacherName.Width = 70;
            // 
            // BasePayNum
            // 
            this.BasePayNum.DataPropertyName = "BasePayNum";
            this.BasePayNum.HeaderText = "基本工资";
            this.BasePayNum.Name = "BasePayNum";
            this.BasePayNum.ReadOnly = true;
            this.BasePayNum.Width = 80;
            // 
            // EducationNum
            // 
            this.EducationNum.DataPropertyName = "EducationNum";
            this.EducationNum.HeaderText = "学历";
            this.EducationNum.Name = "EducationNum";
            this.EducationNum.ReadOnly = true;
            this.EducationNum.Width = 60;
            // 
            // DiplomaNum
            // 
            this.DiplomaNum.DataPropertyName = "DiplomaNum";
            this.DiplomaNum.HeaderText = "专业";
            this.DiplomaNum.Name = "DiplomaNum";
            this.DiplomaNum.ReadOnly = true;
            this.DiplomaNum.Width = 60;
            // 
            // WorkTimeNum
            // 
            this.WorkTimeNum.DataPropertyName = "WorkTimeNum";
            this.WorkTimeNum.HeaderText = "职龄";
            this.WorkTimeNum.Name = "WorkTimeNum";
            this.WorkTimeNum.ReadOnly = true;
            this.WorkTimeNum.Width = 60;
            // 
            // PositionNum
            // 
            this.PositionNum.DataPropertyName = "PositionNum";
            this.PositionNum.HeaderText = "职位保密";
            this.PositionNum.Name = "PositionNum";
            this.PositionNum.ReadOnly = true;
            this.PositionNum.Width = 80;
            // 
            // PhoneNum
            // 
            this.PhoneNum.DataPropertyName = "PhoneNum";
            this.PhoneNum.HeaderText = "通讯";
            this.PhoneNum.Name = "PhoneNum";
            this.PhoneNum.ReadOnly = true;
            this.PhoneNum.Width = 60;
            // 
            // TrafficNum
            // 
            this.TrafficNum.DataPropertyName = "TrafficNum";
            this.TrafficNum.HeaderText = "交通";
            this.TrafficNum.Name = "TrafficNum";
            this.TrafficNum.ReadOnly = true;
            this.TrafficNum.Width = 60;
            // 
            // FoodNum
            // 
            this.FoodNum.DataPropertyName = "FoodNum";
            this.FoodNum.HeaderText = "餐补";
            this.FoodNum.Name = "FoodNum";
            this.FoodNum.ReadOnly = true;
            this.FoodNum.Width = 60;
            // 
            // BaseSum
            // 
            this.BaseSum.DataPropertyName = "BaseSum";
            this.BaseSum.HeaderText = "小计";
            this.BaseSum.Name = "BaseSum";
            this.BaseSum.ReadOnly = true;
            this.BaseSum.Width = 70;
            // 
            // BaseTotal
            // 
            this.BaseTotal.DataPropertyName = "BaseTotal";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.BaseTotal.DefaultCellStyle = dataGridViewCellStyle1;
            this.BaseTotal.HeaderText = "基础工资核定";
            this.BaseTotal.Name = "BaseTotal";
            this.BaseTotal.ReadOnly = true;
            // 
            // LessonNum
            // 
            this.LessonNum.DataPropertyName = "LessonNum";
            this.LessonNum.HeaderText = "课时费";
            this.LessonNum.Name = "LessonNum";
            this.LessonNum.ReadOnly = true;
            this.LessonNum.Width = 70;
            // 
            // LessonOtherNum
            // 
            this.LessonOtherNum.DataPropertyName = "LessonOtherNum";
            this.LessonOtherNum.HeaderText = "收入";
            this.LessonOtherNum.Name = "LessonOtherNum";
            this.LessonOtherNum.ReadOnly = true;
            this.LessonOtherNum.Width = 80;
            // 
            // WorkAttendanceNum
            // 
            this.WorkAttendanceNum.DataPropertyName = "WorkAttendanceNum";
            this.WorkAttendanceNum.HeaderText = "考勤";
            this.WorkAttendanceNum.Name = "WorkAttendanceNum";
            this.WorkAttendanceNum.ReadOnly = true;
            this.WorkAttendanceNum.Width = 60;
            // 
            // SafeNum
            // 
            this.SafeNum.DataPropertyName = "SafeNum";
            this.SafeNum.HeaderText = "安全";
            this.SafeNum.Name = "SafeNum";
            this.SafeNum.ReadOnly = true;
            this.SafeNum.Width = 60;
            // 
            // EducationalNum
            // 
            this.EducationalNum.DataPropertyName = "EducationalNum";
            this.EducationalNum.HeaderText = "其他教务";
            this.EducationalNum.Name = "EducationalNum";
            this.EducationalNum.ReadOnly = true;
            this.EducationalNum.Width = 80;
            // 
            // WorkSum
            // 
            this.WorkSum.DataPropertyName = "WorkSum";
            this.WorkSum.HeaderText = "合计";
            this.WorkSum.Name = "WorkSum";
            this.WorkSum.ReadOnly = true;
            this.WorkSum.Width = 60;
            // 
            // WorkTotal
            // 
            this.WorkTotal.DataPropertyName = "WorkTotal";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.WorkTotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.WorkTotal.HeaderText = "核发";
            this.WorkTotal.Name = "WorkTotal";
            this.WorkTotal.ReadOnly = true;
            this.WorkTotal.Width = 60;
            // 
            // SocialSecurity
            // 
            this.SocialSecurity.DataPropertyName = "SocialSecurity";
            this.SocialSecurity.HeaderText = "代扣社保";
            this.SocialSecurity.Name = "SocialSecurity";
            this.SocialSecurity.ReadOnly = true;
            this.SocialSecurity.Width = 80;
            // 
            // DeductNum
            // 
            this.DeductNum.DataPropertyName = "DeductNum";
            this.DeductNum.HeaderText = "个税代扣";
            this.DeductNum.Name = "DeductNum";
            this.DeductNum.ReadOnly = true;
            this.DeductNum.Width = 80;
            // 
            // RealityWorkTotal
            // 
            this.RealityWorkTotal.DataPropertyName = "RealityWorkTotal";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.RealityWorkTotal.DefaultCellStyle = dataGridViewCellStyle3;
            this.RealityWorkTotal.HeaderText = "实发";
            this.RealityWorkTotal.Name = "RealityWorkTotal";
            this.RealityWorkTotal.ReadOnly = true;
            this.RealityWorkTotal.Width = 60;
            // 
            // SocialSecurityContribution
            // 
            this.SocialSecurityContribution.DataPropertyName = "SocialSecurityContribution";
            this.SocialSecurityContribution.HeaderText = "社保交纳";
            this.SocialSecurityContribution.Name = "SocialSecurityContribution";
            this.SocialSecurityContribution.ReadOnly = true;
            this.SocialSecurityContribution.Width = 80;
            // 
            // WageTotal
            // 
            this.WageTotal.DataPropertyName = "WageTotal";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SkyBlue;
            this.WageTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.WageTotal.HeaderText = "工资总额";
            this.WageTotal.Name = "WageTotal";
            this.WageTotal.ReadOnly = true;
            this.WageTotal.Width = 80;
            // 
            // BankCardNo
            // 
            this.BankCardNo.DataPropertyName = "BankCardNo";
            this.BankCardNo.HeaderText = "银行卡号1";
            this.BankCardNo.Name = "BankCardNo";
            this.BankCardNo.ReadOnly = true;
            // 
            // BankName
            // 
            this.BankName.DataPropertyName = "BankName";
            this.BankName.HeaderText = "开户行1";
            this.BankName.Name = "BankName";
            this.BankName.ReadOnly = true;
            // 
            // BankCardNo2
            // 
            this.BankCardNo2.DataPropertyName = "BankCardNo2";
            this.BankCardNo2.HeaderText = "工资卡号2";
            this.BankCardNo2.Name = "BankCardNo2";
            this.BankCardNo2.ReadOnly = true;
            // 
            // BankName2
            // 
            this.BankName2.DataPropertyName = "BankName2";
            this.BankName2.HeaderText = "开户行2";
            this.BankName2.Name = "BankName2";
            this.BankName2.ReadOnly = true;
            // 
            // AccountsClassName
            // 
            this.AccountsClassName.DataPropertyName = "AccountsClassName";
            this.AccountsClassName.HeaderText = "入账部门";
            this.AccountsClassName.Name = "AccountsClassName";
            this.AccountsClassName.ReadOnly = true;
            // 
            // SalaryLock
            // 
            this.SalaryLock.DataPropertyName = "SalaryLock";
            this.SalaryLock.FalseValue = "否";
            this.SalaryLock.HeaderText = "锁定";
            this.SalaryLock.Name = "SalaryLock";
            this.SalaryLock.ReadOnly = true;
            this.SalaryLock.TrueValue = "是";
            this.SalaryLock.Width = 60;
            // 
            // SalaryShow
            // 
            this.SalaryShow.DataPropertyName = "SalaryShow";
            this.SalaryShow.FalseValue = "否";
            this.SalaryShow.HeaderText = "公布";
            this.SalaryShow.Name = "SalaryShow";
            this.SalaryShow.ReadOnly = true;
            this.SalaryShow.TrueValue = "是";
            this.SalaryShow.Width = 60;
            // 
            // FrmSalaryManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1212, 961);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvSalary);
            this.Name = "FrmSalaryManager";
            this.Text = "工资管理";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npdSelectYear)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView dgvSalary;
        private System.Windows.Forms.NumericUpDown npdYear;
        private System.Windows.Forms.ComboBox cboMonth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Button btnSelectName;
        private System.Windows.Forms.Button btnSelectDate;
        private System.Windows.Forms.NumericUpDown npdSelectYear;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox ckbAll;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnUnLock;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.ComboBox cboCopyMonth;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnExprot;
        private System.Windows.Forms.CheckBox ckbBaseWork;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckOption;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalaryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalaryMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeacherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BasePayNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn EducationNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiplomaNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn WorkTimeNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn PositionNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhoneNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrafficNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn FoodNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn BaseSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn BaseTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonOtherNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn WorkAttendanceNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn SafeNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn EducationalNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn WorkSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn WorkTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn SocialSecurity;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeductNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn RealityWorkTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn SocialSecurityContribution;
        private System.Windows.Forms.DataGridViewTextBoxColumn WageTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankCardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankCardNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountsClassName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SalaryLock;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SalaryShow;
    }
}
