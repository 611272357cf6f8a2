namespace JalmeVex
{
    partial class FrmExpenseStatistics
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
            this.rdoClass = new System.Windows.Forms.RadioButton();
            this.rdoSchool = new System.Windows.Forms.RadioButton();
            this.btnStatistics = new System.Windows.Forms.Button();
            this.dgvStatistics = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.npdYearBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatistics)).BeginInit();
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
            // rdoClass
            // 
            this.rdoClass.AutoSize = true;
            this.rdoClass.Checked = true;
            this.rdoClass.Location = new System.Drawing.Point(420, 18);
            this.rdoClass.Name = "rdoClass";
            this.rdoClass.Size = new System.Drawing.Size(59, 16);
            this.rdoClass.Text = "本部门";
            this.rdoClass.UseVisualStyleBackColor = true;
            // 
            // rdoSchool
            // 
            this.rdoSchool.AutoSize = true;
            this.rdoSchool.Location = new System.Drawing.Point(490, 18);
            this.rdoSchool.Name = "rdoSchool";
            this.rdoSchool.Size = new System.Drawing.Size(47, 16);
            this.rdoSchool.Text = "全校";
            this.rdoSchool.UseVisualStyleBackColor = true;
            // 
            // btnStatistics
            // 
            this.btnStatistics.Location = new System.Drawing.Point(550, 12);
            this.btnStatistics.Name = "btnStatistics";
            this.btnStatistics.Size = new System.Drawing.Size(80, 28);
            this.btnStatistics.Text = "统计";
            this.btnStatistics.UseVisualStyleBackColor = true;
            this.btnStatistics.Click += new System.EventHandler(this.btnStatistics_Click);
            // 
            // dgvStatistics
            // 
            this.dgvStatistics.AllowUserToAddRows = false;
            this.dgvStatistics.AllowUserToDeleteRows = false;
            this.dgvStatistics.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvStatistics.RowTemplate.Height = 23;
            this.dgvStatistics.ReadOnly = true;
            this.dgvStatistics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStatistics.Location = new System.Drawing.Point(20, 50);
            this.dgvStatistics.Name = "dgvStatistics";
            this.dgvStatistics.Size = new System.Drawing.Size(1000, 500);
            // 
            // FrmExpenseStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 570);
            this.Controls.Add(this.dgvStatistics);
            this.Controls.Add(this.btnStatistics);
            this.Controls.Add(this.rdoSchool);
            this.Controls.Add(this.rdoClass);
            this.Controls.Add(this.cboMonthEnd);
            this.Controls.Add(this.npdYearEnd);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.cboMonthBegin);
            this.Controls.Add(this.npdYearBegin);
            this.Controls.Add(this.lblBegin);
            this.Name = "FrmExpenseStatistics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "支出统计";
            ((System.ComponentModel.ISupportInitialize)(this.npdYearBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatistics)).EndInit();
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
        private System.Windows.Forms.RadioButton rdoClass;
        private System.Windows.Forms.RadioButton rdoSchool;
        private System.Windows.Forms.Button btnStatistics;
        private System.Windows.Forms.DataGridView dgvStatistics;
    }
}
