namespace JalmeVex
{
    partial class FrmExpectedCosts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExpectedCosts));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpDate = new System.Windows.Forms.GroupBox();
            this.dgvDate = new System.Windows.Forms.DataGridView();
            this.cdrFind = new System.Windows.Forms.MonthCalendar();
            this.btnOverStudent = new System.Windows.Forms.Button();
            this.btnFindDate = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.npdLessonNum = new System.Windows.Forms.NumericUpDown();
            this.dgvNum = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFindNum = new System.Windows.Forms.Button();
            this.StudentName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonUse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonSurplus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceExpenses = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDate)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npdLessonNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNum)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDate
            // 
            this.grpDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpDate.Controls.Add(this.dgvDate);
            this.grpDate.Controls.Add(this.cdrFind);
            this.grpDate.Controls.Add(this.btnOverStudent);
            this.grpDate.Controls.Add(this.btnFindDate);
            this.grpDate.Location = new System.Drawing.Point(13, 13);
            this.grpDate.Name = "grpDate";
            this.grpDate.Size = new System.Drawing.Size(479, 736);
            this.grpDate.TabIndex = 0;
            this.grpDate.TabStop = false;
            this.grpDate.Text = "费用到期查询";
            // 
            // dgvDate
            // 
            this.dgvDate.AllowUserToAddRows = false;
            this.dgvDate.AllowUserToDeleteRows = false;
            this.dgvDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvDate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StudentName1,
            this.EditEndDate,
            this.LessonName1});
            this.dgvDate.Location = new System.Drawing.Point(7, 266);
            this.dgvDate.Name = "dgvDate";
            this.dgvDate.ReadOnly = true;
            this.dgvDate.RowTemplate.Height = 23;
            this.dgvDate.Size = new System.Drawing.Size(466, 464);
            this.dgvDate.TabIndex = 1;
            // 
            // cdrFind
            // 
            this.cdrFind.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.cdrFind.Location = new System.Drawing.Point(5, 26);
            this.cdrFind.MaxSelectionCount = 40;
            this.cdrFind.Name = "cdrFind";
            this.cdrFind.TabIndex = 0;
            // 
            // btnOverStudent
            // 
            this.btnOverStudent.Image = ((System.Drawing.Image)(resources.GetObject("btnOverStudent.Image")));
            this.btnOverStudent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOverStudent.Location = new System.Drawing.Point(225, 218);
            this.btnOverStudent.Name = "btnOverStudent";
            this.btnOverStudent.Size = new System.Drawing.Size(224, 37);
            this.btnOverStudent.TabIndex = 0;
            this.btnOverStudent.Text = "查看课表中，到期、0课时儿童";
            this.btnOverStudent.UseVisualStyleBackColor = true;
            this.btnOverStudent.Click += new System.EventHandler(this.btnOverStudent_Click);
            // 
            // btnFindDate
            // 
            this.btnFindDate.Image = ((System.Drawing.Image)(resources.GetObject("btnFindDate.Image")));
            this.btnFindDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindDate.Location = new System.Drawing.Point(7, 218);
            this.btnFindDate.Name = "btnFindDate";
            this.btnFindDate.Size = new System.Drawing.Size(185, 37);
            this.btnFindDate.TabIndex = 0;
            this.btnFindDate.Text = "查看上边日期内到期";
            this.btnFindDate.UseVisualStyleBackColor = true;
            this.btnFindDate.Click += new System.EventHandler(this.btnFindDate_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.npdLessonNum);
            this.groupBox1.Controls.Add(this.dgvNum);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnFindNum);
            this.groupBox1.Location = new System.Drawing.Point(498, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(678, 736);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "剩余课时查询";
            // 
            // npdLessonNum
            // 
            this.npdLessonNum.Location = new System.Drawing.Point(205, 30);
            this.npdLessonNum.Name = "npdLessonNum";
            this.npdLessonNum.Size = new System.Drawing.Size(120, 21);
            this.npdLessonNum.TabIndex = 5;
            this.npdLessonNum.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // dgvNum
            // 
            this.dgvNum.AllowUserToAddRows = false;
            this.dgvNum.AllowUserToDeleteRows = false;
            this.dgvNum.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvNum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNum.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StudentName,
            this.LessonName,
            this.LessonTotal,
            this.LessonUse,
            this.LessonSurplus,
            this.BalanceExpenses});
            this.dgvNum.Location = new System.Drawing.Point(6, 63);
            this.dgvNum.Name = "dgvNum";
            this.dgvNum.ReadOnly = true;
            this.dgvNum.RowTemplate.Height = 23;
            this.dgvNum.Size = new System.Drawing.Size(666, 667);
            this.dgvNum.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(133, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "课时小于：";
            // 
            // btnFindNum
            // 
            this.btnFindNum.Image = ((System.Drawing.Image)(resources.GetObject("btnFindNum.Image")));
            this.btnFindNum.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindNum.Location = new System.Drawing.Point(19, 20);
            this.btnFindNum.Name = "btnFindNum";
            this.btnFindNum.Size = new System.Drawing.Size(103, 37);
            this.btnFindNum.TabIndex = 0;
            this.btnFindNum.Text = "查看";
            this.btnFindNum.UseVisualStyleBackColor = true;
            this.btnFindNum.Click += new System.EventHandler(this.btnFindNum_Click);
            // 
            // StudentName1
            // 
            this.StudentName1.DataPropertyName = "StudentName";
            this.StudentName1.HeaderText = "儿童姓名";
            this.StudentName1.Name = "StudentName1";
            this.StudentName1.ReadOnly = true;
            // 
            // EditEndDate
            // 
            this.EditEndDate.DataPropertyName = "EditEndDate";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.EditEndDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.EditEndDate.HeaderText = "到期时间";
            this.EditEndDate.Name = "EditEndDate";
            this.EditEndDate.ReadOnly = true;
            // 
            // LessonName1
            // 
            this.LessonName1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LessonName1.DataPropertyName = "LessonName";
            this.LessonName1.HeaderText = "课程名称";
            this.LessonName1.Name = "LessonName1";
            this.LessonName1.ReadOnly = true;
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "儿童姓名";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            // 
            // LessonName
            // 
            this.LessonName.DataPropertyName = "LessonName";
            this.LessonName.HeaderText = "课程名称";
            this.LessonName.Name = "LessonName";
            this.LessonName.ReadOnly = true;
            // 
            // LessonTotal
            // 
            this.LessonTotal.DataPropertyName = "LessonTotal";
            this.LessonTotal.HeaderText = "课时总数";
            this.LessonTotal.Name = "LessonTotal";
            this.LessonTotal.ReadOnly = true;
            // 
            // LessonUse
            // 
            this.LessonUse.DataPropertyName = "LessonUse";
            this.LessonUse.HeaderText = "已使用";
            this.LessonUse.Name = "LessonUse";
            this.LessonUse.ReadOnly = true;
            // 
            // LessonSurplus
            // 
            this.LessonSurplus.DataPropertyName = "LessonSurplus";
            this.LessonSurplus.HeaderText = "剩余课时数";
            this.LessonSurplus.Name = "LessonSurplus";
            this.LessonSurplus.ReadOnly = true;
            // 
            // BalanceExpenses
            // 
            this.BalanceExpenses.DataPropertyName = "BalanceExpenses";
            this.BalanceExpenses.HeaderText = "剩余费用";
            this.BalanceExpenses.Name = "BalanceExpenses";
            this.BalanceExpenses.ReadOnly = true;
            // 
            // FrmExpectedCosts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1188, 761);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpDate);
            this.Name = "FrmExpectedCosts";
            this.Text = "费用到期查询";
            this.grpDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDate)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npdLessonNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNum)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpDate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MonthCalendar cdrFind;
        private System.Windows.Forms.Button btnFindDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFindNum;
        private System.Windows.Forms.DataGridView dgvDate;
        private System.Windows.Forms.DataGridView dgvNum;
        private System.Windows.Forms.NumericUpDown npdLessonNum;
        private System.Windows.Forms.Button btnOverStudent;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn EditEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonSurplus;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceExpenses;
    }
}
