namespace JalmeVex
{
    partial class FrmMonthOneExprot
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvStuList = new System.Windows.Forms.DataGridView();
            this.SelectID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.StudentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboLessonId = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.npdYear = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.npdMonth = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.btnMonthExprot = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.ckbAll = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.npdMargin = new System.Windows.Forms.NumericUpDown();
            this.npdLeading = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.cboExportFontLevel = new System.Windows.Forms.ComboBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStuList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdLeading)).BeginInit();
            this.SuspendLayout();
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
            this.SelectID,
            this.StudentId,
            this.StudentName,
            this.LogCount});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStuList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStuList.Location = new System.Drawing.Point(12, 51);
            this.dgvStuList.Name = "dgvStuList";
            this.dgvStuList.RowTemplate.Height = 23;
            this.dgvStuList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStuList.Size = new System.Drawing.Size(903, 734);
            this.dgvStuList.TabIndex = 65;
            this.dgvStuList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStuList_CellContentClick);
            this.dgvStuList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStuList_CellDoubleClick);
            // 
            // SelectID
            // 
            this.SelectID.DataPropertyName = "SelectID";
            this.SelectID.HeaderText = "选择";
            this.SelectID.Name = "SelectID";
            this.SelectID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SelectID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SelectID.Width = 80;
            // 
            // StudentId
            // 
            this.StudentId.DataPropertyName = "StudentId";
            this.StudentId.HeaderText = "ID";
            this.StudentId.Name = "StudentId";
            this.StudentId.Width = 50;
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "儿童姓名";
            this.StudentName.Name = "StudentName";
            this.StudentName.Width = 60;
            // 
            // LogCount
            // 
            this.LogCount.DataPropertyName = "LogCount";
            this.LogCount.HeaderText = "日志数量";
            this.LogCount.Name = "LogCount";
            // 
            // cboLessonId
            // 
            this.cboLessonId.FormattingEnabled = true;
            this.cboLessonId.Location = new System.Drawing.Point(119, 8);
            this.cboLessonId.Name = "cboLessonId";
            this.cboLessonId.Size = new System.Drawing.Size(106, 20);
            this.cboLessonId.TabIndex = 66;
            this.cboLessonId.SelectedIndexChanged += new System.EventHandler(this.cboLessonId_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(84, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 67;
            this.label5.Text = "课程";
            // 
            // npdYear
            // 
            this.npdYear.Location = new System.Drawing.Point(236, 8);
            this.npdYear.Name = "npdYear";
            this.npdYear.Size = new System.Drawing.Size(63, 21);
            this.npdYear.TabIndex = 68;
            this.npdYear.ValueChanged += new System.EventHandler(this.npdYear_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(307, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 69;
            this.label1.Text = "年";
            // 
            // npdMonth
            // 
            this.npdMonth.Location = new System.Drawing.Point(329, 8);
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
            this.npdMonth.TabIndex = 68;
            this.npdMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.npdMonth.ValueChanged += new System.EventHandler(this.npdYear_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(377, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 69;
            this.label2.Text = "月";
            // 
            // btnMonthExprot
            // 
            this.btnMonthExprot.Location = new System.Drawing.Point(692, 2);
            this.btnMonthExprot.Name = "btnMonthExprot";
            this.btnMonthExprot.Size = new System.Drawing.Size(113, 33);
            this.btnMonthExprot.TabIndex = 70;
            this.btnMonthExprot.Text = "按月批量导出";
            this.btnMonthExprot.UseVisualStyleBackColor = true;
            this.btnMonthExprot.Click += new System.EventHandler(this.btnMonthExprot_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(832, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 30);
            this.btnClose.TabIndex = 71;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ckbAll
            // 
            this.ckbAll.AutoSize = true;
            this.ckbAll.Checked = true;
            this.ckbAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbAll.Location = new System.Drawing.Point(12, 10);
            this.ckbAll.Name = "ckbAll";
            this.ckbAll.Size = new System.Drawing.Size(48, 16);
            this.ckbAll.TabIndex = 72;
            this.ckbAll.Text = "全选";
            this.ckbAll.UseVisualStyleBackColor = true;
            this.ckbAll.CheckedChanged += new System.EventHandler(this.ckbAll_CheckedChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(498, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 75;
            this.label7.Text = "段距";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(409, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 76;
            this.label6.Text = "行距";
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
            this.npdMargin.Location = new System.Drawing.Point(539, 8);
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
            this.npdMargin.Size = new System.Drawing.Size(48, 21);
            this.npdMargin.TabIndex = 73;
            this.npdMargin.Value = new decimal(new int[] {
            14,
            0,
            0,
            65536});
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
            this.npdLeading.Location = new System.Drawing.Point(444, 8);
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
            this.npdLeading.TabIndex = 74;
            this.npdLeading.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(592, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 78;
            this.label8.Text = "字号";
            // 
            // cboExportFontLevel
            // 
            this.cboExportFontLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExportFontLevel.FormattingEnabled = true;
            this.cboExportFontLevel.Items.AddRange(new object[] {
            "大",
            "中",
            "小"});
            this.cboExportFontLevel.Location = new System.Drawing.Point(627, 8);
            this.cboExportFontLevel.Name = "cboExportFontLevel";
            this.cboExportFontLevel.Size = new System.Drawing.Size(51, 20);
            this.cboExportFontLevel.TabIndex = 79;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(13, 35);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(902, 10);
            this.progressBar.TabIndex = 77;
            this.progressBar.Visible = false;
            // 
            // FrmMonthOneExprot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 792);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.cboExportFontLevel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.npdMargin);
            this.Controls.Add(this.npdLeading);
            this.Controls.Add(this.ckbAll);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnMonthExprot);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.npdMonth);
            this.Controls.Add(this.npdYear);
            this.Controls.Add(this.cboLessonId);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dgvStuList);
            this.Name = "FrmMonthOneExprot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "按月批量导出个训日志";
            ((System.ComponentModel.ISupportInitialize)(this.dgvStuList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdLeading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvStuList;
        private System.Windows.Forms.ComboBox cboLessonId;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown npdYear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown npdMonth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnMonthExprot;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox ckbAll;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown npdMargin;
        private System.Windows.Forms.NumericUpDown npdLeading;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboExportFontLevel;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogCount;
    }
}
