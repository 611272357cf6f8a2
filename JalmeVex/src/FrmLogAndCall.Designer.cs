namespace JalmeVex
{
    partial class FrmLogAndCall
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
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.btnShow = new System.Windows.Forms.Button();
            this.dgvLogAndCall = new System.Windows.Forms.DataGridView();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnExprot = new System.Windows.Forms.Button();
            this.StudentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.儿童姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.上课列表 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.语言日志 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.感统日志 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogAndCall)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Location = new System.Drawing.Point(31, 12);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(145, 21);
            this.dateTimePicker.TabIndex = 0;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(204, 9);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(120, 24);
            this.btnShow.TabIndex = 1;
            this.btnShow.Text = "点名和日志统计";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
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
            this.StudentID,
            this.儿童姓名,
            this.上课列表,
            this.语言日志,
            this.感统日志});
            this.dgvLogAndCall.Location = new System.Drawing.Point(13, 40);
            this.dgvLogAndCall.Name = "dgvLogAndCall";
            this.dgvLogAndCall.ReadOnly = true;
            this.dgvLogAndCall.RowTemplate.Height = 23;
            this.dgvLogAndCall.Size = new System.Drawing.Size(1170, 719);
            this.dgvLogAndCall.TabIndex = 2;
            this.dgvLogAndCall.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvLogAndCall_RowPostPaint);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(372, 12);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(132, 23);
            this.btnExcel.TabIndex = 3;
            this.btnExcel.Text = "考勤数据比对";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnExprot
            // 
            this.btnExprot.Location = new System.Drawing.Point(546, 13);
            this.btnExprot.Name = "btnExprot";
            this.btnExprot.Size = new System.Drawing.Size(75, 23);
            this.btnExprot.TabIndex = 4;
            this.btnExprot.Text = "导出数据";
            this.btnExprot.UseVisualStyleBackColor = true;
            this.btnExprot.Click += new System.EventHandler(this.btnExprot_Click);
            // 
            // StudentID
            // 
            this.StudentID.DataPropertyName = "ID";
            this.StudentID.HeaderText = "ID";
            this.StudentID.Name = "StudentID";
            this.StudentID.ReadOnly = true;
            // 
            // 儿童姓名
            // 
            this.儿童姓名.DataPropertyName = "儿童姓名";
            this.儿童姓名.HeaderText = "儿童姓名";
            this.儿童姓名.Name = "儿童姓名";
            this.儿童姓名.ReadOnly = true;
            // 
            // 上课列表
            // 
            this.上课列表.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.上课列表.DataPropertyName = "上课列表";
            this.上课列表.HeaderText = "上课列表";
            this.上课列表.Name = "上课列表";
            this.上课列表.ReadOnly = true;
            // 
            // 语言日志
            // 
            this.语言日志.DataPropertyName = "语言日志";
            this.语言日志.HeaderText = "沟通认知日志";
            this.语言日志.Name = "语言日志";
            this.语言日志.ReadOnly = true;
            // 
            // 感统日志
            // 
            this.感统日志.DataPropertyName = "感统日志";
            this.感统日志.HeaderText = "感统运动日志";
            this.感统日志.Name = "感统日志";
            this.感统日志.ReadOnly = true;
            // 
            // FrmLogAndCall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.btnExprot);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.dgvLogAndCall);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dateTimePicker);
            this.Name = "FrmLogAndCall";
            this.Text = "FrmLogAndCall";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogAndCall)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.DataGridView dgvLogAndCall;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btnExprot;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 儿童姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 上课列表;
        private System.Windows.Forms.DataGridViewTextBoxColumn 语言日志;
        private System.Windows.Forms.DataGridViewTextBoxColumn 感统日志;
    }
}
