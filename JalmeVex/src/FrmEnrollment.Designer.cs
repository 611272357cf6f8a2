namespace JalmeVex
{
    partial class FrmEnrollment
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEnrollment));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtEnrollmentID = new System.Windows.Forms.TextBox();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEnrollmentName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEnrollmentCost = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCostDemo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.dgvEnrollment = new System.Windows.Forms.DataGridView();
            this.ckbAll = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ndpYear = new System.Windows.Forms.NumericUpDown();
            this.radReported = new System.Windows.Forms.RadioButton();
            this.radIssued = new System.Windows.Forms.RadioButton();
            this.radInvalid = new System.Windows.Forms.RadioButton();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.btnQueryStudent = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnUnCheck = new System.Windows.Forms.Button();
            this.SelectId = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EnrollmentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnrollmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegistrationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DaysDifferenceBetweenRegistrationAndBeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegistrationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnrollmentCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostDemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnrollment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndpYear)).BeginInit();
            this.SuspendLayout();
            // 
            // txtEnrollmentID
            // 
            this.txtEnrollmentID.Enabled = false;
            this.txtEnrollmentID.Location = new System.Drawing.Point(10, 17);
            this.txtEnrollmentID.Name = "txtEnrollmentID";
            this.txtEnrollmentID.Size = new System.Drawing.Size(60, 21);
            this.txtEnrollmentID.TabIndex = 0;
            this.txtEnrollmentID.TextChanged += new System.EventHandler(this.txtEnrollmentID_TextChanged);
            // 
            // txtStudentName
            // 
            this.txtStudentName.Location = new System.Drawing.Point(111, 17);
            this.txtStudentName.MaxLength = 10;
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.Size = new System.Drawing.Size(64, 21);
            this.txtStudentName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(76, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "姓名";
            // 
            // txtEnrollmentName
            // 
            this.txtEnrollmentName.Location = new System.Drawing.Point(237, 20);
            this.txtEnrollmentName.MaxLength = 50;
            this.txtEnrollmentName.Name = "txtEnrollmentName";
            this.txtEnrollmentName.Size = new System.Drawing.Size(373, 21);
            this.txtEnrollmentName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(186, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "招生人";
            // 
            // txtEnrollmentCost
            // 
            this.txtEnrollmentCost.Location = new System.Drawing.Point(40, 17);
            this.txtEnrollmentCost.MaxLength = 10;
            this.txtEnrollmentCost.Name = "txtEnrollmentCost";
            this.txtEnrollmentCost.Size = new System.Drawing.Size(64, 21);
            this.txtEnrollmentCost.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "费用";
            // 
            // txtCostDemo
            // 
            this.txtCostDemo.Location = new System.Drawing.Point(168, 20);
            this.txtCostDemo.MaxLength = 50;
            this.txtCostDemo.Name = "txtCostDemo";
            this.txtCostDemo.Size = new System.Drawing.Size(370, 21);
            this.txtCostDemo.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(111, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "发放说明";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnDel);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.txtEnrollmentName);
            this.groupBox1.Controls.Add(this.txtEnrollmentID);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtStudentName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(616, 100);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "招生报备";
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(429, 57);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(88, 37);
            this.btnDel.TabIndex = 76;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(523, 57);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(87, 37);
            this.btnClear.TabIndex = 74;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(328, 57);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 37);
            this.btnAdd.TabIndex = 73;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtCostDemo);
            this.groupBox2.Controls.Add(this.txtEnrollmentCost);
            this.groupBox2.Controls.Add(this.btnEdit);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(634, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(549, 100);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "费用发放";
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(16, 57);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(118, 37);
            this.btnEdit.TabIndex = 73;
            this.btnEdit.Text = "申请费用";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // dgvEnrollment
            // 
            this.dgvEnrollment.AllowUserToAddRows = false;
            this.dgvEnrollment.AllowUserToDeleteRows = false;
            this.dgvEnrollment.AllowUserToOrderColumns = true;
            this.dgvEnrollment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEnrollment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEnrollment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectId,
            this.EnrollmentID,
            this.StudentName,
            this.EnrollmentName,
            this.RegistrationDate,
            this.BeginDate,
            this.DaysDifferenceBetweenRegistrationAndBeginDate,
            this.RegistrationName,
            this.EnrollmentCost,
            this.CostDemo,
            this.CostName,
            this.CostDate,
            this.CheckName,
            this.CheckDate,
            this.CheckStateName});
            this.dgvEnrollment.Location = new System.Drawing.Point(12, 152);
            this.dgvEnrollment.Name = "dgvEnrollment";
            this.dgvEnrollment.RowTemplate.Height = 23;
            this.dgvEnrollment.Size = new System.Drawing.Size(1160, 597);
            this.dgvEnrollment.TabIndex = 4;
            this.dgvEnrollment.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEnrollment_CellContentClick);
            this.dgvEnrollment.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEnrollment_CellDoubleClick);
            this.dgvEnrollment.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvEnrollment_ColumnHeaderMouseClick);
            // 
            // ckbAll
            // 
            this.ckbAll.AutoSize = true;
            this.ckbAll.Location = new System.Drawing.Point(22, 123);
            this.ckbAll.Name = "ckbAll";
            this.ckbAll.Size = new System.Drawing.Size(48, 16);
            this.ckbAll.TabIndex = 77;
            this.ckbAll.Text = "全选";
            this.ckbAll.UseVisualStyleBackColor = true;
            this.ckbAll.CheckedChanged += new System.EventHandler(this.ckbAll_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(88, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 79;
            this.label5.Text = "年份";
            // 
            // ndpYear
            // 
            this.ndpYear.Location = new System.Drawing.Point(123, 119);
            this.ndpYear.Name = "ndpYear";
            this.ndpYear.Size = new System.Drawing.Size(88, 21);
            this.ndpYear.TabIndex = 80;
            // 
            // radReported
            // 
            this.radReported.AutoSize = true;
            this.radReported.Checked = true;
            this.radReported.Location = new System.Drawing.Point(249, 122);
            this.radReported.Name = "radReported";
            this.radReported.Size = new System.Drawing.Size(47, 16);
            this.radReported.TabIndex = 81;
            this.radReported.TabStop = true;
            this.radReported.Text = "报备";
            this.radReported.UseVisualStyleBackColor = true;
            // 
            // radIssued
            // 
            this.radIssued.AutoSize = true;
            this.radIssued.Location = new System.Drawing.Point(302, 122);
            this.radIssued.Name = "radIssued";
            this.radIssued.Size = new System.Drawing.Size(59, 16);
            this.radIssued.TabIndex = 81;
            this.radIssued.Text = "已发放";
            this.radIssued.UseVisualStyleBackColor = true;
            // 
            // radInvalid
            // 
            this.radInvalid.AutoSize = true;
            this.radInvalid.Location = new System.Drawing.Point(368, 122);
            this.radInvalid.Name = "radInvalid";
            this.radInvalid.Size = new System.Drawing.Size(47, 16);
            this.radInvalid.TabIndex = 81;
            this.radInvalid.Text = "无效";
            this.radInvalid.UseVisualStyleBackColor = true;
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Location = new System.Drawing.Point(421, 122);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(47, 16);
            this.radAll.TabIndex = 81;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = true;
            // 
            // btnQueryStudent
            // 
            this.btnQueryStudent.Image = ((System.Drawing.Image)(resources.GetObject("btnQueryStudent.Image")));
            this.btnQueryStudent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQueryStudent.Location = new System.Drawing.Point(489, 114);
            this.btnQueryStudent.Name = "btnQueryStudent";
            this.btnQueryStudent.Size = new System.Drawing.Size(104, 27);
            this.btnQueryStudent.TabIndex = 82;
            this.btnQueryStudent.Tag = "jscx";
            this.btnQueryStudent.Text = "查询 ";
            this.btnQueryStudent.UseVisualStyleBackColor = true;
            this.btnQueryStudent.Click += new System.EventHandler(this.btnQueryStudent_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnCheck.Image")));
            this.btnCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheck.Location = new System.Drawing.Point(897, 117);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(125, 29);
            this.btnCheck.TabIndex = 83;
            this.btnCheck.Text = "批量审核发放";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnUnCheck
            // 
            this.btnUnCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnUnCheck.Image")));
            this.btnUnCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUnCheck.Location = new System.Drawing.Point(1036, 117);
            this.btnUnCheck.Name = "btnUnCheck";
            this.btnUnCheck.Size = new System.Drawing.Size(125, 29);
            this.btnUnCheck.TabIndex = 83;
            this.btnUnCheck.Text = "批量审核无效";
            this.btnUnCheck.UseVisualStyleBackColor = true;
            this.btnUnCheck.Click += new System.EventHandler(this.btnUnCheck_Click);
            // 
            // SelectId
            // 
            this.SelectId.DataPropertyName = "SelectId";
            this.SelectId.FalseValue = "0";
            this.SelectId.HeaderText = "选择";
            this.SelectId.IndeterminateValue = "-1";
            this.SelectId.Name = "SelectId";
            this.SelectId.ReadOnly = true;
            this.SelectId.TrueValue = "1";
            this.SelectId.Width = 60;
            // 
            // EnrollmentID
            // 
            this.EnrollmentID.DataPropertyName = "EnrollmentID";
            this.EnrollmentID.HeaderText = "ID";
            this.EnrollmentID.Name = "EnrollmentID";
            this.EnrollmentID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EnrollmentID.Visible = false;
            this.EnrollmentID.Width = 50;
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "姓名";
            this.StudentName.Name = "StudentName";
            this.StudentName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StudentName.Width = 60;
            // 
            // EnrollmentName
            // 
            this.EnrollmentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.EnrollmentName.DataPropertyName = "EnrollmentName";
            this.EnrollmentName.FillWeight = 50F;
            this.EnrollmentName.HeaderText = "招生人";
            this.EnrollmentName.Name = "EnrollmentName";
            this.EnrollmentName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // RegistrationDate
            // 
            this.RegistrationDate.DataPropertyName = "RegistrationDate";
            dataGridViewCellStyle1.Format = "d";
            this.RegistrationDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.RegistrationDate.HeaderText = "报备日期";
            this.RegistrationDate.Name = "RegistrationDate";
            this.RegistrationDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // BeginDate
            // 
            this.BeginDate.DataPropertyName = "BeginDate";
            dataGridViewCellStyle2.Format = "d";
            this.BeginDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.BeginDate.HeaderText = "入学时间";
            this.BeginDate.Name = "BeginDate";
            // 
            // DaysDifferenceBetweenRegistrationAndBeginDate
            // 
            this.DaysDifferenceBetweenRegistrationAndBeginDate.DataPropertyName = "DaysDifferenceBetweenRegistrationAndBeginDate";
            this.DaysDifferenceBetweenRegistrationAndBeginDate.HeaderText = "有效";
            this.DaysDifferenceBetweenRegistrationAndBeginDate.Name = "DaysDifferenceBetweenRegistrationAndBeginDate";
            this.DaysDifferenceBetweenRegistrationAndBeginDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DaysDifferenceBetweenRegistrationAndBeginDate.Width = 60;
            // 
            // RegistrationName
            // 
            this.RegistrationName.DataPropertyName = "RegistrationName";
            this.RegistrationName.HeaderText = "报备人";
            this.RegistrationName.Name = "RegistrationName";
            this.RegistrationName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RegistrationName.Width = 70;
            // 
            // EnrollmentCost
            // 
            this.EnrollmentCost.DataPropertyName = "EnrollmentCost";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.EnrollmentCost.DefaultCellStyle = dataGridViewCellStyle3;
            this.EnrollmentCost.HeaderText = "费用";
            this.EnrollmentCost.Name = "EnrollmentCost";
            this.EnrollmentCost.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EnrollmentCost.Width = 60;
            // 
            // CostDemo
            // 
            this.CostDemo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CostDemo.DataPropertyName = "CostDemo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CostDemo.DefaultCellStyle = dataGridViewCellStyle4;
            this.CostDemo.FillWeight = 50F;
            this.CostDemo.HeaderText = "费用说明";
            this.CostDemo.Name = "CostDemo";
            this.CostDemo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CostName
            // 
            this.CostName.DataPropertyName = "CostName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CostName.DefaultCellStyle = dataGridViewCellStyle5;
            this.CostName.HeaderText = "申请人";
            this.CostName.Name = "CostName";
            this.CostName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CostName.Width = 70;
            // 
            // CostDate
            // 
            this.CostDate.DataPropertyName = "CostDate";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.Format = "d";
            this.CostDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.CostDate.HeaderText = "申请日期";
            this.CostDate.Name = "CostDate";
            this.CostDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CheckName
            // 
            this.CheckName.DataPropertyName = "CheckName";
            this.CheckName.HeaderText = "审核人";
            this.CheckName.Name = "CheckName";
            this.CheckName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckName.Width = 70;
            // 
            // CheckDate
            // 
            this.CheckDate.DataPropertyName = "CheckDate";
            dataGridViewCellStyle7.Format = "d";
            this.CheckDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.CheckDate.HeaderText = "审核日期";
            this.CheckDate.Name = "CheckDate";
            this.CheckDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CheckStateName
            // 
            this.CheckStateName.DataPropertyName = "CheckStateName";
            this.CheckStateName.HeaderText = "状态";
            this.CheckStateName.Name = "CheckStateName";
            this.CheckStateName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckStateName.Width = 60;
            // 
            // FrmEnrollment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.btnUnCheck);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnQueryStudent);
            this.Controls.Add(this.radAll);
            this.Controls.Add(this.radInvalid);
            this.Controls.Add(this.radIssued);
            this.Controls.Add(this.radReported);
            this.Controls.Add(this.ndpYear);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ckbAll);
            this.Controls.Add(this.dgvEnrollment);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmEnrollment";
            this.Text = "FrmEnrollment";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnrollment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndpYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtEnrollmentID;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEnrollmentName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEnrollmentCost;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCostDemo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.DataGridView dgvEnrollment;
        private System.Windows.Forms.CheckBox ckbAll;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown ndpYear;
        private System.Windows.Forms.RadioButton radReported;
        private System.Windows.Forms.RadioButton radIssued;
        private System.Windows.Forms.RadioButton radInvalid;
        private System.Windows.Forms.RadioButton radAll;
        private System.Windows.Forms.Button btnQueryStudent;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnUnCheck;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectId;
        private System.Windows.Forms.DataGridViewTextBoxColumn EnrollmentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EnrollmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegistrationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DaysDifferenceBetweenRegistrationAndBeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegistrationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EnrollmentCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostDemo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckStateName;
    }
}
