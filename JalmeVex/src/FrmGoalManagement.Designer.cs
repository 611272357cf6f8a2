namespace JalmeVex
{
    partial class FrmGoalManagement
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGoalManagement));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGoalManagementId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStudentId = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTargetEncoding = new System.Windows.Forms.TextBox();
            this.cboLesson = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTargetName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnAddStudent = new System.Windows.Forms.Button();
            this.btnAddGoal = new System.Windows.Forms.Button();
            this.cboGoalType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboTeahcher = new System.Windows.Forms.ComboBox();
            this.btnResourceClear = new System.Windows.Forms.Button();
            this.btnResourceDel = new System.Windows.Forms.Button();
            this.btnResourceAdd = new System.Windows.Forms.Button();
            this.btnResourceEdit = new System.Windows.Forms.Button();
            this.btnFind2 = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.dgvGoal = new System.Windows.Forms.DataGridView();
            this.GoalManagementId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NodeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoalName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FinishName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtFindStudentName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtFindStudentId = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnFindStudent = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.cboFindLesson = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboFindGoalType = new System.Windows.Forms.ComboBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnEditFinish = new System.Windows.Forms.Button();
            this.cboFinishName = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoal)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ID";
            // 
            // txtGoalManagementId
            // 
            this.txtGoalManagementId.Location = new System.Drawing.Point(29, 29);
            this.txtGoalManagementId.Name = "txtGoalManagementId";
            this.txtGoalManagementId.ReadOnly = true;
            this.txtGoalManagementId.Size = new System.Drawing.Size(82, 21);
            this.txtGoalManagementId.TabIndex = 1;
            this.txtGoalManagementId.TextChanged += new System.EventHandler(this.txtGoalManagementId_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(411, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "儿童ID";
            // 
            // txtStudentId
            // 
            this.txtStudentId.Location = new System.Drawing.Point(470, 32);
            this.txtStudentId.Name = "txtStudentId";
            this.txtStudentId.ReadOnly = true;
            this.txtStudentId.Size = new System.Drawing.Size(76, 21);
            this.txtStudentId.TabIndex = 1;
            this.txtStudentId.TextChanged += new System.EventHandler(this.txtStudentId_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(561, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "儿童姓名";
            // 
            // txtStudentName
            // 
            this.txtStudentName.Location = new System.Drawing.Point(620, 32);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.ReadOnly = true;
            this.txtStudentName.Size = new System.Drawing.Size(88, 21);
            this.txtStudentName.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(125, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "课程：";
            // 
            // txtTargetEncoding
            // 
            this.txtTargetEncoding.Location = new System.Drawing.Point(470, 64);
            this.txtTargetEncoding.Name = "txtTargetEncoding";
            this.txtTargetEncoding.ReadOnly = true;
            this.txtTargetEncoding.Size = new System.Drawing.Size(238, 21);
            this.txtTargetEncoding.TabIndex = 1;
            // 
            // cboLesson
            // 
            this.cboLesson.FormattingEnabled = true;
            this.cboLesson.Location = new System.Drawing.Point(172, 32);
            this.cboLesson.Name = "cboLesson";
            this.cboLesson.Size = new System.Drawing.Size(121, 20);
            this.cboLesson.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(411, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "目标编码";
            // 
            // txtTargetName
            // 
            this.txtTargetName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTargetName.Location = new System.Drawing.Point(773, 29);
            this.txtTargetName.Multiline = true;
            this.txtTargetName.Name = "txtTargetName";
            this.txtTargetName.ReadOnly = true;
            this.txtTargetName.Size = new System.Drawing.Size(387, 58);
            this.txtTargetName.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(714, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "目标内容";
            // 
            // btnAddStudent
            // 
            this.btnAddStudent.Location = new System.Drawing.Point(323, 32);
            this.btnAddStudent.Name = "btnAddStudent";
            this.btnAddStudent.Size = new System.Drawing.Size(82, 25);
            this.btnAddStudent.TabIndex = 3;
            this.btnAddStudent.Text = "选择儿童";
            this.btnAddStudent.UseVisualStyleBackColor = true;
            this.btnAddStudent.Click += new System.EventHandler(this.btnAddStudent_Click);
            // 
            // btnAddGoal
            // 
            this.btnAddGoal.Location = new System.Drawing.Point(323, 64);
            this.btnAddGoal.Name = "btnAddGoal";
            this.btnAddGoal.Size = new System.Drawing.Size(82, 23);
            this.btnAddGoal.TabIndex = 4;
            this.btnAddGoal.Text = "选择目标";
            this.btnAddGoal.UseVisualStyleBackColor = true;
            this.btnAddGoal.Click += new System.EventHandler(this.btnAddGoal_Click);
            // 
            // cboGoalType
            // 
            this.cboGoalType.FormattingEnabled = true;
            this.cboGoalType.Location = new System.Drawing.Point(40, 61);
            this.cboGoalType.Name = "cboGoalType";
            this.cboGoalType.Size = new System.Drawing.Size(71, 20);
            this.cboGoalType.TabIndex = 5;
            this.cboGoalType.SelectedIndexChanged += new System.EventHandler(this.cboGoalType_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "状态：";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cboTeahcher);
            this.groupBox1.Controls.Add(this.btnResourceClear);
            this.groupBox1.Controls.Add(this.btnResourceDel);
            this.groupBox1.Controls.Add(this.btnResourceAdd);
            this.groupBox1.Controls.Add(this.btnResourceEdit);
            this.groupBox1.Controls.Add(this.btnFind2);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.txtTargetEncoding);
            this.groupBox1.Controls.Add(this.cboGoalType);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnAddGoal);
            this.groupBox1.Controls.Add(this.txtGoalManagementId);
            this.groupBox1.Controls.Add(this.btnAddStudent);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboLesson);
            this.groupBox1.Controls.Add(this.txtStudentId);
            this.groupBox1.Controls.Add(this.txtTargetName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtStudentName);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1168, 137);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "目标管理";
            // 
            // cboTeahcher
            // 
            this.cboTeahcher.FormattingEnabled = true;
            this.cboTeahcher.Location = new System.Drawing.Point(172, 64);
            this.cboTeahcher.Name = "cboTeahcher";
            this.cboTeahcher.Size = new System.Drawing.Size(121, 20);
            this.cboTeahcher.TabIndex = 96;
            // 
            // btnResourceClear
            // 
            this.btnResourceClear.Image = ((System.Drawing.Image)(resources.GetObject("btnResourceClear.Image")));
            this.btnResourceClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResourceClear.Location = new System.Drawing.Point(574, 93);
            this.btnResourceClear.Name = "btnResourceClear";
            this.btnResourceClear.Size = new System.Drawing.Size(105, 35);
            this.btnResourceClear.TabIndex = 94;
            this.btnResourceClear.Text = "清空";
            this.btnResourceClear.UseVisualStyleBackColor = true;
            this.btnResourceClear.Click += new System.EventHandler(this.btnResourceClear_Click);
            // 
            // btnResourceDel
            // 
            this.btnResourceDel.Enabled = false;
            this.btnResourceDel.Image = ((System.Drawing.Image)(resources.GetObject("btnResourceDel.Image")));
            this.btnResourceDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResourceDel.Location = new System.Drawing.Point(441, 93);
            this.btnResourceDel.Name = "btnResourceDel";
            this.btnResourceDel.Size = new System.Drawing.Size(105, 35);
            this.btnResourceDel.TabIndex = 95;
            this.btnResourceDel.Text = "删除目标";
            this.btnResourceDel.UseVisualStyleBackColor = true;
            this.btnResourceDel.Click += new System.EventHandler(this.btnResourceDel_Click);
            // 
            // btnResourceAdd
            // 
            this.btnResourceAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnResourceAdd.Image")));
            this.btnResourceAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResourceAdd.Location = new System.Drawing.Point(323, 93);
            this.btnResourceAdd.Name = "btnResourceAdd";
            this.btnResourceAdd.Size = new System.Drawing.Size(105, 35);
            this.btnResourceAdd.TabIndex = 92;
            this.btnResourceAdd.Text = "添加目标";
            this.btnResourceAdd.UseVisualStyleBackColor = true;
            this.btnResourceAdd.Click += new System.EventHandler(this.btnResourceAdd_Click);
            // 
            // btnResourceEdit
            // 
            this.btnResourceEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnResourceEdit.Enabled = false;
            this.btnResourceEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnResourceEdit.Image")));
            this.btnResourceEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResourceEdit.Location = new System.Drawing.Point(12, 90);
            this.btnResourceEdit.Name = "btnResourceEdit";
            this.btnResourceEdit.Size = new System.Drawing.Size(166, 35);
            this.btnResourceEdit.TabIndex = 93;
            this.btnResourceEdit.Text = "修改状态和完成人";
            this.btnResourceEdit.UseVisualStyleBackColor = false;
            this.btnResourceEdit.Click += new System.EventHandler(this.btnResourceEdit_Click);
            // 
            // btnFind2
            // 
            this.btnFind2.Enabled = false;
            this.btnFind2.Location = new System.Drawing.Point(957, 93);
            this.btnFind2.Name = "btnFind2";
            this.btnFind2.Size = new System.Drawing.Size(109, 35);
            this.btnFind2.TabIndex = 3;
            this.btnFind2.Text = "查看启动目标";
            this.btnFind2.UseVisualStyleBackColor = true;
            this.btnFind2.Click += new System.EventHandler(this.btnFind2_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(1072, 93);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 35);
            this.btnClose.TabIndex = 91;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(125, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "完成人：";
            // 
            // dgvGoal
            // 
            this.dgvGoal.AllowUserToAddRows = false;
            this.dgvGoal.AllowUserToDeleteRows = false;
            this.dgvGoal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGoal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoalManagementId,
            this.NodeName,
            this.TargetName,
            this.CreateDate,
            this.CreateName,
            this.EndDate,
            this.EditName,
            this.GoalName,
            this.FinishName});
            this.dgvGoal.Location = new System.Drawing.Point(12, 217);
            this.dgvGoal.Name = "dgvGoal";
            this.dgvGoal.ReadOnly = true;
            this.dgvGoal.RowTemplate.Height = 23;
            this.dgvGoal.Size = new System.Drawing.Size(1160, 532);
            this.dgvGoal.TabIndex = 0;
            this.dgvGoal.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGoal_CellDoubleClick);
            this.dgvGoal.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGoal_ColumnHeaderMouseClick);
            this.dgvGoal.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvGoal_RowPrePaint);
            // 
            // GoalManagementId
            // 
            this.GoalManagementId.DataPropertyName = "GoalManagementId";
            this.GoalManagementId.HeaderText = "ID";
            this.GoalManagementId.Name = "GoalManagementId";
            this.GoalManagementId.ReadOnly = true;
            this.GoalManagementId.Visible = false;
            this.GoalManagementId.Width = 60;
            // 
            // NodeName
            // 
            this.NodeName.DataPropertyName = "NodeName";
            this.NodeName.HeaderText = "类别";
            this.NodeName.Name = "NodeName";
            this.NodeName.ReadOnly = true;
            // 
            // TargetName
            // 
            this.TargetName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TargetName.DataPropertyName = "TargetName";
            this.TargetName.HeaderText = "目标";
            this.TargetName.Name = "TargetName";
            this.TargetName.ReadOnly = true;
            // 
            // CreateDate
            // 
            this.CreateDate.DataPropertyName = "CreateDate";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.CreateDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.CreateDate.HeaderText = "创建时间";
            this.CreateDate.Name = "CreateDate";
            this.CreateDate.ReadOnly = true;
            // 
            // CreateName
            // 
            this.CreateName.DataPropertyName = "CreateName";
            this.CreateName.HeaderText = "创建人";
            this.CreateName.Name = "CreateName";
            this.CreateName.ReadOnly = true;
            this.CreateName.Width = 80;
            // 
            // EndDate
            // 
            this.EndDate.DataPropertyName = "EndDate";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.EndDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.EndDate.HeaderText = "修改时间";
            this.EndDate.Name = "EndDate";
            this.EndDate.ReadOnly = true;
            // 
            // EditName
            // 
            this.EditName.DataPropertyName = "EditName";
            this.EditName.HeaderText = "修改人";
            this.EditName.Name = "EditName";
            this.EditName.ReadOnly = true;
            this.EditName.Width = 80;
            // 
            // GoalName
            // 
            this.GoalName.DataPropertyName = "GoalName";
            this.GoalName.HeaderText = "状态";
            this.GoalName.Name = "GoalName";
            this.GoalName.ReadOnly = true;
            this.GoalName.Width = 80;
            // 
            // FinishName
            // 
            this.FinishName.DataPropertyName = "FinishName";
            this.FinishName.HeaderText = "完成人";
            this.FinishName.Name = "FinishName";
            this.FinishName.ReadOnly = true;
            // 
            // txtFindStudentName
            // 
            this.txtFindStudentName.Location = new System.Drawing.Point(297, 172);
            this.txtFindStudentName.Name = "txtFindStudentName";
            this.txtFindStudentName.ReadOnly = true;
            this.txtFindStudentName.Size = new System.Drawing.Size(75, 21);
            this.txtFindStudentName.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(238, 178);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "儿童姓名";
            // 
            // txtFindStudentId
            // 
            this.txtFindStudentId.Location = new System.Drawing.Point(160, 172);
            this.txtFindStudentId.Name = "txtFindStudentId";
            this.txtFindStudentId.ReadOnly = true;
            this.txtFindStudentId.Size = new System.Drawing.Size(62, 21);
            this.txtFindStudentId.TabIndex = 1;
            this.txtFindStudentId.TextChanged += new System.EventHandler(this.txtFindStudentId_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(105, 178);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "儿童ID";
            // 
            // btnFindStudent
            // 
            this.btnFindStudent.Location = new System.Drawing.Point(17, 172);
            this.btnFindStudent.Name = "btnFindStudent";
            this.btnFindStudent.Size = new System.Drawing.Size(82, 25);
            this.btnFindStudent.TabIndex = 3;
            this.btnFindStudent.Text = "选择儿童";
            this.btnFindStudent.UseVisualStyleBackColor = true;
            this.btnFindStudent.Click += new System.EventHandler(this.btnFindStudent_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(377, 178);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "课程：";
            // 
            // cboFindLesson
            // 
            this.cboFindLesson.FormattingEnabled = true;
            this.cboFindLesson.Location = new System.Drawing.Point(424, 172);
            this.cboFindLesson.Name = "cboFindLesson";
            this.cboFindLesson.Size = new System.Drawing.Size(100, 20);
            this.cboFindLesson.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(539, 175);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "状态：";
            // 
            // cboFindGoalType
            // 
            this.cboFindGoalType.FormattingEnabled = true;
            this.cboFindGoalType.Location = new System.Drawing.Point(586, 172);
            this.cboFindGoalType.Name = "cboFindGoalType";
            this.cboFindGoalType.Size = new System.Drawing.Size(71, 20);
            this.cboFindGoalType.TabIndex = 5;
            // 
            // btnFind
            // 
            this.btnFind.Enabled = false;
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFind.Location = new System.Drawing.Point(679, 167);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(86, 28);
            this.btnFind.TabIndex = 7;
            this.btnFind.Text = "查看";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnEditFinish
            // 
            this.btnEditFinish.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditFinish.Image = ((System.Drawing.Image)(resources.GetObject("btnEditFinish.Image")));
            this.btnEditFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditFinish.Location = new System.Drawing.Point(961, 168);
            this.btnEditFinish.Name = "btnEditFinish";
            this.btnEditFinish.Size = new System.Drawing.Size(117, 30);
            this.btnEditFinish.TabIndex = 93;
            this.btnEditFinish.Text = "批量添加完成人";
            this.btnEditFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditFinish.UseVisualStyleBackColor = false;
            this.btnEditFinish.Click += new System.EventHandler(this.btnEditFinish_Click);
            // 
            // cboFinishName
            // 
            this.cboFinishName.FormattingEnabled = true;
            this.cboFinishName.Location = new System.Drawing.Point(1084, 173);
            this.cboFinishName.Name = "cboFinishName";
            this.cboFinishName.Size = new System.Drawing.Size(88, 20);
            this.cboFinishName.TabIndex = 96;
            // 
            // FrmGoalManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.cboFinishName);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.dgvGoal);
            this.Controls.Add(this.btnEditFinish);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnFindStudent);
            this.Controls.Add(this.txtFindStudentName);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtFindStudentId);
            this.Controls.Add(this.cboFindGoalType);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboFindLesson);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Name = "FrmGoalManagement";
            this.Text = "FrmGoal";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGoalManagementId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtStudentId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTargetEncoding;
        private System.Windows.Forms.ComboBox cboLesson;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTargetName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnAddStudent;
        private System.Windows.Forms.Button btnAddGoal;
        private System.Windows.Forms.ComboBox cboGoalType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnResourceClear;
        private System.Windows.Forms.Button btnResourceDel;
        private System.Windows.Forms.Button btnResourceAdd;
        private System.Windows.Forms.Button btnResourceEdit;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvGoal;
        private System.Windows.Forms.TextBox txtFindStudentName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtFindStudentId;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnFindStudent;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboFindLesson;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboFindGoalType;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.ComboBox cboTeahcher;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnEditFinish;
        private System.Windows.Forms.ComboBox cboFinishName;
        private System.Windows.Forms.Button btnFind2;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoalManagementId;
        private System.Windows.Forms.DataGridViewTextBoxColumn NodeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EditName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoalName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FinishName;
    }
}
