namespace JalmeVex
{
    partial class FrmKxStatistics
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
            this.lblBegin = new System.Windows.Forms.Label();
            this.npdYearBegin = new System.Windows.Forms.NumericUpDown();
            this.cboMonthBegin = new System.Windows.Forms.ComboBox();
            this.lblEnd = new System.Windows.Forms.Label();
            this.npdYearEnd = new System.Windows.Forms.NumericUpDown();
            this.cboMonthEnd = new System.Windows.Forms.ComboBox();
            this.btnMonthStatistics = new System.Windows.Forms.Button();
            this.lblYear = new System.Windows.Forms.Label();
            this.npdYear = new System.Windows.Forms.NumericUpDown();
            this.btnYearStatistics = new System.Windows.Forms.Button();
            this.lblMonth = new System.Windows.Forms.Label();
            this.dtpMonth = new System.Windows.Forms.DateTimePicker();
            this.btnDetail = new System.Windows.Forms.Button();
            this.lblMonthly = new System.Windows.Forms.Label();
            this.dgvMonthly = new System.Windows.Forms.DataGridView();
            this.lblHourly = new System.Windows.Forms.Label();
            this.dgvHourly = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.dgvTotal = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.npdYearBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHourly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBegin
            // 
            this.lblBegin.AutoSize = true;
            this.lblBegin.Location = new System.Drawing.Point(20, 20);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.Size = new System.Drawing.Size(65, 12);
            this.lblBegin.Text = "开始月份：";
            // 
            // npdYearBegin
            // 
            this.npdYearBegin.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.npdYearBegin.Minimum = new decimal(new int[] { 2023, 0, 0, 0 });
            this.npdYearBegin.Value = new decimal(new int[] { 2023, 0, 0, 0 });
            this.npdYearBegin.Location = new System.Drawing.Point(90, 16);
            this.npdYearBegin.Name = "npdYearBegin";
            this.npdYearBegin.Size = new System.Drawing.Size(60, 21);
            // 
            // cboMonthBegin
            // 
            this.cboMonthBegin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonthBegin.FormattingEnabled = true;
            this.cboMonthBegin.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cboMonthBegin.Location = new System.Drawing.Point(155, 16);
            this.cboMonthBegin.Name = "cboMonthBegin";
            this.cboMonthBegin.Size = new System.Drawing.Size(50, 20);
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(220, 20);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(65, 12);
            this.lblEnd.Text = "结束月份：";
            // 
            // npdYearEnd
            // 
            this.npdYearEnd.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.npdYearEnd.Minimum = new decimal(new int[] { 2023, 0, 0, 0 });
            this.npdYearEnd.Value = new decimal(new int[] { 2023, 0, 0, 0 });
            this.npdYearEnd.Location = new System.Drawing.Point(290, 16);
            this.npdYearEnd.Name = "npdYearEnd";
            this.npdYearEnd.Size = new System.Drawing.Size(60, 21);
            // 
            // cboMonthEnd
            // 
            this.cboMonthEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonthEnd.FormattingEnabled = true;
            this.cboMonthEnd.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cboMonthEnd.Location = new System.Drawing.Point(355, 16);
            this.cboMonthEnd.Name = "cboMonthEnd";
            this.cboMonthEnd.Size = new System.Drawing.Size(50, 20);
            // 
            // btnMonthStatistics
            // 
            this.btnMonthStatistics.Location = new System.Drawing.Point(420, 12);
            this.btnMonthStatistics.Name = "btnMonthStatistics";
            this.btnMonthStatistics.Size = new System.Drawing.Size(90, 28);
            this.btnMonthStatistics.Text = "按月统计";
            this.btnMonthStatistics.UseVisualStyleBackColor = true;
            this.btnMonthStatistics.Click += new System.EventHandler(this.btnMonthStatistics_Click);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(530, 20);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(41, 12);
            this.lblYear.Text = "年份：";
            // 
            // npdYear
            // 
            this.npdYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.npdYear.Minimum = new decimal(new int[] { 2023, 0, 0, 0 });
            this.npdYear.Value = new decimal(new int[] { 2023, 0, 0, 0 });
            this.npdYear.Location = new System.Drawing.Point(575, 16);
            this.npdYear.Name = "npdYear";
            this.npdYear.Size = new System.Drawing.Size(60, 21);
            // 
            // btnYearStatistics
            // 
            this.btnYearStatistics.Location = new System.Drawing.Point(645, 12);
            this.btnYearStatistics.Name = "btnYearStatistics";
            this.btnYearStatistics.Size = new System.Drawing.Size(90, 28);
            this.btnYearStatistics.Text = "按年统计";
            this.btnYearStatistics.UseVisualStyleBackColor = true;
            this.btnYearStatistics.Click += new System.EventHandler(this.btnYearStatistics_Click);
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(755, 20);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(41, 12);
            this.lblMonth.Text = "月份：";
            // 
            // dtpMonth
            // 
            this.dtpMonth.CustomFormat = "yyyy-MM";
            this.dtpMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonth.Location = new System.Drawing.Point(800, 16);
            this.dtpMonth.Name = "dtpMonth";
            this.dtpMonth.Size = new System.Drawing.Size(80, 21);
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(890, 12);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(90, 28);
            this.btnDetail.Text = "本月明细";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // lblMonthly
            // 
            this.lblMonthly.AutoSize = true;
            this.lblMonthly.Location = new System.Drawing.Point(20, 50);
            this.lblMonthly.Name = "lblMonthly";
            this.lblMonthly.Size = new System.Drawing.Size(120, 12);
            this.lblMonthly.Text = "包月课销：";
            // 
            // dgvMonthly
            // 
            this.dgvMonthly.AllowUserToAddRows = false;
            this.dgvMonthly.AllowUserToDeleteRows = false;
            this.dgvMonthly.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvMonthly.RowTemplate.Height = 23;
            this.dgvMonthly.ReadOnly = true;
            this.dgvMonthly.Location = new System.Drawing.Point(20, 68);
            this.dgvMonthly.Name = "dgvMonthly";
            this.dgvMonthly.Size = new System.Drawing.Size(560, 300);
            // 
            // lblHourly
            // 
            this.lblHourly.AutoSize = true;
            this.lblHourly.Location = new System.Drawing.Point(600, 50);
            this.lblHourly.Name = "lblHourly";
            this.lblHourly.Size = new System.Drawing.Size(120, 12);
            this.lblHourly.Text = "计次课销：";
            // 
            // dgvHourly
            // 
            this.dgvHourly.AllowUserToAddRows = false;
            this.dgvHourly.AllowUserToDeleteRows = false;
            this.dgvHourly.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvHourly.RowTemplate.Height = 23;
            this.dgvHourly.ReadOnly = true;
            this.dgvHourly.Location = new System.Drawing.Point(600, 68);
            this.dgvHourly.Name = "dgvHourly";
            this.dgvHourly.Size = new System.Drawing.Size(560, 300);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(20, 378);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(120, 12);
            this.lblTotal.Text = "课销合计：";
            // 
            // dgvTotal
            // 
            this.dgvTotal.AllowUserToAddRows = false;
            this.dgvTotal.AllowUserToDeleteRows = false;
            this.dgvTotal.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvTotal.RowTemplate.Height = 23;
            this.dgvTotal.ReadOnly = true;
            this.dgvTotal.Location = new System.Drawing.Point(20, 396);
            this.dgvTotal.Name = "dgvTotal";
            this.dgvTotal.Size = new System.Drawing.Size(560, 200);
            // 
            // FrmKxStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 610);
            this.Controls.Add(this.dgvTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.dgvHourly);
            this.Controls.Add(this.lblHourly);
            this.Controls.Add(this.dgvMonthly);
            this.Controls.Add(this.lblMonthly);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.dtpMonth);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.btnYearStatistics);
            this.Controls.Add(this.npdYear);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.btnMonthStatistics);
            this.Controls.Add(this.cboMonthEnd);
            this.Controls.Add(this.npdYearEnd);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.cboMonthBegin);
            this.Controls.Add(this.npdYearBegin);
            this.Controls.Add(this.lblBegin);
            this.Name = "FrmKxStatistics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "课销统计";
            ((System.ComponentModel.ISupportInitialize)(this.npdYearBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonthly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHourly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBegin;
        private System.Windows.Forms.NumericUpDown npdYearBegin;
        private System.Windows.Forms.ComboBox cboMonthBegin;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.NumericUpDown npdYearEnd;
        private System.Windows.Forms.ComboBox cboMonthEnd;
        private System.Windows.Forms.Button btnMonthStatistics;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.NumericUpDown npdYear;
        private System.Windows.Forms.Button btnYearStatistics;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.DateTimePicker dtpMonth;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Label lblMonthly;
        private System.Windows.Forms.DataGridView dgvMonthly;
        private System.Windows.Forms.Label lblHourly;
        private System.Windows.Forms.DataGridView dgvHourly;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.DataGridView dgvTotal;
    }
}
