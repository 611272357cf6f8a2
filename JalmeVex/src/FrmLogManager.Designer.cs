namespace JalmeVex
{
    partial class FrmLogManager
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.cboTeahcer = new System.Windows.Forms.ComboBox();
            this.btnFindTeacher = new System.Windows.Forms.Button();
            this.btnFindStudent = new System.Windows.Forms.Button();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.radNew = new System.Windows.Forms.RadioButton();
            this.radQualified = new System.Windows.Forms.RadioButton();
            this.radUnqualified = new System.Windows.Forms.RadioButton();
            this.btnAddStudent = new System.Windows.Forms.Button();
            this.txtStudentId = new System.Windows.Forms.TextBox();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.btnFindAll = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnFindGoal = new System.Windows.Forms.Button();
            this.btnFindContent = new System.Windows.Forms.Button();
            this.dgvLogList = new System.Windows.Forms.DataGridView();
            this.CheckId = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RehabilitationLogId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoggingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParentalEndTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoggingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogCheckName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogCheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtRehabilitationLogId = new System.Windows.Forms.TextBox();
            this.dtpLogData = new System.Windows.Forms.DateTimePicker();
            this.txtStudentName2 = new System.Windows.Forms.TextBox();
            this.txtTeacherName = new System.Windows.Forms.TextBox();
            this.txtLogTypeName = new System.Windows.Forms.TextBox();
            this.btnEdit1 = new System.Windows.Forms.Button();
            this.btnEdit2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.ckbSelectAll = new System.Windows.Forms.CheckBox();
            this.btnExportAll = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnWriteLog2 = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.cboLessonId = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSetType = new System.Windows.Forms.Button();
            this.npdLeading = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.npdMargin = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cboExportFontLevel = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnMonthExprot = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.radAll2 = new System.Windows.Forms.RadioButton();
            this.radFamily = new System.Windows.Forms.RadioButton();
            this.radNon = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdLeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMargin)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // monthCalendar
            // 
            this.monthCalendar.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.monthCalendar.Location = new System.Drawing.Point(6, 18);
            this.monthCalendar.MaxSelectionCount = 100;
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 0;
            // 
            // cboTeahcer
            // 
            this.cboTeahcer.FormattingEnabled = true;
            this.cboTeahcer.Location = new System.Drawing.Point(6, 20);
            this.cboTeahcer.Name = "cboTeahcer";
            this.cboTeahcer.Size = new System.Drawing.Size(75, 20);
            this.cboTeahcer.TabIndex = 1;
            // 
            // btnFindTeacher
            // 
            this.btnFindTeacher.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindTeacher.Location = new System.Drawing.Point(83, 15);
            this.btnFindTeacher.Name = "btnFindTeacher";
            this.btnFindTeacher.Size = new System.Drawing.Size(80, 28);
            this.btnFindTeacher.TabIndex = 2;
            this.btnFindTeacher.Text = "查找日志";
            this.btnFindTeacher.UseVisualStyleBackColor = true;
            this.btnFindTeacher.Click += new System.EventHandler(this.btnFindTeacher_Click);
            // 
            // btnFindStudent
            // 
            this.btnFindStudent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindStudent.Location = new System.Drawing.Point(6, 54);
            this.btnFindStudent.Name = "btnFindStudent";
            this.btnFindStudent.Size = new System.Drawing.Size(70, 31);
            this.btnFindStudent.TabIndex = 2;
            this.btnFindStudent.Text = "查找日志";
            this.btnFindStudent.UseVisualStyleBackColor = true;
            this.btnFindStudent.Click += new System.EventHandler(this.btnFindStudent_Click);
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Checked = true;
            this.radAll.Location = new System.Drawing.Point(39, 207);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(47, 16);
            this.radAll.TabIndex = 4;
            this.radAll.TabStop = true;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = true;
            // 
            // radNew
            // 
            this.radNew.AutoSize = true;
            this.radNew.Location = new System.Drawing.Point(92, 207);
            this.radNew.Name = "radNew";
            this.radNew.Size = new System.Drawing.Size(47, 16);
            this.radNew.TabIndex = 5;
            this.radNew.Text = "新增";
            this.radNew.UseVisualStyleBackColor = true;
            // 
            // radQualified
            // 
            this.radQualified.AutoSize = true;
            this.radQualified.Location = new System.Drawing.Point(145, 207);
            this.radQualified.Name = "radQualified";
            this.radQualified.Size = new System.Drawing.Size(47, 16);
            this.radQualified.TabIndex = 6;
            this.radQualified.Text = "合格";
            this.radQualified.UseVisualStyleBackColor = true;
            // 
            // radUnqualified
            // 
            this.radUnqualified.AutoSize = true;
            this.radUnqualified.Location = new System.Drawing.Point(201, 207);
            this.radUnqualified.Name = "radUnqualified";
            this.radUnqualified.Size = new System.Drawing.Size(59, 16);
            this.radUnqualified.TabIndex = 7;
            this.radUnqualified.Text = "不合格";
            this.radUnqualified.UseVisualStyleBackColor = true;
            // 
            // btnAddStudent
            // 
            this.btnAddStudent.Location = new System.Drawing.Point(6, 20);
            this.btnAddStudent.Name = "btnAddStudent";
            this.btnAddStudent.Size = new System.Drawing.Size(70, 31);
            this.btnAddStudent.TabIndex = 10;
            this.btnAddStudent.Text = "显示儿童";
            this.btnAddStudent.UseVisualStyleBackColor = true;
            this.btnAddStudent.Click += new System.EventHandler(this.btnAddStudent_Click);
            // 
            // txtStudentId
            // 
            this.txtStudentId.Location = new System.Drawing.Point(82, 22);
            this.txtStudentId.Name = "txtStudentId";
            this.txtStudentId.ReadOnly = true;
            this.txtStudentId.Size = new System.Drawing.Size(74, 21);
            this.txtStudentId.TabIndex = 8;
            this.txtStudentId.Visible = false;
            // 
            // txtStudentName
            // 
            this.txtStudentName.Location = new System.Drawing.Point(82, 26);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.ReadOnly = true;
            this.txtStudentName.Size = new System.Drawing.Size(74, 21);
            this.txtStudentName.TabIndex = 9;
            // 
            // btnFindAll
            // 
            this.btnFindAll.Location = new System.Drawing.Point(473, 13);
            this.btnFindAll.Name = "btnFindAll";
            this.btnFindAll.Size = new System.Drawing.Size(156, 28);
            this.btnFindAll.TabIndex = 11;
            this.btnFindAll.Text = "查找范围内所有日志";
            this.btnFindAll.UseVisualStyleBackColor = true;
            this.btnFindAll.Click += new System.EventHandler(this.btnFindAll_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnFindStudent);
            this.groupBox1.Controls.Add(this.btnAddStudent);
            this.groupBox1.Controls.Add(this.txtStudentId);
            this.groupBox1.Controls.Add(this.txtStudentName);
            this.groupBox1.Controls.Add(this.btnFindGoal);
            this.groupBox1.Controls.Add(this.btnFindContent);
            this.groupBox1.Location = new System.Drawing.Point(473, 106);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(167, 139);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "根据儿童查找";
            // 
            // btnFindGoal
            // 
            this.btnFindGoal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFindGoal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindGoal.Location = new System.Drawing.Point(82, 54);
            this.btnFindGoal.Name = "btnFindGoal";
            this.btnFindGoal.Size = new System.Drawing.Size(74, 31);
            this.btnFindGoal.TabIndex = 2;
            this.btnFindGoal.Text = "查看目标";
            this.btnFindGoal.UseVisualStyleBackColor = true;
            this.btnFindGoal.Click += new System.EventHandler(this.btnFindGoal_Click);
            // 
            // btnFindContent
            // 
            this.btnFindContent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFindContent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindContent.Location = new System.Drawing.Point(6, 94);
            this.btnFindContent.Name = "btnFindContent";
            this.btnFindContent.Size = new System.Drawing.Size(150, 31);
            this.btnFindContent.TabIndex = 2;
            this.btnFindContent.Text = "统计日志训练内容和数据";
            this.btnFindContent.UseVisualStyleBackColor = true;
            this.btnFindContent.Click += new System.EventHandler(this.btnFindContent_Click);
            // 
            // dgvLogList
            // 
            this.dgvLogList.AllowUserToAddRows = false;
            this.dgvLogList.AllowUserToDeleteRows = false;
            this.dgvLogList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvLogList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLogList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckId,
            this.RehabilitationLogId,
            this.LessonName,
            this.StudentName,
            this.LoggingDate,
            this.ParentalEndTypeName,
            this.LoggingName,
            this.LogCheckName,
            this.LogTypeName,
            this.LogCheckDate});
            this.dgvLogList.Location = new System.Drawing.Point(5, 251);
            this.dgvLogList.Name = "dgvLogList";
            this.dgvLogList.RowTemplate.Height = 23;
            this.dgvLogList.Size = new System.Drawing.Size(631, 576);
            this.dgvLogList.TabIndex = 13;
            this.dgvLogList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLogList_CellContentClick);
            this.dgvLogList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLogList_CellDoubleClick);
            this.dgvLogList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLogList_ColumnHeaderMouseClick);
            this.dgvLogList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvLogList_RowPostPaint);
            // 
            // CheckId
            // 
            this.CheckId.DataPropertyName = "CheckId";
            this.CheckId.HeaderText = "选择";
            this.CheckId.Name = "CheckId";
            this.CheckId.Width = 70;
            // 
            // RehabilitationLogId
            // 
            this.RehabilitationLogId.DataPropertyName = "RehabilitationLogId";
            this.RehabilitationLogId.HeaderText = "ID";
            this.RehabilitationLogId.Name = "RehabilitationLogId";
            this.RehabilitationLogId.Width = 60;
            // 
            // LessonName
            // 
            this.LessonName.DataPropertyName = "LessonName";
            this.LessonName.HeaderText = "课程";
            this.LessonName.Name = "LessonName";
            this.LessonName.Width = 80;
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "儿童";
            this.StudentName.Name = "StudentName";
            this.StudentName.Width = 70;
            // 
            // LoggingDate
            // 
            this.LoggingDate.DataPropertyName = "LoggingDate";
            this.LoggingDate.HeaderText = "日志时间";
            this.LoggingDate.Name = "LoggingDate";
            // 
            // ParentalEndTypeName
            // 
            this.ParentalEndTypeName.DataPropertyName = "ParentalEndTypeName";
            this.ParentalEndTypeName.HeaderText = "家长端";
            this.ParentalEndTypeName.Name = "ParentalEndTypeName";
            this.ParentalEndTypeName.Width = 80;
            // 
            // LoggingName
            // 
            this.LoggingName.DataPropertyName = "LoggingName";
            this.LoggingName.HeaderText = "记录人";
            this.LoggingName.Name = "LoggingName";
            this.LoggingName.Width = 70;
            // 
            // LogCheckName
            // 
            this.LogCheckName.DataPropertyName = "LogCheckName";
            this.LogCheckName.HeaderText = "检查人";
            this.LogCheckName.Name = "LogCheckName";
            this.LogCheckName.Width = 70;
            // 
            // LogTypeName
            // 
            this.LogTypeName.DataPropertyName = "LogTypeName";
            this.LogTypeName.HeaderText = "状态";
            this.LogTypeName.Name = "LogTypeName";
            this.LogTypeName.Width = 60;
            // 
            // LogCheckDate
            // 
            this.LogCheckDate.DataPropertyName = "LogCheckDate";
            this.LogCheckDate.HeaderText = "检查日期";
            this.LogCheckDate.Name = "LogCheckDate";
            this.LogCheckDate.Width = 80;
            // 
            // txtRehabilitationLogId
            // 
            this.txtRehabilitationLogId.Location = new System.Drawing.Point(0, 20);
            this.txtRehabilitationLogId.Name = "txtRehabilitationLogId";
            this.txtRehabilitationLogId.ReadOnly = true;
            this.txtRehabilitationLogId.Size = new System.Drawing.Size(64, 21);
            this.txtRehabilitationLogId.TabIndex = 14;
            this.txtRehabilitationLogId.TextChanged += new System.EventHandler(this.txtRehabilitationLogId_TextChanged);
            // 
            // dtpLogData
            // 
            this.dtpLogData.Location = new System.Drawing.Point(357, 20);
            this.dtpLogData.Name = "dtpLogData";
            this.dtpLogData.Size = new System.Drawing.Size(98, 21);
            this.dtpLogData.TabIndex = 15;
            // 
            // txtStudentName2
            // 
            this.txtStudentName2.Location = new System.Drawing.Point(105, 20);
            this.txtStudentName2.Name = "txtStudentName2";
            this.txtStudentName2.ReadOnly = true;
            this.txtStudentName2.Size = new System.Drawing.Size(57, 21);
            this.txtStudentName2.TabIndex = 16;
            // 
            // txtTeacherName
            // 
            this.txtTeacherName.Location = new System.Drawing.Point(239, 20);
            this.txtTeacherName.Name = "txtTeacherName";
            this.txtTeacherName.Size = new System.Drawing.Size(54, 21);
            this.txtTeacherName.TabIndex = 16;
            // 
            // txtLogTypeName
            // 
            this.txtLogTypeName.Location = new System.Drawing.Point(509, 20);
            this.txtLogTypeName.Name = "txtLogTypeName";
            this.txtLogTypeName.ReadOnly = true;
            this.txtLogTypeName.Size = new System.Drawing.Size(57, 21);
            this.txtLogTypeName.TabIndex = 16;
            // 
            // btnEdit1
            // 
            this.btnEdit1.Enabled = false;
            this.btnEdit1.Location = new System.Drawing.Point(324, 51);
            this.btnEdit1.Name = "btnEdit1";
            this.btnEdit1.Size = new System.Drawing.Size(70, 23);
            this.btnEdit1.TabIndex = 17;
            this.btnEdit1.Text = "审核合格";
            this.btnEdit1.UseVisualStyleBackColor = true;
            this.btnEdit1.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // btnEdit2
            // 
            this.btnEdit2.Enabled = false;
            this.btnEdit2.Location = new System.Drawing.Point(400, 51);
            this.btnEdit2.Name = "btnEdit2";
            this.btnEdit2.Size = new System.Drawing.Size(75, 23);
            this.btnEdit2.TabIndex = 17;
            this.btnEdit2.Text = "审核不合格";
            this.btnEdit2.UseVisualStyleBackColor = true;
            this.btnEdit2.Click += new System.EventHandler(this.btnEdit2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(70, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "儿童";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(192, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 19;
            this.label2.Text = "康复师";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(322, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "时间";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(474, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "状态";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(646, 101);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(710, 726);
            this.richTextBox1.TabIndex = 21;
            this.richTextBox1.Text = "";
            // 
            // btnExport
            // 
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(631, 47);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(54, 23);
            this.btnExport.TabIndex = 22;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ckbSelectAll
            // 
            this.ckbSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbSelectAll.AutoSize = true;
            this.ckbSelectAll.Checked = true;
            this.ckbSelectAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSelectAll.Location = new System.Drawing.Point(19, 838);
            this.ckbSelectAll.Name = "ckbSelectAll";
            this.ckbSelectAll.Size = new System.Drawing.Size(48, 16);
            this.ckbSelectAll.TabIndex = 23;
            this.ckbSelectAll.Text = "全选";
            this.ckbSelectAll.UseVisualStyleBackColor = true;
            this.ckbSelectAll.CheckedChanged += new System.EventHandler(this.ckbSelectAll_CheckedChanged);
            // 
            // btnExportAll
            // 
            this.btnExportAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportAll.Location = new System.Drawing.Point(542, 833);
            this.btnExportAll.Name = "btnExportAll";
            this.btnExportAll.Size = new System.Drawing.Size(72, 26);
            this.btnExportAll.TabIndex = 24;
            this.btnExportAll.Text = "批量导出";
            this.btnExportAll.UseVisualStyleBackColor = true;
            this.btnExportAll.Click += new System.EventHandler(this.btnExportAll_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(578, 47);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(47, 23);
            this.btnDel.TabIndex = 25;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnWriteLog2
            // 
            this.btnWriteLog2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWriteLog2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteLog2.Location = new System.Drawing.Point(980, 833);
            this.btnWriteLog2.Name = "btnWriteLog2";
            this.btnWriteLog2.Size = new System.Drawing.Size(147, 26);
            this.btnWriteLog2.TabIndex = 26;
            this.btnWriteLog2.Text = "写感知运动日志";
            this.btnWriteLog2.UseVisualStyleBackColor = true;
            this.btnWriteLog2.Click += new System.EventHandler(this.btnWriteLog2_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCopy.Enabled = false;
            this.btnCopy.Location = new System.Drawing.Point(850, 833);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(121, 26);
            this.btnCopy.TabIndex = 22;
            this.btnCopy.Text = "复制沟通认知日志";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // cboLessonId
            // 
            this.cboLessonId.FormattingEnabled = true;
            this.cboLessonId.Location = new System.Drawing.Point(336, 205);
            this.cboLessonId.Name = "cboLessonId";
            this.cboLessonId.Size = new System.Drawing.Size(114, 20);
            this.cboLessonId.TabIndex = 27;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(291, 209);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 28;
            this.label5.Text = "课程";
            // 
            // btnSetType
            // 
            this.btnSetType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetType.Location = new System.Drawing.Point(68, 833);
            this.btnSetType.Name = "btnSetType";
            this.btnSetType.Size = new System.Drawing.Size(92, 26);
            this.btnSetType.TabIndex = 24;
            this.btnSetType.Text = "批量审核合格";
            this.btnSetType.UseVisualStyleBackColor = true;
            this.btnSetType.Click += new System.EventHandler(this.btnSetType_Click);
            // 
            // npdLeading
            // 
            this.npdLeading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.npdLeading.DecimalPlaces = 1;
            this.npdLeading.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.npdLeading.Location = new System.Drawing.Point(242, 836);
            this.npdLeading.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.npdLeading.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.npdLeading.Name = "npdLeading";
            this.npdLeading.Size = new System.Drawing.Size(48, 21);
            this.npdLeading.TabIndex = 29;
            this.npdLeading.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(183, 840);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "导出行距";
            // 
            // npdMargin
            // 
            this.npdMargin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.npdMargin.DecimalPlaces = 1;
            this.npdMargin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.npdMargin.Location = new System.Drawing.Point(355, 836);
            this.npdMargin.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.npdMargin.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.npdMargin.Name = "npdMargin";
            this.npdMargin.Size = new System.Drawing.Size(42, 21);
            this.npdMargin.TabIndex = 29;
            this.npdMargin.Value = new decimal(new int[] {
            14,
            0,
            0,
            65536});
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(296, 840);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "导出段距";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(403, 840);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 73;
            this.label12.Text = "导出字号";
            // 
            // cboExportFontLevel
            // 
            this.cboExportFontLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboExportFontLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExportFontLevel.FormattingEnabled = true;
            this.cboExportFontLevel.Items.AddRange(new object[] {
            "大",
            "中",
            "小"});
            this.cboExportFontLevel.Location = new System.Drawing.Point(462, 836);
            this.cboExportFontLevel.Name = "cboExportFontLevel";
            this.cboExportFontLevel.Size = new System.Drawing.Size(60, 20);
            this.cboExportFontLevel.TabIndex = 74;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.monthCalendar);
            this.groupBox2.Controls.Add(this.radAll);
            this.groupBox2.Controls.Add(this.radNew);
            this.groupBox2.Controls.Add(this.radQualified);
            this.groupBox2.Controls.Add(this.cboLessonId);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.radUnqualified);
            this.groupBox2.Location = new System.Drawing.Point(5, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(462, 238);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询范围";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 208);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "状态";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboTeahcer);
            this.groupBox3.Controls.Add(this.btnFindTeacher);
            this.groupBox3.Location = new System.Drawing.Point(473, 47);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(167, 53);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "根据康复师查找";
            // 
            // btnMonthExprot
            // 
            this.btnMonthExprot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMonthExprot.Location = new System.Drawing.Point(620, 833);
            this.btnMonthExprot.Name = "btnMonthExprot";
            this.btnMonthExprot.Size = new System.Drawing.Size(114, 26);
            this.btnMonthExprot.TabIndex = 24;
            this.btnMonthExprot.Text = "按月批量导出";
            this.btnMonthExprot.UseVisualStyleBackColor = true;
            this.btnMonthExprot.Click += new System.EventHandler(this.btnMonthExprot_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 70;
            this.label11.Text = "家长端推送";
            // 
            // radAll2
            // 
            this.radAll2.AutoSize = true;
            this.radAll2.Location = new System.Drawing.Point(239, 54);
            this.radAll2.Name = "radAll2";
            this.radAll2.Size = new System.Drawing.Size(47, 16);
            this.radAll2.TabIndex = 67;
            this.radAll2.Text = "全部";
            this.radAll2.UseVisualStyleBackColor = true;
            // 
            // radFamily
            // 
            this.radFamily.AutoSize = true;
            this.radFamily.Location = new System.Drawing.Point(162, 54);
            this.radFamily.Name = "radFamily";
            this.radFamily.Size = new System.Drawing.Size(71, 16);
            this.radFamily.TabIndex = 68;
            this.radFamily.Text = "家庭指导";
            this.radFamily.UseVisualStyleBackColor = true;
            // 
            // radNon
            // 
            this.radNon.AutoSize = true;
            this.radNon.Checked = true;
            this.radNon.Location = new System.Drawing.Point(88, 54);
            this.radNon.Name = "radNon";
            this.radNon.Size = new System.Drawing.Size(59, 16);
            this.radNon.TabIndex = 69;
            this.radNon.TabStop = true;
            this.radNon.Text = "不推送";
            this.radNon.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtTeacherName);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.txtRehabilitationLogId);
            this.groupBox4.Controls.Add(this.radAll2);
            this.groupBox4.Controls.Add(this.dtpLogData);
            this.groupBox4.Controls.Add(this.radFamily);
            this.groupBox4.Controls.Add(this.txtStudentName2);
            this.groupBox4.Controls.Add(this.radNon);
            this.groupBox4.Controls.Add(this.txtLogTypeName);
            this.groupBox4.Controls.Add(this.btnEdit1);
            this.groupBox4.Controls.Add(this.btnEdit2);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.btnExport);
            this.groupBox4.Controls.Add(this.btnDel);
            this.groupBox4.Location = new System.Drawing.Point(656, 13);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(695, 82);
            this.groupBox4.TabIndex = 71;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "管理日志";
            // 
            // FrmLogManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1363, 864);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cboExportFontLevel);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.npdMargin);
            this.Controls.Add(this.npdLeading);
            this.Controls.Add(this.btnWriteLog2);
            this.Controls.Add(this.btnSetType);
            this.Controls.Add(this.btnMonthExprot);
            this.Controls.Add(this.btnExportAll);
            this.Controls.Add(this.ckbSelectAll);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.dgvLogList);
            this.Controls.Add(this.btnFindAll);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmLogManager";
            this.Text = "FrmLogManager";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdLeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMargin)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MonthCalendar monthCalendar;
        private System.Windows.Forms.ComboBox cboTeahcer;
        private System.Windows.Forms.Button btnFindTeacher;
        private System.Windows.Forms.Button btnFindStudent;
        private System.Windows.Forms.RadioButton radAll;
        private System.Windows.Forms.RadioButton radNew;
        private System.Windows.Forms.RadioButton radQualified;
        private System.Windows.Forms.RadioButton radUnqualified;
        private System.Windows.Forms.Button btnAddStudent;
        private System.Windows.Forms.TextBox txtStudentId;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.Button btnFindAll;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvLogList;
        private System.Windows.Forms.TextBox txtRehabilitationLogId;
        private System.Windows.Forms.DateTimePicker dtpLogData;
        private System.Windows.Forms.TextBox txtStudentName2;
        private System.Windows.Forms.TextBox txtTeacherName;
        private System.Windows.Forms.TextBox txtLogTypeName;
        private System.Windows.Forms.Button btnEdit1;
        private System.Windows.Forms.Button btnEdit2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.CheckBox ckbSelectAll;
        private System.Windows.Forms.Button btnExportAll;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnFindGoal;
        private System.Windows.Forms.Button btnFindContent;
        private System.Windows.Forms.Button btnWriteLog2;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.ComboBox cboLessonId;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSetType;
        private System.Windows.Forms.NumericUpDown npdLeading;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown npdMargin;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboExportFontLevel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnMonthExprot;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckId;
        private System.Windows.Forms.DataGridViewTextBoxColumn RehabilitationLogId;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoggingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentalEndTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoggingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogCheckName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogCheckDate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton radAll2;
        private System.Windows.Forms.RadioButton radFamily;
        private System.Windows.Forms.RadioButton radNon;
        private System.Windows.Forms.GroupBox groupBox4;
    }
}
