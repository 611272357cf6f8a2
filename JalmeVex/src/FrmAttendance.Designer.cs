namespace JalmeVex
{
    partial class FrmAttendance
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.nudIntervalMinutes = new System.Windows.Forms.NumericUpDown();
            this.btnAll = new System.Windows.Forms.Button();
            this.btnLow = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimeDifferenceMinutes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EarliestTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LatestTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IntervalMinutes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervalMinutes)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StudentName,
            this.TimeDifferenceMinutes,
            this.BeginDate,
            this.EndDate,
            this.EarliestTime,
            this.LatestTime,
            this.IntervalMinutes});
            this.dataGridView.Location = new System.Drawing.Point(7, 54);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.Size = new System.Drawing.Size(1116, 645);
            this.dataGridView.TabIndex = 5;
            this.dataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_ColumnHeaderMouseClick);
            this.dataGridView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_RowPostPaint);
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Location = new System.Drawing.Point(153, 17);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(131, 21);
            this.dateTimePicker.TabIndex = 4;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(12, 10);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(123, 38);
            this.btnOpen.TabIndex = 3;
            this.btnOpen.Text = "导入考勤记录文件";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(301, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 36);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // nudIntervalMinutes
            // 
            this.nudIntervalMinutes.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudIntervalMinutes.Location = new System.Drawing.Point(930, 21);
            this.nudIntervalMinutes.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.nudIntervalMinutes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIntervalMinutes.Name = "nudIntervalMinutes";
            this.nudIntervalMinutes.Size = new System.Drawing.Size(45, 21);
            this.nudIntervalMinutes.TabIndex = 8;
            this.nudIntervalMinutes.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // btnAll
            // 
            this.btnAll.Location = new System.Drawing.Point(708, 10);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(125, 36);
            this.btnAll.TabIndex = 6;
            this.btnAll.Text = "查看所有间隔时间";
            this.btnAll.UseVisualStyleBackColor = true;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnLow
            // 
            this.btnLow.Location = new System.Drawing.Point(849, 11);
            this.btnLow.Name = "btnLow";
            this.btnLow.Size = new System.Drawing.Size(75, 36);
            this.btnLow.TabIndex = 6;
            this.btnLow.Text = "查看小于";
            this.btnLow.UseVisualStyleBackColor = true;
            this.btnLow.Click += new System.EventHandler(this.btnLow_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(991, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "分钟";
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "姓名";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            this.StudentName.Width = 80;
            // 
            // TimeDifferenceMinutes
            // 
            this.TimeDifferenceMinutes.DataPropertyName = "TimeDifferenceMinutes";
            this.TimeDifferenceMinutes.HeaderText = "训练总时长";
            this.TimeDifferenceMinutes.Name = "TimeDifferenceMinutes";
            this.TimeDifferenceMinutes.ReadOnly = true;
            this.TimeDifferenceMinutes.Width = 90;
            // 
            // BeginDate
            // 
            this.BeginDate.DataPropertyName = "BeginDate";
            dataGridViewCellStyle1.Format = "t";
            dataGridViewCellStyle1.NullValue = null;
            this.BeginDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.BeginDate.HeaderText = "上学时间";
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.ReadOnly = true;
            this.BeginDate.Width = 80;
            // 
            // EndDate
            // 
            this.EndDate.DataPropertyName = "EndDate";
            dataGridViewCellStyle2.Format = "t";
            this.EndDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.EndDate.HeaderText = "放学时间";
            this.EndDate.Name = "EndDate";
            this.EndDate.ReadOnly = true;
            this.EndDate.Width = 80;
            // 
            // EarliestTime
            // 
            this.EarliestTime.DataPropertyName = "EarliestTime";
            this.EarliestTime.HeaderText = "最早考勤时间";
            this.EarliestTime.Name = "EarliestTime";
            this.EarliestTime.ReadOnly = true;
            this.EarliestTime.Width = 120;
            // 
            // LatestTime
            // 
            this.LatestTime.DataPropertyName = "LatestTime";
            this.LatestTime.HeaderText = "最晚考勤时间";
            this.LatestTime.Name = "LatestTime";
            this.LatestTime.ReadOnly = true;
            this.LatestTime.Width = 120;
            // 
            // IntervalMinutes
            // 
            this.IntervalMinutes.DataPropertyName = "IntervalMinutes";
            this.IntervalMinutes.HeaderText = "间隔分钟";
            this.IntervalMinutes.Name = "IntervalMinutes";
            this.IntervalMinutes.ReadOnly = true;
            this.IntervalMinutes.Width = 80;
            // 
            // FrmAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1135, 702);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudIntervalMinutes);
            this.Controls.Add(this.btnLow);
            this.Controls.Add(this.btnAll);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.dateTimePicker);
            this.Controls.Add(this.btnOpen);
            this.Name = "FrmAttendance";
            this.Text = "FrmAttendance";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervalMinutes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.NumericUpDown nudIntervalMinutes;
        private System.Windows.Forms.Button btnAll;
        private System.Windows.Forms.Button btnLow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TimeDifferenceMinutes;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EarliestTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn LatestTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn IntervalMinutes;
    }
}
