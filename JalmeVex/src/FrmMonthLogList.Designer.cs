namespace JalmeVex
{
    partial class FrmMonthLogList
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMonthLogList));
            this.dgvStuList = new System.Windows.Forms.DataGridView();
            this.txtQueryName = new System.Windows.Forms.TextBox();
            this.btnQueryStudent = new System.Windows.Forms.Button();
            this.dgvLogAndCall = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.npdMonth = new System.Windows.Forms.NumericUpDown();
            this.npdYear = new System.Windows.Forms.NumericUpDown();
            this.StudentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDel = new System.Windows.Forms.Label();
            this.LoggingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LanLog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SiLog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStuList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogAndCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvStuList
            // 
            this.dgvStuList.AllowUserToAddRows = false;
            this.dgvStuList.AllowUserToDeleteRows = false;
            this.dgvStuList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvStuList.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvStuList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StudentId,
            this.StudentName});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStuList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStuList.Location = new System.Drawing.Point(1, 66);
            this.dgvStuList.Name = "dgvStuList";
            this.dgvStuList.ReadOnly = true;
            this.dgvStuList.RowTemplate.Height = 23;
            this.dgvStuList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStuList.Size = new System.Drawing.Size(175, 719);
            this.dgvStuList.TabIndex = 65;
            this.dgvStuList.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStuList_CellMouseClick);
            // 
            // txtQueryName
            // 
            this.txtQueryName.BackColor = System.Drawing.SystemColors.Window;
            this.txtQueryName.Location = new System.Drawing.Point(12, 7);
            this.txtQueryName.MaxLength = 10;
            this.txtQueryName.Name = "txtQueryName";
            this.txtQueryName.Size = new System.Drawing.Size(112, 21);
            this.txtQueryName.TabIndex = 64;
            // 
            // btnQueryStudent
            // 
            this.btnQueryStudent.Image = ((System.Drawing.Image)(resources.GetObject("btnQueryStudent.Image")));
            this.btnQueryStudent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQueryStudent.Location = new System.Drawing.Point(12, 34);
            this.btnQueryStudent.Name = "btnQueryStudent";
            this.btnQueryStudent.Size = new System.Drawing.Size(112, 26);
            this.btnQueryStudent.TabIndex = 63;
            this.btnQueryStudent.Tag = "jscx";
            this.btnQueryStudent.Text = "姓名查询 ";
            this.btnQueryStudent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQueryStudent.UseVisualStyleBackColor = true;
            this.btnQueryStudent.Click += new System.EventHandler(this.btnQueryStudent_Click);
            // 
            // dgvLogAndCall
            // 
            this.dgvLogAndCall.AllowUserToAddRows = false;
            this.dgvLogAndCall.AllowUserToDeleteRows = false;
            this.dgvLogAndCall.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLogAndCall.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLogAndCall.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LoggingDate,
            this.LanLog,
            this.SiLog,
            this.LessonCount});
            this.dgvLogAndCall.Location = new System.Drawing.Point(182, 34);
            this.dgvLogAndCall.Name = "dgvLogAndCall";
            this.dgvLogAndCall.ReadOnly = true;
            this.dgvLogAndCall.RowTemplate.Height = 23;
            this.dgvLogAndCall.Size = new System.Drawing.Size(1123, 751);
            this.dgvLogAndCall.TabIndex = 66;
            this.dgvLogAndCall.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLogAndCall_CellDoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(321, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 72;
            this.label2.Text = "月";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(251, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 73;
            this.label1.Text = "年";
            // 
            // npdMonth
            // 
            this.npdMonth.Location = new System.Drawing.Point(274, 6);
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
            this.npdMonth.Size = new System.Drawing.Size(41, 21);
            this.npdMonth.TabIndex = 70;
            this.npdMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.npdMonth.ValueChanged += new System.EventHandler(this.npdYear_ValueChanged);
            // 
            // npdYear
            // 
            this.npdYear.Location = new System.Drawing.Point(182, 6);
            this.npdYear.Name = "npdYear";
            this.npdYear.Size = new System.Drawing.Size(63, 21);
            this.npdYear.TabIndex = 71;
            this.npdYear.ValueChanged += new System.EventHandler(this.npdYear_ValueChanged);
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
            // lblDel
            // 
            this.lblDel.AutoSize = true;
            this.lblDel.Location = new System.Drawing.Point(361, 10);
            this.lblDel.Name = "lblDel";
            this.lblDel.Size = new System.Drawing.Size(137, 12);
            this.lblDel.TabIndex = 74;
            this.lblDel.Text = "双击单元格，则删除日志";
            // 
            // LoggingDate
            // 
            this.LoggingDate.DataPropertyName = "LoggingDate";
            this.LoggingDate.HeaderText = "日期";
            this.LoggingDate.Name = "LoggingDate";
            this.LoggingDate.ReadOnly = true;
            // 
            // LanLog
            // 
            this.LanLog.DataPropertyName = "LanLog";
            this.LanLog.HeaderText = "沟通认知日志";
            this.LanLog.Name = "LanLog";
            this.LanLog.ReadOnly = true;
            // 
            // SiLog
            // 
            this.SiLog.DataPropertyName = "SiLog";
            this.SiLog.HeaderText = "感统运动日志";
            this.SiLog.Name = "SiLog";
            this.SiLog.ReadOnly = true;
            // 
            // LessonCount
            // 
            this.LessonCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LessonCount.DataPropertyName = "LessonCount";
            this.LessonCount.HeaderText = "上课列表";
            this.LessonCount.Name = "LessonCount";
            this.LessonCount.ReadOnly = true;
            // 
            // FrmMonthLogList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1310, 792);
            this.Controls.Add(this.lblDel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.npdMonth);
            this.Controls.Add(this.npdYear);
            this.Controls.Add(this.dgvLogAndCall);
            this.Controls.Add(this.dgvStuList);
            this.Controls.Add(this.txtQueryName);
            this.Controls.Add(this.btnQueryStudent);
            this.Name = "FrmMonthLogList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "日志月统计";
            ((System.ComponentModel.ISupportInitialize)(this.dgvStuList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogAndCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridView dgvStuList;
        private System.Windows.Forms.TextBox txtQueryName;
        private System.Windows.Forms.Button btnQueryStudent;
        private System.Windows.Forms.DataGridView dgvLogAndCall;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown npdMonth;
        private System.Windows.Forms.NumericUpDown npdYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.Label lblDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoggingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn LanLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn SiLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonCount;
    }
}
