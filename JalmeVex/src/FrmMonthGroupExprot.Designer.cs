namespace JalmeVex
{
    partial class FrmMonthGroupExprot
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
            this.dgvStuList = new System.Windows.Forms.DataGridView();
            this.SelectID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.StudentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.npdYear = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.npdMonth = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.btnMonthExprot = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.ckbAll = new System.Windows.Forms.CheckBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStuList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMonth)).BeginInit();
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
            this.dgvStuList.Size = new System.Drawing.Size(499, 734);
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
            // npdYear
            // 
            this.npdYear.Location = new System.Drawing.Point(89, 8);
            this.npdYear.Name = "npdYear";
            this.npdYear.Size = new System.Drawing.Size(63, 21);
            this.npdYear.TabIndex = 68;
            this.npdYear.ValueChanged += new System.EventHandler(this.npdYear_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(160, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 69;
            this.label1.Text = "年";
            // 
            // npdMonth
            // 
            this.npdMonth.Location = new System.Drawing.Point(182, 8);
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
            this.label2.Location = new System.Drawing.Point(230, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 69;
            this.label2.Text = "月";
            // 
            // btnMonthExprot
            // 
            this.btnMonthExprot.Location = new System.Drawing.Point(253, 1);
            this.btnMonthExprot.Name = "btnMonthExprot";
            this.btnMonthExprot.Size = new System.Drawing.Size(113, 33);
            this.btnMonthExprot.TabIndex = 70;
            this.btnMonthExprot.Text = "按月批量导出";
            this.btnMonthExprot.UseVisualStyleBackColor = true;
            this.btnMonthExprot.Click += new System.EventHandler(this.btnMonthExprot_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(438, 2);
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
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(13, 35);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(498, 10);
            this.progressBar.TabIndex = 77;
            this.progressBar.Visible = false;
            // 
            // FrmMonthGroupExprot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 792);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.ckbAll);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnMonthExprot);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.npdMonth);
            this.Controls.Add(this.npdYear);
            this.Controls.Add(this.dgvStuList);
            this.Name = "FrmMonthGroupExprot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "按月批量导出感统和集体课日志";
            ((System.ComponentModel.ISupportInitialize)(this.dgvStuList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMonth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvStuList;
        private System.Windows.Forms.NumericUpDown npdYear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown npdMonth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnMonthExprot;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox ckbAll;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogCount;
    }
}
