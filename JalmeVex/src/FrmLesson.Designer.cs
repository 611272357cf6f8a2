namespace JalmeVex
{
    partial class FrmLesson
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLesson));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckbLessonEnable = new System.Windows.Forms.CheckBox();
            this.txtModifyStuNum = new System.Windows.Forms.TextBox();
            this.btnEditNum = new System.Windows.Forms.Button();
            this.dgvLesson = new System.Windows.Forms.DataGridView();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtSort = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLessonNum = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboLessonType = new System.Windows.Forms.ComboBox();
            this.txtLessonName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLessonId = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnModifyPeriod = new System.Windows.Forms.Button();
            this.txtPriceC = new System.Windows.Forms.TextBox();
            this.txtPriceB = new System.Windows.Forms.TextBox();
            this.txtPirceA = new System.Windows.Forms.TextBox();
            this.txtStuNum = new System.Windows.Forms.TextBox();
            this.txtPeriodId = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblLessonName = new System.Windows.Forms.Label();
            this.dgvPreiod = new System.Windows.Forms.DataGridView();
            this.LessonPeriodId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonNumBer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonEnable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLesson)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreiod)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.ckbLessonEnable);
            this.groupBox1.Controls.Add(this.txtModifyStuNum);
            this.groupBox1.Controls.Add(this.btnEditNum);
            this.groupBox1.Controls.Add(this.dgvLesson);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.btnDel);
            this.groupBox1.Controls.Add(this.btnEdit);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.txtSort);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtLessonNum);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cboLessonType);
            this.groupBox1.Controls.Add(this.txtLessonName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtLessonId);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(643, 750);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "课程设置";
            // 
            // ckbLessonEnable
            // 
            this.ckbLessonEnable.AutoSize = true;
            this.ckbLessonEnable.Location = new System.Drawing.Point(504, 30);
            this.ckbLessonEnable.Name = "ckbLessonEnable";
            this.ckbLessonEnable.Size = new System.Drawing.Size(48, 16);
            this.ckbLessonEnable.TabIndex = 69;
            this.ckbLessonEnable.Text = "启用";
            this.ckbLessonEnable.UseVisualStyleBackColor = true;
            // 
            // txtModifyStuNum
            // 
            this.txtModifyStuNum.Location = new System.Drawing.Point(380, 161);
            this.txtModifyStuNum.Name = "txtModifyStuNum";
            this.txtModifyStuNum.Size = new System.Drawing.Size(100, 21);
            this.txtModifyStuNum.TabIndex = 68;
            this.txtModifyStuNum.TextChanged += new System.EventHandler(this.txtModifyStuNum_TextChanged);
            // 
            // btnEditNum
            // 
            this.btnEditNum.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditNum.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEditNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEditNum.Image = ((System.Drawing.Image)(resources.GetObject("btnEditNum.Image")));
            this.btnEditNum.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditNum.Location = new System.Drawing.Point(181, 152);
            this.btnEditNum.Name = "btnEditNum";
            this.btnEditNum.Size = new System.Drawing.Size(182, 37);
            this.btnEditNum.TabIndex = 67;
            this.btnEditNum.Text = "重新设置该课程最大儿童数";
            this.btnEditNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditNum.UseVisualStyleBackColor = false;
            this.btnEditNum.Click += new System.EventHandler(this.btnEditNum_Click);
            // 
            // dgvLesson
            // 
            this.dgvLesson.AllowUserToAddRows = false;
            this.dgvLesson.AllowUserToDeleteRows = false;
            this.dgvLesson.AllowUserToOrderColumns = true;
            this.dgvLesson.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvLesson.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLesson.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LessonId,
            this.LessonName,
            this.LessonTypeName,
            this.LessonNum,
            this.LessonSort,
            this.LessonEnable});
            this.dgvLesson.Location = new System.Drawing.Point(6, 223);
            this.dgvLesson.Name = "dgvLesson";
            this.dgvLesson.ReadOnly = true;
            this.dgvLesson.RowTemplate.Height = 23;
            this.dgvLesson.Size = new System.Drawing.Size(614, 521);
            this.dgvLesson.TabIndex = 66;
            this.dgvLesson.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLesson_CellClick);
            this.dgvLesson.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLesson_ColumnHeaderMouseClick);
            this.dgvLesson.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvLesson_RowPostPaint);
            // 
            // btnClear
            // 
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(261, 102);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(102, 37);
            this.btnClear.TabIndex = 64;
            this.btnClear.Text = "清空信息";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(19, 101);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 39);
            this.btnAdd.TabIndex = 62;
            this.btnAdd.Text = "添加课程";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(19, 152);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(88, 37);
            this.btnDel.TabIndex = 65;
            this.btnDel.Text = "删除课程";
            this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(133, 103);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(102, 37);
            this.btnEdit.TabIndex = 63;
            this.btnEdit.Text = "修改课程";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(392, 103);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 37);
            this.btnClose.TabIndex = 61;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtSort
            // 
            this.txtSort.Location = new System.Drawing.Point(429, 25);
            this.txtSort.Name = "txtSort";
            this.txtSort.Size = new System.Drawing.Size(51, 21);
            this.txtSort.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(382, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "排序：";
            // 
            // txtLessonNum
            // 
            this.txtLessonNum.Location = new System.Drawing.Point(410, 61);
            this.txtLessonNum.Name = "txtLessonNum";
            this.txtLessonNum.Size = new System.Drawing.Size(70, 21);
            this.txtLessonNum.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(262, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "每班最大儿童数：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "课程类别：";
            // 
            // cboLessonType
            // 
            this.cboLessonType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLessonType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboLessonType.FormattingEnabled = true;
            this.cboLessonType.Location = new System.Drawing.Point(73, 60);
            this.cboLessonType.Name = "cboLessonType";
            this.cboLessonType.Size = new System.Drawing.Size(162, 22);
            this.cboLessonType.TabIndex = 4;
            // 
            // txtLessonName
            // 
            this.txtLessonName.Location = new System.Drawing.Point(250, 23);
            this.txtLessonName.Name = "txtLessonName";
            this.txtLessonName.Size = new System.Drawing.Size(100, 21);
            this.txtLessonName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(179, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "课程名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "课程ID：";
            // 
            // txtLessonId
            // 
            this.txtLessonId.Enabled = false;
            this.txtLessonId.Location = new System.Drawing.Point(73, 21);
            this.txtLessonId.Name = "txtLessonId";
            this.txtLessonId.Size = new System.Drawing.Size(83, 21);
            this.txtLessonId.TabIndex = 0;
            this.txtLessonId.TextChanged += new System.EventHandler(this.txtLessonId_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnModifyPeriod);
            this.groupBox2.Controls.Add(this.txtPriceC);
            this.groupBox2.Controls.Add(this.txtPriceB);
            this.groupBox2.Controls.Add(this.txtPirceA);
            this.groupBox2.Controls.Add(this.txtStuNum);
            this.groupBox2.Controls.Add(this.txtPeriodId);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.lblLessonName);
            this.groupBox2.Controls.Add(this.dgvPreiod);
            this.groupBox2.Location = new System.Drawing.Point(686, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(642, 750);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "课时费设置";
            // 
            // btnModifyPeriod
            // 
            this.btnModifyPeriod.BackColor = System.Drawing.SystemColors.Control;
            this.btnModifyPeriod.Image = ((System.Drawing.Image)(resources.GetObject("btnModifyPeriod.Image")));
            this.btnModifyPeriod.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModifyPeriod.Location = new System.Drawing.Point(280, 158);
            this.btnModifyPeriod.Name = "btnModifyPeriod";
            this.btnModifyPeriod.Size = new System.Drawing.Size(105, 37);
            this.btnModifyPeriod.TabIndex = 77;
            this.btnModifyPeriod.Text = "修改课时费";
            this.btnModifyPeriod.UseVisualStyleBackColor = false;
            this.btnModifyPeriod.Click += new System.EventHandler(this.btnModifyPeriod_Click);
            // 
            // txtPriceC
            // 
            this.txtPriceC.Location = new System.Drawing.Point(175, 174);
            this.txtPriceC.Name = "txtPriceC";
            this.txtPriceC.Size = new System.Drawing.Size(57, 21);
            this.txtPriceC.TabIndex = 76;
            // 
            // txtPriceB
            // 
            this.txtPriceB.Location = new System.Drawing.Point(175, 147);
            this.txtPriceB.Name = "txtPriceB";
            this.txtPriceB.Size = new System.Drawing.Size(57, 21);
            this.txtPriceB.TabIndex = 75;
            // 
            // txtPirceA
            // 
            this.txtPirceA.Location = new System.Drawing.Point(175, 120);
            this.txtPirceA.Name = "txtPirceA";
            this.txtPirceA.Size = new System.Drawing.Size(57, 21);
            this.txtPirceA.TabIndex = 74;
            // 
            // txtStuNum
            // 
            this.txtStuNum.Enabled = false;
            this.txtStuNum.Location = new System.Drawing.Point(175, 93);
            this.txtStuNum.Name = "txtStuNum";
            this.txtStuNum.Size = new System.Drawing.Size(57, 21);
            this.txtStuNum.TabIndex = 73;
            // 
            // txtPeriodId
            // 
            this.txtPeriodId.Enabled = false;
            this.txtPeriodId.Location = new System.Drawing.Point(175, 63);
            this.txtPeriodId.Name = "txtPeriodId";
            this.txtPeriodId.Size = new System.Drawing.Size(57, 21);
            this.txtPeriodId.TabIndex = 72;
            this.txtPeriodId.TextChanged += new System.EventHandler(this.txtPeriodId_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 177);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(149, 12);
            this.label10.TabIndex = 71;
            this.label10.Text = "三、四星教师课时费总额：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 123);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(137, 12);
            this.label9.TabIndex = 70;
            this.label9.Text = "一星及以下课时费总额：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 150);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 12);
            this.label7.TabIndex = 67;
            this.label7.Text = "二星教师课时费总额：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(65, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 68;
            this.label8.Text = "当儿童人数为：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(89, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 69;
            this.label5.Text = "课时费ID：";
            // 
            // lblLessonName
            // 
            this.lblLessonName.AutoSize = true;
            this.lblLessonName.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLessonName.ForeColor = System.Drawing.Color.Black;
            this.lblLessonName.Location = new System.Drawing.Point(135, 25);
            this.lblLessonName.Name = "lblLessonName";
            this.lblLessonName.Size = new System.Drawing.Size(85, 19);
            this.lblLessonName.TabIndex = 68;
            this.lblLessonName.Text = "课程名称";
            // 
            // dgvPreiod
            // 
            this.dgvPreiod.AllowUserToAddRows = false;
            this.dgvPreiod.AllowUserToDeleteRows = false;
            this.dgvPreiod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPreiod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPreiod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LessonPeriodId,
            this.LessonNumBer,
            this.PriceA,
            this.PriceB,
            this.PriceC});
            this.dgvPreiod.Location = new System.Drawing.Point(6, 223);
            this.dgvPreiod.Name = "dgvPreiod";
            this.dgvPreiod.ReadOnly = true;
            this.dgvPreiod.RowTemplate.Height = 23;
            this.dgvPreiod.Size = new System.Drawing.Size(630, 521);
            this.dgvPreiod.TabIndex = 67;
            this.dgvPreiod.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPreiod_CellClick);
            // 
            // LessonPeriodId
            // 
            this.LessonPeriodId.DataPropertyName = "LessonPeriodId";
            this.LessonPeriodId.HeaderText = "课时费Id";
            this.LessonPeriodId.Name = "LessonPeriodId";
            this.LessonPeriodId.ReadOnly = true;
            this.LessonPeriodId.Width = 80;
            // 
            // LessonNumBer
            // 
            this.LessonNumBer.DataPropertyName = "LessonNumBer";
            this.LessonNumBer.HeaderText = "人数";
            this.LessonNumBer.Name = "LessonNumBer";
            this.LessonNumBer.ReadOnly = true;
            this.LessonNumBer.Width = 60;
            // 
            // PriceA
            // 
            this.PriceA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PriceA.DataPropertyName = "PriceA";
            this.PriceA.FillWeight = 50F;
            this.PriceA.HeaderText = "一星及以下课时费总额";
            this.PriceA.MinimumWidth = 100;
            this.PriceA.Name = "PriceA";
            this.PriceA.ReadOnly = true;
            // 
            // PriceB
            // 
            this.PriceB.DataPropertyName = "PriceB";
            this.PriceB.HeaderText = "二星课时费总额";
            this.PriceB.Name = "PriceB";
            this.PriceB.ReadOnly = true;
            this.PriceB.Width = 120;
            // 
            // PriceC
            // 
            this.PriceC.DataPropertyName = "PriceC";
            this.PriceC.HeaderText = "三、四星课时费总额";
            this.PriceC.Name = "PriceC";
            this.PriceC.ReadOnly = true;
            this.PriceC.Width = 120;
            // 
            // LessonId
            // 
            this.LessonId.DataPropertyName = "LessonId";
            this.LessonId.HeaderText = "课程ID";
            this.LessonId.Name = "LessonId";
            this.LessonId.ReadOnly = true;
            this.LessonId.Width = 80;
            // 
            // LessonName
            // 
            this.LessonName.DataPropertyName = "LessonName";
            this.LessonName.HeaderText = "课程名称";
            this.LessonName.Name = "LessonName";
            this.LessonName.ReadOnly = true;
            // 
            // LessonTypeName
            // 
            this.LessonTypeName.DataPropertyName = "LessonTypeName";
            this.LessonTypeName.HeaderText = "课程类别";
            this.LessonTypeName.Name = "LessonTypeName";
            this.LessonTypeName.ReadOnly = true;
            // 
            // LessonNum
            // 
            this.LessonNum.DataPropertyName = "LessonNum";
            this.LessonNum.HeaderText = "最大儿童数";
            this.LessonNum.Name = "LessonNum";
            this.LessonNum.ReadOnly = true;
            // 
            // LessonSort
            // 
            this.LessonSort.DataPropertyName = "LessonSort";
            this.LessonSort.HeaderText = "排序";
            this.LessonSort.Name = "LessonSort";
            this.LessonSort.ReadOnly = true;
            this.LessonSort.Width = 60;
            // 
            // LessonEnable
            // 
            this.LessonEnable.DataPropertyName = "LessonEnable";
            this.LessonEnable.FalseValue = "0";
            this.LessonEnable.HeaderText = "启用";
            this.LessonEnable.IndeterminateValue = "null";
            this.LessonEnable.Name = "LessonEnable";
            this.LessonEnable.ReadOnly = true;
            this.LessonEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LessonEnable.TrueValue = "1";
            // 
            // FrmLesson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1340, 774);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmLesson";
            this.Text = "课程设置";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLesson)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreiod)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtLessonNum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboLessonType;
        private System.Windows.Forms.TextBox txtLessonName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLessonId;
        private System.Windows.Forms.TextBox txtSort;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvLesson;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvPreiod;
        private System.Windows.Forms.Label lblLessonName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPriceC;
        private System.Windows.Forms.TextBox txtPriceB;
        private System.Windows.Forms.TextBox txtPirceA;
        private System.Windows.Forms.TextBox txtStuNum;
        private System.Windows.Forms.TextBox txtPeriodId;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnModifyPeriod;
        private System.Windows.Forms.Button btnEditNum;
        private System.Windows.Forms.TextBox txtModifyStuNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonPeriodId;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonNumBer;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceA;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceB;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceC;
        private System.Windows.Forms.CheckBox ckbLessonEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonId;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonSort;
        private System.Windows.Forms.DataGridViewCheckBoxColumn LessonEnable;
    }
}
