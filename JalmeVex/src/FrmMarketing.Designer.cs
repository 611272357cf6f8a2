namespace JalmeVex
{
    partial class FrmMarketing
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMarketing));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMarketingExpensesId = new System.Windows.Forms.TextBox();
            this.txtMarketingNum = new System.Windows.Forms.TextBox();
            this.txtFindStudent = new System.Windows.Forms.TextBox();
            this.txtDemoId = new System.Windows.Forms.TextBox();
            this.txtMarketingDemo = new System.Windows.Forms.TextBox();
            this.txtFindCharging = new System.Windows.Forms.TextBox();
            this.dtpMarketingMonth = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckbAll = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cboMarketingType = new System.Windows.Forms.ComboBox();
            this.cboTeacherName = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnFindStudent = new System.Windows.Forms.Button();
            this.dgvStuList = new System.Windows.Forms.DataGridView();
            this.StudentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StuSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.introducer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnFindCharging = new System.Windows.Forms.Button();
            this.dgvPayment = new System.Windows.Forms.DataGridView();
            this.PaymentListId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PfDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PfType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PfDemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMark = new System.Windows.Forms.DataGridView();
            this.CheckOption = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MarketingExpensesId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarketingMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeacherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarketingTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarketingNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DemoId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarketingDemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarketingstateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Applicant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnMouthFind = new System.Windows.Forms.Button();
            this.cboMouth = new System.Windows.Forms.ComboBox();
            this.npdMouthYear = new System.Windows.Forms.NumericUpDown();
            this.txtFindTeacher = new System.Windows.Forms.TextBox();
            this.btnFindTeacher = new System.Windows.Forms.Button();
            this.cboFindType = new System.Windows.Forms.ComboBox();
            this.btnFindType = new System.Windows.Forms.Button();
            this.txtFindDemoId = new System.Windows.Forms.TextBox();
            this.txtFindDemo = new System.Windows.Forms.TextBox();
            this.btnFIndDemo = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnUnCheck = new System.Windows.Forms.Button();
            this.btnTotalAll = new System.Windows.Forms.Button();
            this.btnTotalCheck = new System.Windows.Forms.Button();
            this.dgvTotal = new System.Windows.Forms.DataGridView();
            this.TotalName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStuList)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMouthYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotal)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(312, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "日期";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(162, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "姓名";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "金额";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(706, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "费用相关ID";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(496, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "收入类型";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(163, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "费用说明";
            // 
            // txtMarketingExpensesId
            // 
            this.txtMarketingExpensesId.Enabled = false;
            this.txtMarketingExpensesId.Location = new System.Drawing.Point(52, 26);
            this.txtMarketingExpensesId.Name = "txtMarketingExpensesId";
            this.txtMarketingExpensesId.Size = new System.Drawing.Size(100, 26);
            this.txtMarketingExpensesId.TabIndex = 1;
            this.txtMarketingExpensesId.TextChanged += new System.EventHandler(this.txtMarketingExpensesId_TextChanged);
            // 
            // txtMarketingNum
            // 
            this.txtMarketingNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtMarketingNum.Location = new System.Drawing.Point(52, 67);
            this.txtMarketingNum.Name = "txtMarketingNum";
            this.txtMarketingNum.Size = new System.Drawing.Size(100, 26);
            this.txtMarketingNum.TabIndex = 1;
            // 
            // txtFindStudent
            // 
            this.txtFindStudent.Location = new System.Drawing.Point(6, 12);
            this.txtFindStudent.Name = "txtFindStudent";
            this.txtFindStudent.Size = new System.Drawing.Size(100, 21);
            this.txtFindStudent.TabIndex = 1;
            // 
            // txtDemoId
            // 
            this.txtDemoId.Enabled = false;
            this.txtDemoId.Location = new System.Drawing.Point(820, 29);
            this.txtDemoId.Name = "txtDemoId";
            this.txtDemoId.Size = new System.Drawing.Size(84, 26);
            this.txtDemoId.TabIndex = 1;
            // 
            // txtMarketingDemo
            // 
            this.txtMarketingDemo.Location = new System.Drawing.Point(240, 70);
            this.txtMarketingDemo.Name = "txtMarketingDemo";
            this.txtMarketingDemo.Size = new System.Drawing.Size(664, 26);
            this.txtMarketingDemo.TabIndex = 1;
            // 
            // txtFindCharging
            // 
            this.txtFindCharging.Location = new System.Drawing.Point(10, 12);
            this.txtFindCharging.Name = "txtFindCharging";
            this.txtFindCharging.Size = new System.Drawing.Size(109, 21);
            this.txtFindCharging.TabIndex = 1;
            // 
            // dtpMarketingMonth
            // 
            this.dtpMarketingMonth.Location = new System.Drawing.Point(362, 27);
            this.dtpMarketingMonth.Name = "dtpMarketingMonth";
            this.dtpMarketingMonth.Size = new System.Drawing.Size(107, 26);
            this.dtpMarketingMonth.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckbAll);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.btnDel);
            this.groupBox1.Controls.Add(this.btnEdit);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.cboMarketingType);
            this.groupBox1.Controls.Add(this.cboTeacherName);
            this.groupBox1.Controls.Add(this.txtMarketingDemo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtDemoId);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.dtpMarketingMonth);
            this.groupBox1.Controls.Add(this.txtMarketingExpensesId);
            this.groupBox1.Controls.Add(this.txtMarketingNum);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(910, 159);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "添加工资收入";
            // 
            // ckbAll
            // 
            this.ckbAll.AutoSize = true;
            this.ckbAll.Checked = true;
            this.ckbAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbAll.Location = new System.Drawing.Point(49, 124);
            this.ckbAll.Name = "ckbAll";
            this.ckbAll.Size = new System.Drawing.Size(58, 20);
            this.ckbAll.TabIndex = 71;
            this.ckbAll.Text = "全选";
            this.ckbAll.UseVisualStyleBackColor = true;
            this.ckbAll.CheckedChanged += new System.EventHandler(this.ckbAll_CheckedChanged);
            // 
            // btnClear
            // 
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(154, 115);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(102, 37);
            this.btnClear.TabIndex = 69;
            this.btnClear.Text = "清空信息";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(262, 115);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 39);
            this.btnAdd.TabIndex = 67;
            this.btnAdd.Text = "添加收入";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(499, 116);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(105, 37);
            this.btnDel.TabIndex = 70;
            this.btnDel.Text = "删除收入";
            this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(375, 115);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(118, 37);
            this.btnEdit.TabIndex = 68;
            this.btnEdit.Text = "修改收入";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(807, 115);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(97, 37);
            this.btnClose.TabIndex = 66;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboMarketingType
            // 
            this.cboMarketingType.FormattingEnabled = true;
            this.cboMarketingType.Location = new System.Drawing.Point(573, 27);
            this.cboMarketingType.Name = "cboMarketingType";
            this.cboMarketingType.Size = new System.Drawing.Size(112, 24);
            this.cboMarketingType.TabIndex = 3;
            this.cboMarketingType.SelectedIndexChanged += new System.EventHandler(this.cboMarketingType_SelectedIndexChanged);
            // 
            // cboTeacherName
            // 
            this.cboTeacherName.FormattingEnabled = true;
            this.cboTeacherName.Location = new System.Drawing.Point(207, 27);
            this.cboTeacherName.Name = "cboTeacherName";
            this.cboTeacherName.Size = new System.Drawing.Size(78, 24);
            this.cboTeacherName.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(928, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(350, 409);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnFindStudent);
            this.tabPage1.Controls.Add(this.dgvStuList);
            this.tabPage1.Controls.Add(this.txtFindStudent);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(342, 383);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "查询儿童信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnFindStudent
            // 
            this.btnFindStudent.Location = new System.Drawing.Point(129, 9);
            this.btnFindStudent.Name = "btnFindStudent";
            this.btnFindStudent.Size = new System.Drawing.Size(103, 23);
            this.btnFindStudent.TabIndex = 64;
            this.btnFindStudent.Text = "查找儿童姓名";
            this.btnFindStudent.UseVisualStyleBackColor = true;
            this.btnFindStudent.Click += new System.EventHandler(this.btnFindStudent_Click);
            // 
            // dgvStuList
            // 
            this.dgvStuList.AllowUserToAddRows = false;
            this.dgvStuList.AllowUserToDeleteRows = false;
            this.dgvStuList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStuList.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvStuList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StudentId,
            this.StudentName,
            this.BeginDate,
            this.StuSource,
            this.introducer});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStuList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStuList.Location = new System.Drawing.Point(6, 39);
            this.dgvStuList.Name = "dgvStuList";
            this.dgvStuList.ReadOnly = true;
            this.dgvStuList.RowTemplate.Height = 23;
            this.dgvStuList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStuList.Size = new System.Drawing.Size(330, 338);
            this.dgvStuList.TabIndex = 63;
            this.dgvStuList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStuList_CellContentDoubleClick);
            // 
            // StudentId
            // 
            this.StudentId.DataPropertyName = "StudentId";
            this.StudentId.HeaderText = "ID";
            this.StudentId.Name = "StudentId";
            this.StudentId.ReadOnly = true;
            this.StudentId.Width = 50;
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "儿童姓名";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            this.StudentName.Width = 60;
            // 
            // BeginDate
            // 
            this.BeginDate.DataPropertyName = "BeginDate";
            this.BeginDate.HeaderText = "入学时间";
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.ReadOnly = true;
            this.BeginDate.Width = 70;
            // 
            // StuSource
            // 
            this.StuSource.DataPropertyName = "StuSource";
            this.StuSource.HeaderText = "儿童来源";
            this.StuSource.Name = "StuSource";
            this.StuSource.ReadOnly = true;
            this.StuSource.Width = 80;
            // 
            // introducer
            // 
            this.introducer.DataPropertyName = "introducer";
            this.introducer.HeaderText = "介绍人";
            this.introducer.Name = "introducer";
            this.introducer.ReadOnly = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnFindCharging);
            this.tabPage2.Controls.Add(this.dgvPayment);
            this.tabPage2.Controls.Add(this.txtFindCharging);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(342, 383);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "查询收费信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnFindCharging
            // 
            this.btnFindCharging.Location = new System.Drawing.Point(125, 12);
            this.btnFindCharging.Name = "btnFindCharging";
            this.btnFindCharging.Size = new System.Drawing.Size(132, 23);
            this.btnFindCharging.TabIndex = 3;
            this.btnFindCharging.Text = "查找儿童交费信息";
            this.btnFindCharging.UseVisualStyleBackColor = true;
            this.btnFindCharging.Click += new System.EventHandler(this.btnFindCharging_Click);
            // 
            // dgvPayment
            // 
            this.dgvPayment.AllowUserToAddRows = false;
            this.dgvPayment.AllowUserToDeleteRows = false;
            this.dgvPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPayment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PaymentListId,
            this.PfDate,
            this.StudentName2,
            this.PfType,
            this.Total,
            this.PfDemo});
            this.dgvPayment.Location = new System.Drawing.Point(10, 39);
            this.dgvPayment.Name = "dgvPayment";
            this.dgvPayment.RowTemplate.Height = 23;
            this.dgvPayment.Size = new System.Drawing.Size(326, 338);
            this.dgvPayment.TabIndex = 2;
            this.dgvPayment.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPayment_CellDoubleClick);
            // 
            // PaymentListId
            // 
            this.PaymentListId.DataPropertyName = "PaymentListId";
            this.PaymentListId.HeaderText = "ID";
            this.PaymentListId.Name = "PaymentListId";
            this.PaymentListId.ReadOnly = true;
            this.PaymentListId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PaymentListId.Width = 60;
            // 
            // PfDate
            // 
            this.PfDate.DataPropertyName = "PfDate";
            dataGridViewCellStyle2.Format = "D";
            dataGridViewCellStyle2.NullValue = null;
            this.PfDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.PfDate.HeaderText = "交费日期";
            this.PfDate.Name = "PfDate";
            this.PfDate.ReadOnly = true;
            // 
            // StudentName2
            // 
            this.StudentName2.DataPropertyName = "StudentName";
            this.StudentName2.HeaderText = "儿童姓名";
            this.StudentName2.Name = "StudentName2";
            this.StudentName2.ReadOnly = true;
            this.StudentName2.Width = 80;
            // 
            // PfType
            // 
            this.PfType.DataPropertyName = "PfType";
            this.PfType.HeaderText = "费用类型";
            this.PfType.Name = "PfType";
            this.PfType.ReadOnly = true;
            this.PfType.Width = 80;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            this.Total.HeaderText = "费用总额";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            // 
            // PfDemo
            // 
            this.PfDemo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PfDemo.DataPropertyName = "PfDemo";
            this.PfDemo.HeaderText = "说明";
            this.PfDemo.MinimumWidth = 80;
            this.PfDemo.Name = "PfDemo";
            this.PfDemo.ReadOnly = true;
            // 
            // dgvMark
            // 
            this.dgvMark.AllowUserToAddRows = false;
            this.dgvMark.AllowUserToDeleteRows = false;
            this.dgvMark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMark.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMark.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckOption,
            this.MarketingExpensesId,
            this.MarketingMonth,
            this.TeacherName,
            this.MarketingTypeName,
            this.MarketingNum,
            this.DemoId,
            this.MarketingDemo,
            this.MarketingstateName,
            this.AddDate,
            this.Applicant});
            this.dgvMark.Location = new System.Drawing.Point(12, 177);
            this.dgvMark.Name = "dgvMark";
            this.dgvMark.ReadOnly = true;
            this.dgvMark.RowTemplate.Height = 23;
            this.dgvMark.Size = new System.Drawing.Size(910, 479);
            this.dgvMark.TabIndex = 5;
            this.dgvMark.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMark_CellContentClick);
            this.dgvMark.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMark_CellMouseDoubleClick);
            this.dgvMark.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMark_ColumnHeaderMouseClick);
            // 
            // CheckOption
            // 
            this.CheckOption.DataPropertyName = "CheckOption";
            this.CheckOption.FalseValue = "0";
            this.CheckOption.HeaderText = "选择";
            this.CheckOption.Name = "CheckOption";
            this.CheckOption.ReadOnly = true;
            this.CheckOption.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckOption.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CheckOption.TrueValue = "1";
            this.CheckOption.Width = 60;
            // 
            // MarketingExpensesId
            // 
            this.MarketingExpensesId.DataPropertyName = "MarketingExpensesId";
            this.MarketingExpensesId.HeaderText = "Id";
            this.MarketingExpensesId.Name = "MarketingExpensesId";
            this.MarketingExpensesId.ReadOnly = true;
            this.MarketingExpensesId.Width = 60;
            // 
            // MarketingMonth
            // 
            this.MarketingMonth.DataPropertyName = "MarketingMonth";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.MarketingMonth.DefaultCellStyle = dataGridViewCellStyle3;
            this.MarketingMonth.HeaderText = "日期";
            this.MarketingMonth.Name = "MarketingMonth";
            this.MarketingMonth.ReadOnly = true;
            this.MarketingMonth.Width = 80;
            // 
            // TeacherName
            // 
            this.TeacherName.DataPropertyName = "TeacherName";
            this.TeacherName.HeaderText = "姓名";
            this.TeacherName.Name = "TeacherName";
            this.TeacherName.ReadOnly = true;
            this.TeacherName.Width = 70;
            // 
            // MarketingTypeName
            // 
            this.MarketingTypeName.DataPropertyName = "MarketingTypeName";
            this.MarketingTypeName.HeaderText = "类型";
            this.MarketingTypeName.Name = "MarketingTypeName";
            this.MarketingTypeName.ReadOnly = true;
            this.MarketingTypeName.Width = 80;
            // 
            // MarketingNum
            // 
            this.MarketingNum.DataPropertyName = "MarketingNum";
            this.MarketingNum.HeaderText = "金额";
            this.MarketingNum.Name = "MarketingNum";
            this.MarketingNum.ReadOnly = true;
            this.MarketingNum.Width = 60;
            // 
            // DemoId
            // 
            this.DemoId.DataPropertyName = "DemoId";
            this.DemoId.HeaderText = "相关ID";
            this.DemoId.Name = "DemoId";
            this.DemoId.ReadOnly = true;
            this.DemoId.Width = 80;
            // 
            // MarketingDemo
            // 
            this.MarketingDemo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MarketingDemo.DataPropertyName = "MarketingDemo";
            this.MarketingDemo.HeaderText = "说明";
            this.MarketingDemo.Name = "MarketingDemo";
            this.MarketingDemo.ReadOnly = true;
            // 
            // MarketingstateName
            // 
            this.MarketingstateName.DataPropertyName = "MarketingstateName";
            this.MarketingstateName.HeaderText = "状态";
            this.MarketingstateName.Name = "MarketingstateName";
            this.MarketingstateName.ReadOnly = true;
            this.MarketingstateName.Width = 60;
            // 
            // AddDate
            // 
            this.AddDate.DataPropertyName = "AddDate";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.AddDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.AddDate.HeaderText = "申请时间";
            this.AddDate.Name = "AddDate";
            this.AddDate.ReadOnly = true;
            this.AddDate.Width = 80;
            // 
            // Applicant
            // 
            this.Applicant.DataPropertyName = "Applicant";
            this.Applicant.HeaderText = "申请人";
            this.Applicant.Name = "Applicant";
            this.Applicant.ReadOnly = true;
            this.Applicant.Width = 70;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(204, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "月";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(133, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "年";
            // 
            // btnMouthFind
            // 
            this.btnMouthFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMouthFind.Image = ((System.Drawing.Image)(resources.GetObject("btnMouthFind.Image")));
            this.btnMouthFind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMouthFind.Location = new System.Drawing.Point(239, 13);
            this.btnMouthFind.Name = "btnMouthFind";
            this.btnMouthFind.Size = new System.Drawing.Size(80, 31);
            this.btnMouthFind.TabIndex = 8;
            this.btnMouthFind.Text = "查询月份";
            this.btnMouthFind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMouthFind.UseVisualStyleBackColor = true;
            this.btnMouthFind.Click += new System.EventHandler(this.btnMouthFind_Click);
            // 
            // cboMouth
            // 
            this.cboMouth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboMouth.FormattingEnabled = true;
            this.cboMouth.Items.AddRange(new object[] {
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
            this.cboMouth.Location = new System.Drawing.Point(156, 18);
            this.cboMouth.Name = "cboMouth";
            this.cboMouth.Size = new System.Drawing.Size(42, 20);
            this.cboMouth.TabIndex = 7;
            // 
            // npdMouthYear
            // 
            this.npdMouthYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.npdMouthYear.Location = new System.Drawing.Point(51, 18);
            this.npdMouthYear.Name = "npdMouthYear";
            this.npdMouthYear.Size = new System.Drawing.Size(76, 21);
            this.npdMouthYear.TabIndex = 6;
            // 
            // txtFindTeacher
            // 
            this.txtFindTeacher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFindTeacher.Location = new System.Drawing.Point(367, 18);
            this.txtFindTeacher.Name = "txtFindTeacher";
            this.txtFindTeacher.Size = new System.Drawing.Size(90, 21);
            this.txtFindTeacher.TabIndex = 11;
            // 
            // btnFindTeacher
            // 
            this.btnFindTeacher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFindTeacher.Image = ((System.Drawing.Image)(resources.GetObject("btnFindTeacher.Image")));
            this.btnFindTeacher.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindTeacher.Location = new System.Drawing.Point(472, 13);
            this.btnFindTeacher.Name = "btnFindTeacher";
            this.btnFindTeacher.Size = new System.Drawing.Size(80, 31);
            this.btnFindTeacher.TabIndex = 12;
            this.btnFindTeacher.Text = "查询教师";
            this.btnFindTeacher.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFindTeacher.UseVisualStyleBackColor = true;
            this.btnFindTeacher.Click += new System.EventHandler(this.btnFindTeacher_Click);
            // 
            // cboFindType
            // 
            this.cboFindType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboFindType.FormattingEnabled = true;
            this.cboFindType.Location = new System.Drawing.Point(135, 55);
            this.cboFindType.Name = "cboFindType";
            this.cboFindType.Size = new System.Drawing.Size(89, 20);
            this.cboFindType.TabIndex = 3;
            // 
            // btnFindType
            // 
            this.btnFindType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFindType.Image = ((System.Drawing.Image)(resources.GetObject("btnFindType.Image")));
            this.btnFindType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindType.Location = new System.Drawing.Point(239, 50);
            this.btnFindType.Name = "btnFindType";
            this.btnFindType.Size = new System.Drawing.Size(80, 31);
            this.btnFindType.TabIndex = 12;
            this.btnFindType.Text = "查询类别";
            this.btnFindType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFindType.UseVisualStyleBackColor = true;
            this.btnFindType.Click += new System.EventHandler(this.btnFindType_Click);
            // 
            // txtFindDemoId
            // 
            this.txtFindDemoId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFindDemoId.Location = new System.Drawing.Point(70, 55);
            this.txtFindDemoId.Name = "txtFindDemoId";
            this.txtFindDemoId.Size = new System.Drawing.Size(57, 21);
            this.txtFindDemoId.TabIndex = 11;
            // 
            // txtFindDemo
            // 
            this.txtFindDemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFindDemo.Location = new System.Drawing.Point(367, 55);
            this.txtFindDemo.Name = "txtFindDemo";
            this.txtFindDemo.Size = new System.Drawing.Size(90, 21);
            this.txtFindDemo.TabIndex = 11;
            // 
            // btnFIndDemo
            // 
            this.btnFIndDemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFIndDemo.Image = ((System.Drawing.Image)(resources.GetObject("btnFIndDemo.Image")));
            this.btnFIndDemo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFIndDemo.Location = new System.Drawing.Point(472, 50);
            this.btnFIndDemo.Name = "btnFIndDemo";
            this.btnFIndDemo.Size = new System.Drawing.Size(80, 31);
            this.btnFIndDemo.TabIndex = 12;
            this.btnFIndDemo.Text = "查询说明";
            this.btnFIndDemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFIndDemo.UseVisualStyleBackColor = true;
            this.btnFIndDemo.Click += new System.EventHandler(this.btnFIndDemo_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheck.Location = new System.Drawing.Point(642, 11);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(117, 34);
            this.btnCheck.TabIndex = 13;
            this.btnCheck.Text = "批量审核";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnUnCheck
            // 
            this.btnUnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUnCheck.Location = new System.Drawing.Point(765, 11);
            this.btnUnCheck.Name = "btnUnCheck";
            this.btnUnCheck.Size = new System.Drawing.Size(127, 34);
            this.btnUnCheck.TabIndex = 14;
            this.btnUnCheck.Text = "批量撤销审核";
            this.btnUnCheck.UseVisualStyleBackColor = true;
            this.btnUnCheck.Click += new System.EventHandler(this.btnUnCheck_Click);
            // 
            // btnTotalAll
            // 
            this.btnTotalAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTotalAll.Location = new System.Drawing.Point(642, 48);
            this.btnTotalAll.Name = "btnTotalAll";
            this.btnTotalAll.Size = new System.Drawing.Size(117, 34);
            this.btnTotalAll.TabIndex = 14;
            this.btnTotalAll.Text = "汇总所有数据";
            this.btnTotalAll.UseVisualStyleBackColor = true;
            this.btnTotalAll.Click += new System.EventHandler(this.btnTotalAll_Click);
            // 
            // btnTotalCheck
            // 
            this.btnTotalCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTotalCheck.Location = new System.Drawing.Point(765, 48);
            this.btnTotalCheck.Name = "btnTotalCheck";
            this.btnTotalCheck.Size = new System.Drawing.Size(127, 34);
            this.btnTotalCheck.TabIndex = 14;
            this.btnTotalCheck.Text = "汇总已审核数据";
            this.btnTotalCheck.UseVisualStyleBackColor = true;
            this.btnTotalCheck.Click += new System.EventHandler(this.btnTotalCheck_Click);
            // 
            // dgvTotal
            // 
            this.dgvTotal.AllowUserToAddRows = false;
            this.dgvTotal.AllowUserToDeleteRows = false;
            this.dgvTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TotalName,
            this.TotalNum});
            this.dgvTotal.Location = new System.Drawing.Point(932, 441);
            this.dgvTotal.Name = "dgvTotal";
            this.dgvTotal.ReadOnly = true;
            this.dgvTotal.RowTemplate.Height = 23;
            this.dgvTotal.Size = new System.Drawing.Size(346, 308);
            this.dgvTotal.TabIndex = 15;
            // 
            // TotalName
            // 
            this.TotalName.DataPropertyName = "TotalName";
            this.TotalName.HeaderText = "姓名";
            this.TotalName.Name = "TotalName";
            this.TotalName.ReadOnly = true;
            // 
            // TotalNum
            // 
            this.TotalNum.DataPropertyName = "TotalNum";
            this.TotalNum.HeaderText = "合计";
            this.TotalNum.Name = "TotalNum";
            this.TotalNum.ReadOnly = true;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "相关ID";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnMouthFind);
            this.groupBox2.Controls.Add(this.npdMouthYear);
            this.groupBox2.Controls.Add(this.btnTotalCheck);
            this.groupBox2.Controls.Add(this.cboMouth);
            this.groupBox2.Controls.Add(this.btnTotalAll);
            this.groupBox2.Controls.Add(this.cboFindType);
            this.groupBox2.Controls.Add(this.btnUnCheck);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.btnCheck);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.btnFIndDemo);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.btnFindType);
            this.groupBox2.Controls.Add(this.txtFindTeacher);
            this.groupBox2.Controls.Add(this.txtFindDemo);
            this.groupBox2.Controls.Add(this.txtFindDemoId);
            this.groupBox2.Controls.Add(this.btnFindTeacher);
            this.groupBox2.Location = new System.Drawing.Point(19, 662);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(903, 87);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询";
            // 
            // FrmMarketing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1290, 761);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dgvTotal);
            this.Controls.Add(this.dgvMark);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmMarketing";
            this.Text = "FrmMarketing";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStuList)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMouthYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotal)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMarketingExpensesId;
        private System.Windows.Forms.TextBox txtMarketingNum;
        private System.Windows.Forms.TextBox txtFindStudent;
        private System.Windows.Forms.TextBox txtDemoId;
        private System.Windows.Forms.TextBox txtMarketingDemo;
        private System.Windows.Forms.TextBox txtFindCharging;
        private System.Windows.Forms.DateTimePicker dtpMarketingMonth;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboTeacherName;
        private System.Windows.Forms.ComboBox cboMarketingType;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvStuList;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn StuSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn introducer;
        private System.Windows.Forms.DataGridView dgvPayment;
        private System.Windows.Forms.Button btnFindStudent;
        private System.Windows.Forms.Button btnFindCharging;
        private System.Windows.Forms.DataGridView dgvMark;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnMouthFind;
        private System.Windows.Forms.ComboBox cboMouth;
        private System.Windows.Forms.NumericUpDown npdMouthYear;
        private System.Windows.Forms.TextBox txtFindTeacher;
        private System.Windows.Forms.Button btnFindTeacher;
        private System.Windows.Forms.ComboBox cboFindType;
        private System.Windows.Forms.Button btnFindType;
        private System.Windows.Forms.TextBox txtFindDemoId;
        private System.Windows.Forms.TextBox txtFindDemo;
        private System.Windows.Forms.Button btnFIndDemo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PaymentListId;
        private System.Windows.Forms.DataGridViewTextBoxColumn PfDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PfType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn PfDemo;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnUnCheck;
        private System.Windows.Forms.Button btnTotalAll;
        private System.Windows.Forms.Button btnTotalCheck;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckOption;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarketingExpensesId;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarketingMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeacherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarketingTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarketingNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn DemoId;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarketingDemo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarketingstateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Applicant;
        private System.Windows.Forms.DataGridView dgvTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalNum;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox ckbAll;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
