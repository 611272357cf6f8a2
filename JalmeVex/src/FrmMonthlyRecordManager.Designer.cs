namespace JalmeVex
{
    partial class FrmMonthlyRecordManager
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMonthlyRecordManager));
            this.dgvMonthlyRecord = new System.Windows.Forms.DataGridView();
            this.CheckId = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MonthlyRecordId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeacherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MonthlyRecordDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogCheckName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogCheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddStudent = new System.Windows.Forms.Button();
            this.npdMonth = new System.Windows.Forms.NumericUpDown();
            this.npdYear = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFindMonth = new System.Windows.Forms.Button();
            this.btnFindStuend = new System.Windows.Forms.Button();
            this.npdYear2 = new System.Windows.Forms.NumericUpDown();
            this.txtStudentId = new System.Windows.Forms.TextBox();
            this.rtxMonthlyRecord = new System.Windows.Forms.RichTextBox();
            this.btnDel = new System.Windows.Forms.Button();
            this.radAuto = new System.Windows.Forms.RadioButton();
            this.rad0 = new System.Windows.Forms.RadioButton();
            this.rad1 = new System.Windows.Forms.RadioButton();
            this.txtMonthlyRecordId = new System.Windows.Forms.TextBox();
            this.btnSetType = new System.Windows.Forms.Button();
            this.btnExportAll = new System.Windows.Forms.Button();
            this.ckbSelectAll = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.npdMargin = new System.Windows.Forms.NumericUpDown();
            this.npdLeading = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.cboExportFontLevel = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthlyRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdLeading)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMonthlyRecord
            // 
            this.dgvMonthlyRecord.AllowUserToAddRows = false;
            this.dgvMonthlyRecord.AllowUserToDeleteRows = false;
            this.dgvMonthlyRecord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvMonthlyRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonthlyRecord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckId,
            this.MonthlyRecordId,
            this.StudentName,
            this.TeacherName,
            this.MonthlyRecordDate,
            this.LogCheckName,
            this.LogTypeName,
            this.LogCheckDate});
            this.dgvMonthlyRecord.Location = new System.Drawing.Point(12, 157);
            this.dgvMonthlyRecord.Name = "dgvMonthlyRecord";
            this.dgvMonthlyRecord.RowTemplate.Height = 23;
            this.dgvMonthlyRecord.Size = new System.Drawing.Size(591, 694);
            this.dgvMonthlyRecord.TabIndex = 79;
            this.dgvMonthlyRecord.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMonthlyRecord_CellClick);
            // 
            // CheckId
            // 
            this.CheckId.DataPropertyName = "CheckId";
            this.CheckId.HeaderText = "选择";
            this.CheckId.Name = "CheckId";
            this.CheckId.Width = 70;
            // 
            // MonthlyRecordId
            // 
            this.MonthlyRecordId.DataPropertyName = "MonthlyRecordId";
            this.MonthlyRecordId.HeaderText = "ID";
            this.MonthlyRecordId.Name = "MonthlyRecordId";
            this.MonthlyRecordId.Visible = false;
            this.MonthlyRecordId.Width = 70;
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "儿童姓名";
            this.StudentName.Name = "StudentName";
            this.StudentName.Width = 80;
            // 
            // TeacherName
            // 
            this.TeacherName.DataPropertyName = "TeacherName";
            this.TeacherName.HeaderText = "书写人";
            this.TeacherName.Name = "TeacherName";
            this.TeacherName.Width = 80;
            // 
            // MonthlyRecordDate
            // 
            this.MonthlyRecordDate.DataPropertyName = "MonthlyRecordDate";
            dataGridViewCellStyle1.Format = "yyyy年MM月";
            this.MonthlyRecordDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.MonthlyRecordDate.HeaderText = "记录时间";
            this.MonthlyRecordDate.Name = "MonthlyRecordDate";
            // 
            // LogCheckName
            // 
            this.LogCheckName.DataPropertyName = "LogCheckName";
            this.LogCheckName.HeaderText = "审核人";
            this.LogCheckName.Name = "LogCheckName";
            // 
            // LogTypeName
            // 
            this.LogTypeName.DataPropertyName = "LogTypeName";
            this.LogTypeName.HeaderText = "状态";
            this.LogTypeName.Name = "LogTypeName";
            // 
            // LogCheckDate
            // 
            this.LogCheckDate.DataPropertyName = "LogCheckDate";
            dataGridViewCellStyle2.Format = "d";
            this.LogCheckDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.LogCheckDate.HeaderText = "审核时间";
            this.LogCheckDate.Name = "LogCheckDate";
            // 
            // btnAddStudent
            // 
            this.btnAddStudent.Location = new System.Drawing.Point(158, 51);
            this.btnAddStudent.Name = "btnAddStudent";
            this.btnAddStudent.Size = new System.Drawing.Size(104, 23);
            this.btnAddStudent.TabIndex = 87;
            this.btnAddStudent.Text = "查看儿童列表";
            this.btnAddStudent.UseVisualStyleBackColor = true;
            this.btnAddStudent.Click += new System.EventHandler(this.btnAddStudent_Click);
            // 
            // npdMonth
            // 
            this.npdMonth.Location = new System.Drawing.Point(184, 17);
            this.npdMonth.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.npdMonth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.npdMonth.Name = "npdMonth";
            this.npdMonth.Size = new System.Drawing.Size(42, 21);
            this.npdMonth.TabIndex = 85;
            this.npdMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // npdYear
            // 
            this.npdYear.Location = new System.Drawing.Point(85, 17);
            this.npdYear.Name = "npdYear";
            this.npdYear.Size = new System.Drawing.Size(67, 21);
            this.npdYear.TabIndex = 86;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(241, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 82;
            this.label4.Text = "月";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(156, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 83;
            this.label3.Text = "年";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 84;
            this.label2.Text = "记录时间：";
            // 
            // txtStudentName
            // 
            this.txtStudentName.Enabled = false;
            this.txtStudentName.Location = new System.Drawing.Point(77, 51);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.Size = new System.Drawing.Size(75, 21);
            this.txtStudentName.TabIndex = 81;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 80;
            this.label1.Text = "儿童姓名：";
            // 
            // btnFindMonth
            // 
            this.btnFindMonth.Location = new System.Drawing.Point(264, 15);
            this.btnFindMonth.Name = "btnFindMonth";
            this.btnFindMonth.Size = new System.Drawing.Size(104, 24);
            this.btnFindMonth.TabIndex = 88;
            this.btnFindMonth.Text = "按月份查找";
            this.btnFindMonth.UseVisualStyleBackColor = true;
            this.btnFindMonth.Click += new System.EventHandler(this.btnFindMonth_Click);
            // 
            // btnFindStuend
            // 
            this.btnFindStuend.Enabled = false;
            this.btnFindStuend.Location = new System.Drawing.Point(341, 50);
            this.btnFindStuend.Name = "btnFindStuend";
            this.btnFindStuend.Size = new System.Drawing.Size(104, 24);
            this.btnFindStuend.TabIndex = 88;
            this.btnFindStuend.Text = "按年查找儿童";
            this.btnFindStuend.UseVisualStyleBackColor = true;
            this.btnFindStuend.Click += new System.EventHandler(this.btnFindStuend_Click);
            // 
            // npdYear2
            // 
            this.npdYear2.Location = new System.Drawing.Point(268, 53);
            this.npdYear2.Name = "npdYear2";
            this.npdYear2.Size = new System.Drawing.Size(67, 21);
            this.npdYear2.TabIndex = 86;
            // 
            // txtStudentId
            // 
            this.txtStudentId.Location = new System.Drawing.Point(413, 17);
            this.txtStudentId.Name = "txtStudentId";
            this.txtStudentId.Size = new System.Drawing.Size(100, 21);
            this.txtStudentId.TabIndex = 89;
            this.txtStudentId.Visible = false;
            this.txtStudentId.TextChanged += new System.EventHandler(this.txtStudentId_TextChanged);
            // 
            // rtxMonthlyRecord
            // 
            this.rtxMonthlyRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxMonthlyRecord.Location = new System.Drawing.Point(609, 55);
            this.rtxMonthlyRecord.Name = "rtxMonthlyRecord";
            this.rtxMonthlyRecord.Size = new System.Drawing.Size(719, 796);
            this.rtxMonthlyRecord.TabIndex = 90;
            this.rtxMonthlyRecord.Text = "";
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(1125, 15);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(84, 30);
            this.btnDel.TabIndex = 91;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // radAuto
            // 
            this.radAuto.AutoSize = true;
            this.radAuto.Checked = true;
            this.radAuto.Location = new System.Drawing.Point(8, 90);
            this.radAuto.Name = "radAuto";
            this.radAuto.Size = new System.Drawing.Size(95, 16);
            this.radAuto.TabIndex = 92;
            this.radAuto.TabStop = true;
            this.radAuto.Text = "自动预览格式";
            this.radAuto.UseVisualStyleBackColor = true;
            // 
            // rad0
            // 
            this.rad0.AutoSize = true;
            this.rad0.Location = new System.Drawing.Point(109, 90);
            this.rad0.Name = "rad0";
            this.rad0.Size = new System.Drawing.Size(71, 16);
            this.rad0.TabIndex = 92;
            this.rad0.Text = "智力格式";
            this.rad0.UseVisualStyleBackColor = true;
            // 
            // rad1
            // 
            this.rad1.AutoSize = true;
            this.rad1.Location = new System.Drawing.Point(180, 90);
            this.rad1.Name = "rad1";
            this.rad1.Size = new System.Drawing.Size(83, 16);
            this.rad1.TabIndex = 92;
            this.rad1.Text = "孤独症格式";
            this.rad1.UseVisualStyleBackColor = true;
            // 
            // txtMonthlyRecordId
            // 
            this.txtMonthlyRecordId.Enabled = false;
            this.txtMonthlyRecordId.Location = new System.Drawing.Point(989, 18);
            this.txtMonthlyRecordId.Name = "txtMonthlyRecordId";
            this.txtMonthlyRecordId.Size = new System.Drawing.Size(81, 21);
            this.txtMonthlyRecordId.TabIndex = 93;
            this.txtMonthlyRecordId.TextChanged += new System.EventHandler(this.txtMonthlyRecordId_TextChanged);
            // 
            // btnSetType
            // 
            this.btnSetType.Location = new System.Drawing.Point(66, 118);
            this.btnSetType.Name = "btnSetType";
            this.btnSetType.Size = new System.Drawing.Size(95, 32);
            this.btnSetType.TabIndex = 96;
            this.btnSetType.Text = "批量审核合格";
            this.btnSetType.UseVisualStyleBackColor = true;
            this.btnSetType.Click += new System.EventHandler(this.btnSetType_Click);
            // 
            // btnExportAll
            // 
            this.btnExportAll.Location = new System.Drawing.Point(215, 118);
            this.btnExportAll.Name = "btnExportAll";
            this.btnExportAll.Size = new System.Drawing.Size(104, 33);
            this.btnExportAll.TabIndex = 95;
            this.btnExportAll.Text = "批量导出";
            this.btnExportAll.UseVisualStyleBackColor = true;
            this.btnExportAll.Click += new System.EventHandler(this.btnExportAll_Click);
            // 
            // ckbSelectAll
            // 
            this.ckbSelectAll.AutoSize = true;
            this.ckbSelectAll.Checked = true;
            this.ckbSelectAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSelectAll.Location = new System.Drawing.Point(12, 126);
            this.ckbSelectAll.Name = "ckbSelectAll";
            this.ckbSelectAll.Size = new System.Drawing.Size(48, 16);
            this.ckbSelectAll.TabIndex = 94;
            this.ckbSelectAll.Text = "全选";
            this.ckbSelectAll.UseVisualStyleBackColor = true;
            this.ckbSelectAll.CheckedChanged += new System.EventHandler(this.ckbSelectAll_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(954, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 84;
            this.label5.Text = "ID：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(370, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 99;
            this.label7.Text = "导出段距";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(262, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 100;
            this.label6.Text = "导出行距";
            // 
            // npdMargin
            // 
            this.npdMargin.DecimalPlaces = 1;
            this.npdMargin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.npdMargin.Location = new System.Drawing.Point(429, 88);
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
            this.npdMargin.TabIndex = 97;
            this.npdMargin.Value = new decimal(new int[] {
            14,
            0,
            0,
            65536});
            // 
            // npdLeading
            // 
            this.npdLeading.DecimalPlaces = 1;
            this.npdLeading.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.npdLeading.Location = new System.Drawing.Point(316, 88);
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
            this.npdLeading.TabIndex = 98;
            this.npdLeading.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(477, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 101;
            this.label8.Text = "导出字号";
            // 
            // cboExportFontLevel
            // 
            this.cboExportFontLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExportFontLevel.FormattingEnabled = true;
            this.cboExportFontLevel.Items.AddRange(new object[] {
            "大",
            "中",
            "小"});
            this.cboExportFontLevel.Location = new System.Drawing.Point(536, 88);
            this.cboExportFontLevel.Name = "cboExportFontLevel";
            this.cboExportFontLevel.Size = new System.Drawing.Size(49, 20);
            this.cboExportFontLevel.TabIndex = 102;
            // 
            // FrmMonthlyRecordManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1328, 863);
            this.Controls.Add(this.cboExportFontLevel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.npdMargin);
            this.Controls.Add(this.npdLeading);
            this.Controls.Add(this.btnSetType);
            this.Controls.Add(this.btnExportAll);
            this.Controls.Add(this.ckbSelectAll);
            this.Controls.Add(this.txtMonthlyRecordId);
            this.Controls.Add(this.rad1);
            this.Controls.Add(this.rad0);
            this.Controls.Add(this.radAuto);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.rtxMonthlyRecord);
            this.Controls.Add(this.txtStudentId);
            this.Controls.Add(this.btnFindStuend);
            this.Controls.Add(this.btnFindMonth);
            this.Controls.Add(this.btnAddStudent);
            this.Controls.Add(this.npdMonth);
            this.Controls.Add(this.npdYear2);
            this.Controls.Add(this.npdYear);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtStudentName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvMonthlyRecord);
            this.Name = "FrmMonthlyRecordManager";
            this.Text = "FrmMonthlyRecordManager";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthlyRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdLeading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvMonthlyRecord;
        private System.Windows.Forms.Button btnAddStudent;
        private System.Windows.Forms.NumericUpDown npdMonth;
        private System.Windows.Forms.NumericUpDown npdYear;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFindMonth;
        private System.Windows.Forms.Button btnFindStuend;
        private System.Windows.Forms.NumericUpDown npdYear2;
        private System.Windows.Forms.TextBox txtStudentId;
        private System.Windows.Forms.RichTextBox rtxMonthlyRecord;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.RadioButton radAuto;
        private System.Windows.Forms.RadioButton rad0;
        private System.Windows.Forms.RadioButton rad1;
        private System.Windows.Forms.TextBox txtMonthlyRecordId;
        private System.Windows.Forms.Button btnSetType;
        private System.Windows.Forms.Button btnExportAll;
        private System.Windows.Forms.CheckBox ckbSelectAll;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown npdMargin;
        private System.Windows.Forms.NumericUpDown npdLeading;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboExportFontLevel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckId;
        private System.Windows.Forms.DataGridViewTextBoxColumn MonthlyRecordId;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeacherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MonthlyRecordDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogCheckName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogCheckDate;
    }
}
