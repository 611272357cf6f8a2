namespace JalmeVex
{
    partial class FrmTimeTable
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvTimeTable = new System.Windows.Forms.DataGridView();
            this.TimeTableId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimeTableName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTimeTableId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTimeTableName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpBeginDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeTable)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvTimeTable);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTimeTableId);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtTimeTableName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpBeginDate);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dtpEndDate);
            this.groupBox1.Controls.Add(this.btnEdit);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 560);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "作息时间设置";
            // 
            // dgvTimeTable
            // 
            this.dgvTimeTable.AllowUserToAddRows = false;
            this.dgvTimeTable.AllowUserToDeleteRows = false;
            this.dgvTimeTable.ReadOnly = true;
            this.dgvTimeTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTimeTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TimeTableId,
            this.TimeTableName,
            this.BeginDate,
            this.EndDate});
            this.dgvTimeTable.Location = new System.Drawing.Point(15, 110);
            this.dgvTimeTable.Name = "dgvTimeTable";
            this.dgvTimeTable.RowTemplate.Height = 23;
            this.dgvTimeTable.Size = new System.Drawing.Size(530, 435);
            this.dgvTimeTable.TabIndex = 7;
            this.dgvTimeTable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTimeTable_CellClick);
            this.dgvTimeTable.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTimeTable_RowPostPaint);
            // 
            // TimeTableId
            // 
            this.TimeTableId.DataPropertyName = "TimeTableId";
            this.TimeTableId.HeaderText = "ID";
            this.TimeTableId.Name = "TimeTableId";
            this.TimeTableId.Width = 60;
            // 
            // TimeTableName
            // 
            this.TimeTableName.DataPropertyName = "TimeTableName";
            this.TimeTableName.HeaderText = "名称";
            this.TimeTableName.Name = "TimeTableName";
            this.TimeTableName.Width = 180;
            // 
            // BeginDate
            // 
            this.BeginDate.DataPropertyName = "BeginDate";
            this.BeginDate.HeaderText = "开始时间";
            this.BeginDate.Name = "BeginDate";
            // 
            // EndDate
            // 
            this.EndDate.DataPropertyName = "EndDate";
            this.EndDate.HeaderText = "结束时间";
            this.EndDate.Name = "EndDate";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 30);
            this.label1.Name = "label1";
            this.label1.Text = "编号";
            // 
            // txtTimeTableId
            // 
            this.txtTimeTableId.Enabled = false;
            this.txtTimeTableId.Location = new System.Drawing.Point(60, 26);
            this.txtTimeTableId.Name = "txtTimeTableId";
            this.txtTimeTableId.Size = new System.Drawing.Size(60, 21);
            this.txtTimeTableId.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(140, 30);
            this.label2.Name = "label2";
            this.label2.Text = "名称";
            // 
            // txtTimeTableName
            // 
            this.txtTimeTableName.Location = new System.Drawing.Point(185, 26);
            this.txtTimeTableName.Name = "txtTimeTableName";
            this.txtTimeTableName.Size = new System.Drawing.Size(150, 21);
            this.txtTimeTableName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 70);
            this.label3.Name = "label3";
            this.label3.Text = "开始时间";
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.CustomFormat = "HH:mm";
            this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBeginDate.ShowUpDown = true;
            this.dtpBeginDate.Location = new System.Drawing.Point(75, 66);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.Size = new System.Drawing.Size(80, 21);
            this.dtpBeginDate.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(175, 70);
            this.label4.Name = "label4";
            this.label4.Text = "结束时间";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "HH:mm";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.ShowUpDown = true;
            this.dtpEndDate.Location = new System.Drawing.Point(235, 66);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(80, 21);
            this.dtpEndDate.TabIndex = 3;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(355, 60);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 32);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(455, 60);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 32);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmTimeTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 585);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmTimeTable";
            this.Text = "作息时间设置";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeTable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvTimeTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn TimeTableId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TimeTableName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTimeTableId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTimeTableName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpBeginDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnClose;
    }
}
