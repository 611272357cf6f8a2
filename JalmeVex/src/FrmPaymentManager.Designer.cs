namespace JalmeVex
{
    partial class FrmPaymentManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPaymentManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboMonthEnd = new System.Windows.Forms.ComboBox();
            this.cboMonthBegin = new System.Windows.Forms.ComboBox();
            this.npdYearEnd = new System.Windows.Forms.NumericUpDown();
            this.npdYearBegin = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.rdoWay = new System.Windows.Forms.RadioButton();
            this.rdoType = new System.Windows.Forms.RadioButton();
            this.btnDayStatistics = new System.Windows.Forms.Button();
            this.btnMonthStatistics = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.cdrDate = new System.Windows.Forms.MonthCalendar();
            this.btnQueryDate = new System.Windows.Forms.Button();
            this.txtQueryName = new System.Windows.Forms.TextBox();
            this.btnQueryStudent = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvPayment = new System.Windows.Forms.DataGridView();
            this.PaymentListId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PfDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PfType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PfWay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pfBill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PfDemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdminName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChargingId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnExprot = new System.Windows.Forms.Button();
            this.ckbArrears = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npdYearEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYearBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.ckbArrears);
            this.groupBox1.Controls.Add(this.cboMonthEnd);
            this.groupBox1.Controls.Add(this.cboMonthBegin);
            this.groupBox1.Controls.Add(this.npdYearEnd);
            this.groupBox1.Controls.Add(this.npdYearBegin);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.rdoWay);
            this.groupBox1.Controls.Add(this.rdoType);
            this.groupBox1.Controls.Add(this.btnDayStatistics);
            this.groupBox1.Controls.Add(this.btnMonthStatistics);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.cdrDate);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(581, 737);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "收费报表";
            // 
            // cboMonthEnd
            // 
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
            this.cboMonthEnd.Location = new System.Drawing.Point(376, 226);
            this.cboMonthEnd.Margin = new System.Windows.Forms.Padding(2);
            this.cboMonthEnd.Name = "cboMonthEnd";
            this.cboMonthEnd.Size = new System.Drawing.Size(42, 20);
            this.cboMonthEnd.TabIndex = 92;
            // 
            // cboMonthBegin
            // 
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
            this.cboMonthBegin.Location = new System.Drawing.Point(192, 225);
            this.cboMonthBegin.Margin = new System.Windows.Forms.Padding(2);
            this.cboMonthBegin.Name = "cboMonthBegin";
            this.cboMonthBegin.Size = new System.Drawing.Size(42, 20);
            this.cboMonthBegin.TabIndex = 93;
            // 
            // npdYearEnd
            // 
            this.npdYearEnd.Location = new System.Drawing.Point(284, 225);
            this.npdYearEnd.Name = "npdYearEnd";
            this.npdYearEnd.Size = new System.Drawing.Size(70, 21);
            this.npdYearEnd.TabIndex = 86;
            // 
            // npdYearBegin
            // 
            this.npdYearBegin.Location = new System.Drawing.Point(94, 225);
            this.npdYearBegin.Name = "npdYearBegin";
            this.npdYearBegin.Size = new System.Drawing.Size(70, 21);
            this.npdYearBegin.TabIndex = 87;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(354, 230);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 88;
            this.label2.Text = "年";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(422, 230);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 89;
            this.label3.Text = "月";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(238, 228);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 90;
            this.label1.Text = "月  至";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(170, 229);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 91;
            this.label7.Text = "年";
            // 
            // rdoWay
            // 
            this.rdoWay.AutoSize = true;
            this.rdoWay.Location = new System.Drawing.Point(461, 181);
            this.rdoWay.Name = "rdoWay";
            this.rdoWay.Size = new System.Drawing.Size(107, 16);
            this.rdoWay.TabIndex = 64;
            this.rdoWay.TabStop = true;
            this.rdoWay.Text = "按交费方式统计";
            this.rdoWay.UseVisualStyleBackColor = true;
            // 
            // rdoType
            // 
            this.rdoType.AutoSize = true;
            this.rdoType.Checked = true;
            this.rdoType.Location = new System.Drawing.Point(461, 148);
            this.rdoType.Name = "rdoType";
            this.rdoType.Size = new System.Drawing.Size(107, 16);
            this.rdoType.TabIndex = 63;
            this.rdoType.TabStop = true;
            this.rdoType.Text = "按费用类型统计";
            this.rdoType.UseVisualStyleBackColor = true;
            // 
            // btnDayStatistics
            // 
            this.btnDayStatistics.Image = ((System.Drawing.Image)(resources.GetObject("btnDayStatistics.Image")));
            this.btnDayStatistics.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDayStatistics.Location = new System.Drawing.Point(454, 35);
            this.btnDayStatistics.Name = "btnDayStatistics";
            this.btnDayStatistics.Size = new System.Drawing.Size(114, 30);
            this.btnDayStatistics.TabIndex = 62;
            this.btnDayStatistics.Text = "日报表";
            this.btnDayStatistics.UseVisualStyleBackColor = true;
            this.btnDayStatistics.Click += new System.EventHandler(this.btnDayStatistics_Click);
            // 
            // btnMonthStatistics
            // 
            this.btnMonthStatistics.Image = ((System.Drawing.Image)(resources.GetObject("btnMonthStatistics.Image")));
            this.btnMonthStatistics.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMonthStatistics.Location = new System.Drawing.Point(461, 221);
            this.btnMonthStatistics.Name = "btnMonthStatistics";
            this.btnMonthStatistics.Size = new System.Drawing.Size(107, 28);
            this.btnMonthStatistics.TabIndex = 61;
            this.btnMonthStatistics.Text = "月报表";
            this.btnMonthStatistics.UseVisualStyleBackColor = true;
            this.btnMonthStatistics.Click += new System.EventHandler(this.btnMonthStatistics_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(11, 265);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(564, 466);
            this.dataGridView1.TabIndex = 60;
            // 
            // cdrDate
            // 
            this.cdrDate.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.cdrDate.Location = new System.Drawing.Point(5, 26);
            this.cdrDate.MaxSelectionCount = 93;
            this.cdrDate.Name = "cdrDate";
            this.cdrDate.TabIndex = 0;
            // 
            // btnQueryDate
            // 
            this.btnQueryDate.Image = ((System.Drawing.Image)(resources.GetObject("btnQueryDate.Image")));
            this.btnQueryDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQueryDate.Location = new System.Drawing.Point(6, 14);
            this.btnQueryDate.Name = "btnQueryDate";
            this.btnQueryDate.Size = new System.Drawing.Size(111, 39);
            this.btnQueryDate.TabIndex = 58;
            this.btnQueryDate.Tag = "jscx";
            this.btnQueryDate.Text = "按照日期查询 ";
            this.btnQueryDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQueryDate.UseVisualStyleBackColor = true;
            this.btnQueryDate.Click += new System.EventHandler(this.btnQueryDate_Click);
            // 
            // txtQueryName
            // 
            this.txtQueryName.BackColor = System.Drawing.SystemColors.Window;
            this.txtQueryName.Location = new System.Drawing.Point(123, 23);
            this.txtQueryName.MaxLength = 4;
            this.txtQueryName.Name = "txtQueryName";
            this.txtQueryName.Size = new System.Drawing.Size(75, 21);
            this.txtQueryName.TabIndex = 59;
            // 
            // btnQueryStudent
            // 
            this.btnQueryStudent.Image = ((System.Drawing.Image)(resources.GetObject("btnQueryStudent.Image")));
            this.btnQueryStudent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQueryStudent.Location = new System.Drawing.Point(204, 14);
            this.btnQueryStudent.Name = "btnQueryStudent";
            this.btnQueryStudent.Size = new System.Drawing.Size(111, 37);
            this.btnQueryStudent.TabIndex = 58;
            this.btnQueryStudent.Tag = "jscx";
            this.btnQueryStudent.Text = "按照姓名查询";
            this.btnQueryStudent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQueryStudent.UseVisualStyleBackColor = true;
            this.btnQueryStudent.Click += new System.EventHandler(this.btnQueryStudent_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(577, 17);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 35);
            this.btnClose.TabIndex = 60;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvPayment
            // 
            this.dgvPayment.AllowUserToAddRows = false;
            this.dgvPayment.AllowUserToDeleteRows = false;
            this.dgvPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPayment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PaymentListId,
            this.PfDate,
            this.StudentName,
            this.PfType,
            this.Total,
            this.PfWay,
            this.pfBill,
            this.PfDemo,
            this.AdminName,
            this.ChargingId});
            this.dgvPayment.Location = new System.Drawing.Point(6, 59);
            this.dgvPayment.Name = "dgvPayment";
            this.dgvPayment.ReadOnly = true;
            this.dgvPayment.RowTemplate.Height = 23;
            this.dgvPayment.Size = new System.Drawing.Size(659, 672);
            this.dgvPayment.TabIndex = 1;
            this.dgvPayment.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPayment_CellDoubleClick);
            this.dgvPayment.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPayment_ColumnHeaderMouseClick);
            this.dgvPayment.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvPayment_RowPostPaint);
            // 
            // PaymentListId
            // 
            this.PaymentListId.DataPropertyName = "PaymentListId";
            this.PaymentListId.HeaderText = "流水号";
            this.PaymentListId.Name = "PaymentListId";
            this.PaymentListId.ReadOnly = true;
            this.PaymentListId.Width = 70;
            // 
            // PfDate
            // 
            this.PfDate.DataPropertyName = "PfDate";
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            this.PfDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.PfDate.HeaderText = "交费时间";
            this.PfDate.Name = "PfDate";
            this.PfDate.ReadOnly = true;
            this.PfDate.Width = 120;
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "姓名";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            this.StudentName.Width = 70;
            // 
            // PfType
            // 
            this.PfType.DataPropertyName = "PfType";
            this.PfType.HeaderText = "费用类型";
            this.PfType.Name = "PfType";
            this.PfType.ReadOnly = true;
            this.PfType.Width = 80;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            this.Total.HeaderText = "总额";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 70;
            // 
            // PfWay
            // 
            this.PfWay.DataPropertyName = "PfWay";
            this.PfWay.HeaderText = "交费方式";
            this.PfWay.Name = "PfWay";
            this.PfWay.ReadOnly = true;
            this.PfWay.Width = 80;
            // 
            // pfBill
            // 
            this.pfBill.DataPropertyName = "pfBill";
            this.pfBill.HeaderText = "单据号";
            this.pfBill.Name = "pfBill";
            this.pfBill.ReadOnly = true;
            // 
            // PfDemo
            // 
            this.PfDemo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PfDemo.DataPropertyName = "PfDemo";
            this.PfDemo.HeaderText = "说明";
            this.PfDemo.MinimumWidth = 80;
            this.PfDemo.Name = "PfDemo";
            this.PfDemo.ReadOnly = true;
            // 
            // AdminName
            // 
            this.AdminName.DataPropertyName = "AdminName";
            this.AdminName.HeaderText = "操作员";
            this.AdminName.Name = "AdminName";
            this.AdminName.ReadOnly = true;
            this.AdminName.Width = 70;
            // 
            // ChargingId
            // 
            this.ChargingId.DataPropertyName = "ChargingId";
            this.ChargingId.HeaderText = "充值流水号";
            this.ChargingId.Name = "ChargingId";
            this.ChargingId.ReadOnly = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(470, 17);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(101, 35);
            this.btnAdd.TabIndex = 60;
            this.btnAdd.Text = "新增收费";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnExprot);
            this.groupBox2.Controls.Add(this.btnQueryStudent);
            this.groupBox2.Controls.Add(this.dgvPayment);
            this.groupBox2.Controls.Add(this.txtQueryName);
            this.groupBox2.Controls.Add(this.btnQueryDate);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Location = new System.Drawing.Point(599, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(671, 737);
            this.groupBox2.TabIndex = 61;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "收费查询";
            // 
            // btnExprot
            // 
            this.btnExprot.Location = new System.Drawing.Point(338, 15);
            this.btnExprot.Name = "btnExprot";
            this.btnExprot.Size = new System.Drawing.Size(79, 37);
            this.btnExprot.TabIndex = 65;
            this.btnExprot.Text = "批量导出";
            this.btnExprot.UseVisualStyleBackColor = true;
            this.btnExprot.Click += new System.EventHandler(this.btnExprot_Click);
            // 
            // ckbArrears
            // 
            this.ckbArrears.AutoSize = true;
            this.ckbArrears.Location = new System.Drawing.Point(461, 114);
            this.ckbArrears.Name = "ckbArrears";
            this.ckbArrears.Size = new System.Drawing.Size(72, 16);
            this.ckbArrears.TabIndex = 94;
            this.ckbArrears.Text = "统计欠费";
            this.ckbArrears.UseVisualStyleBackColor = true;
            // 
            // FrmPaymentManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1282, 761);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmPaymentManager";
            this.Text = "收费报表";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npdYearEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdYearBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MonthCalendar cdrDate;
        private System.Windows.Forms.DataGridView dgvPayment;
        private System.Windows.Forms.TextBox txtQueryName;
        private System.Windows.Forms.Button btnQueryStudent;
        private System.Windows.Forms.Button btnQueryDate;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnMonthStatistics;
        private System.Windows.Forms.Button btnDayStatistics;
        private System.Windows.Forms.RadioButton rdoType;
        private System.Windows.Forms.RadioButton rdoWay;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn PaymentListId;
        private System.Windows.Forms.DataGridViewTextBoxColumn PfDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PfType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn PfWay;
        private System.Windows.Forms.DataGridViewTextBoxColumn pfBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn PfDemo;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdminName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChargingId;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnExprot;
        private System.Windows.Forms.ComboBox cboMonthEnd;
        private System.Windows.Forms.ComboBox cboMonthBegin;
        private System.Windows.Forms.NumericUpDown npdYearEnd;
        private System.Windows.Forms.NumericUpDown npdYearBegin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox ckbArrears;
    }
}
