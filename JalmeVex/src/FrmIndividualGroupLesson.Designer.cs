namespace JalmeVex
{
    partial class FrmIndividualGroupLesson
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
            this.btnFind = new System.Windows.Forms.Button();
            this.cdrMonth = new System.Windows.Forms.MonthCalendar();
            this.dgvGroupLesson = new System.Windows.Forms.DataGridView();
            this.IndividualGroupLessonId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectId = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UserDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupLessonDbTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupLessonDbName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrainingObjectives = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IndividualStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtxGroupLesson = new System.Windows.Forms.RichTextBox();
            this.btnQualified = new System.Windows.Forms.Button();
            this.btnUnqualified = new System.Windows.Forms.Button();
            this.btnBulkExport = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.radUnQualified = new System.Windows.Forms.RadioButton();
            this.radQualified = new System.Windows.Forms.RadioButton();
            this.radNew = new System.Windows.Forms.RadioButton();
            this.ckbAll = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupLesson)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(14, 96);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(109, 28);
            this.btnFind.TabIndex = 88;
            this.btnFind.Text = "按日期查找";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // cdrMonth
            // 
            this.cdrMonth.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.cdrMonth.Location = new System.Drawing.Point(153, 11);
            this.cdrMonth.MaxSelectionCount = 100;
            this.cdrMonth.Name = "cdrMonth";
            this.cdrMonth.TabIndex = 85;
            // 
            // dgvGroupLesson
            // 
            this.dgvGroupLesson.AllowUserToAddRows = false;
            this.dgvGroupLesson.AllowUserToDeleteRows = false;
            this.dgvGroupLesson.AllowUserToOrderColumns = true;
            this.dgvGroupLesson.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvGroupLesson.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroupLesson.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IndividualGroupLessonId,
            this.SelectId,
            this.UserDate,
            this.GroupLessonDbTypeName,
            this.GroupLessonDbName,
            this.TrainingObjectives,
            this.IndividualStateName});
            this.dgvGroupLesson.Location = new System.Drawing.Point(12, 203);
            this.dgvGroupLesson.Name = "dgvGroupLesson";
            this.dgvGroupLesson.RowTemplate.Height = 23;
            this.dgvGroupLesson.Size = new System.Drawing.Size(585, 517);
            this.dgvGroupLesson.TabIndex = 84;
            this.dgvGroupLesson.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroupLesson_CellClick);
            this.dgvGroupLesson.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGroupLesson_ColumnHeaderMouseClick);
            // 
            // IndividualGroupLessonId
            // 
            this.IndividualGroupLessonId.DataPropertyName = "IndividualGroupLessonId";
            this.IndividualGroupLessonId.HeaderText = "ID";
            this.IndividualGroupLessonId.Name = "IndividualGroupLessonId";
            this.IndividualGroupLessonId.Visible = false;
            // 
            // SelectId
            // 
            this.SelectId.DataPropertyName = "SelectId";
            this.SelectId.FalseValue = "0";
            this.SelectId.HeaderText = "选择";
            this.SelectId.IndeterminateValue = "-1";
            this.SelectId.Name = "SelectId";
            this.SelectId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SelectId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SelectId.TrueValue = "1";
            this.SelectId.Width = 60;
            // 
            // UserDate
            // 
            this.UserDate.DataPropertyName = "UserDate";
            dataGridViewCellStyle1.Format = "d";
            this.UserDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.UserDate.HeaderText = "上课时间";
            this.UserDate.Name = "UserDate";
            this.UserDate.Width = 80;
            // 
            // GroupLessonDbTypeName
            // 
            this.GroupLessonDbTypeName.DataPropertyName = "GroupLessonDbTypeName";
            this.GroupLessonDbTypeName.HeaderText = "领域";
            this.GroupLessonDbTypeName.Name = "GroupLessonDbTypeName";
            this.GroupLessonDbTypeName.Width = 55;
            // 
            // GroupLessonDbName
            // 
            this.GroupLessonDbName.DataPropertyName = "GroupLessonDbName";
            this.GroupLessonDbName.HeaderText = "课程名称";
            this.GroupLessonDbName.Name = "GroupLessonDbName";
            // 
            // TrainingObjectives
            // 
            this.TrainingObjectives.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TrainingObjectives.DataPropertyName = "TrainingObjectives";
            this.TrainingObjectives.HeaderText = "目标";
            this.TrainingObjectives.Name = "TrainingObjectives";
            // 
            // IndividualStateName
            // 
            this.IndividualStateName.DataPropertyName = "IndividualStateName";
            this.IndividualStateName.HeaderText = "状态";
            this.IndividualStateName.Name = "IndividualStateName";
            this.IndividualStateName.Width = 70;
            // 
            // rtxGroupLesson
            // 
            this.rtxGroupLesson.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxGroupLesson.Location = new System.Drawing.Point(604, 12);
            this.rtxGroupLesson.Name = "rtxGroupLesson";
            this.rtxGroupLesson.Size = new System.Drawing.Size(568, 737);
            this.rtxGroupLesson.TabIndex = 86;
            this.rtxGroupLesson.Text = "";
            // 
            // btnQualified
            // 
            this.btnQualified.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQualified.Location = new System.Drawing.Point(14, 726);
            this.btnQualified.Name = "btnQualified";
            this.btnQualified.Size = new System.Drawing.Size(94, 31);
            this.btnQualified.TabIndex = 91;
            this.btnQualified.Text = "批量审核合格";
            this.btnQualified.UseVisualStyleBackColor = true;
            this.btnQualified.Click += new System.EventHandler(this.btnQualified_Click);
            // 
            // btnUnqualified
            // 
            this.btnUnqualified.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUnqualified.Location = new System.Drawing.Point(124, 726);
            this.btnUnqualified.Name = "btnUnqualified";
            this.btnUnqualified.Size = new System.Drawing.Size(110, 31);
            this.btnUnqualified.TabIndex = 91;
            this.btnUnqualified.Text = "批量审核不合格";
            this.btnUnqualified.UseVisualStyleBackColor = true;
            this.btnUnqualified.Click += new System.EventHandler(this.btnUnqualified_Click);
            // 
            // btnBulkExport
            // 
            this.btnBulkExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBulkExport.Location = new System.Drawing.Point(249, 726);
            this.btnBulkExport.Name = "btnBulkExport";
            this.btnBulkExport.Size = new System.Drawing.Size(110, 31);
            this.btnBulkExport.TabIndex = 91;
            this.btnBulkExport.Text = "批量导出";
            this.btnBulkExport.UseVisualStyleBackColor = true;
            this.btnBulkExport.Click += new System.EventHandler(this.btnBulkExport_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radAll);
            this.groupBox1.Controls.Add(this.radUnQualified);
            this.groupBox1.Controls.Add(this.radQualified);
            this.groupBox1.Controls.Add(this.radNew);
            this.groupBox1.Location = new System.Drawing.Point(14, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(129, 78);
            this.groupBox1.TabIndex = 92;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "状态";
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Location = new System.Drawing.Point(73, 46);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(47, 16);
            this.radAll.TabIndex = 0;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = true;
            // 
            // radUnQualified
            // 
            this.radUnQualified.AutoSize = true;
            this.radUnQualified.Location = new System.Drawing.Point(7, 46);
            this.radUnQualified.Name = "radUnQualified";
            this.radUnQualified.Size = new System.Drawing.Size(59, 16);
            this.radUnQualified.TabIndex = 0;
            this.radUnQualified.Text = "不合格";
            this.radUnQualified.UseVisualStyleBackColor = true;
            // 
            // radQualified
            // 
            this.radQualified.AutoSize = true;
            this.radQualified.Location = new System.Drawing.Point(73, 21);
            this.radQualified.Name = "radQualified";
            this.radQualified.Size = new System.Drawing.Size(47, 16);
            this.radQualified.TabIndex = 0;
            this.radQualified.Text = "合格";
            this.radQualified.UseVisualStyleBackColor = true;
            // 
            // radNew
            // 
            this.radNew.AutoSize = true;
            this.radNew.Checked = true;
            this.radNew.Location = new System.Drawing.Point(7, 21);
            this.radNew.Name = "radNew";
            this.radNew.Size = new System.Drawing.Size(47, 16);
            this.radNew.TabIndex = 0;
            this.radNew.TabStop = true;
            this.radNew.Text = "新建";
            this.radNew.UseVisualStyleBackColor = true;
            // 
            // ckbAll
            // 
            this.ckbAll.AutoSize = true;
            this.ckbAll.Location = new System.Drawing.Point(60, 163);
            this.ckbAll.Name = "ckbAll";
            this.ckbAll.Size = new System.Drawing.Size(48, 16);
            this.ckbAll.TabIndex = 93;
            this.ckbAll.Text = "全选";
            this.ckbAll.UseVisualStyleBackColor = true;
            this.ckbAll.CheckedChanged += new System.EventHandler(this.ckbAll_CheckedChanged);
            // 
            // FrmIndividualGroupLesson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.ckbAll);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnBulkExport);
            this.Controls.Add(this.btnUnqualified);
            this.Controls.Add(this.btnQualified);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.cdrMonth);
            this.Controls.Add(this.dgvGroupLesson);
            this.Controls.Add(this.rtxGroupLesson);
            this.Name = "FrmIndividualGroupLesson";
            this.Text = "FrmIndividualGroupLesson";
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupLesson)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.MonthCalendar cdrMonth;
        private System.Windows.Forms.DataGridView dgvGroupLesson;
        private System.Windows.Forms.RichTextBox rtxGroupLesson;
        private System.Windows.Forms.Button btnQualified;
        private System.Windows.Forms.Button btnUnqualified;
        private System.Windows.Forms.Button btnBulkExport;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radAll;
        private System.Windows.Forms.RadioButton radUnQualified;
        private System.Windows.Forms.RadioButton radQualified;
        private System.Windows.Forms.RadioButton radNew;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndividualGroupLessonId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectId;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupLessonDbTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupLessonDbName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrainingObjectives;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndividualStateName;
        private System.Windows.Forms.CheckBox ckbAll;
    }
}
