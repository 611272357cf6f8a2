namespace JalmeVex
{
    partial class FrmAddCharging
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
            this.lblStudent = new System.Windows.Forms.Label();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.txtStudentId = new System.Windows.Forms.TextBox();
            this.btnStudent = new System.Windows.Forms.Button();
            this.lblPayment = new System.Windows.Forms.Label();
            this.dgvPayment = new System.Windows.Forms.DataGridView();
            this.CheckId = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PaymentListId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PfDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PfType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PfWay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pfBill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PfDemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rdoMonth = new System.Windows.Forms.RadioButton();
            this.rdoNum = new System.Windows.Forms.RadioButton();
            this.lblLesson = new System.Windows.Forms.Label();
            this.cboLesson = new System.Windows.Forms.ComboBox();
            this.lblLessonTotal = new System.Windows.Forms.Label();
            this.txtLessonTotal = new System.Windows.Forms.TextBox();
            this.lblLessonNum = new System.Windows.Forms.Label();
            this.txtLessonNum = new System.Windows.Forms.TextBox();
            this.lblBegin = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.lblEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnAddLesson = new System.Windows.Forms.Button();
            this.btnClearLesson = new System.Windows.Forms.Button();
            this.dgvLesson = new System.Windows.Forms.DataGridView();
            this.LessonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblAccounts = new System.Windows.Forms.Label();
            this.dgvAccounts = new System.Windows.Forms.DataGridView();
            this.LessonName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonTotal1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonUse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonSurplus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceExpenses = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLesson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStudent
            // 
            this.lblStudent.AutoSize = true;
            this.lblStudent.Location = new System.Drawing.Point(20, 20);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(65, 12);
            this.lblStudent.Text = "充值儿童：";
            // 
            // txtStudentName
            // 
            this.txtStudentName.ReadOnly = true;
            this.txtStudentName.Location = new System.Drawing.Point(90, 16);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.Size = new System.Drawing.Size(120, 21);
            // 
            // txtStudentId
            // 
            this.txtStudentId.ReadOnly = true;
            this.txtStudentId.Location = new System.Drawing.Point(215, 16);
            this.txtStudentId.Name = "txtStudentId";
            this.txtStudentId.Size = new System.Drawing.Size(40, 21);
            this.txtStudentId.TextChanged += new System.EventHandler(this.txtStudentId_TextChanged);
            // 
            // btnStudent
            // 
            this.btnStudent.Location = new System.Drawing.Point(262, 13);
            this.btnStudent.Name = "btnStudent";
            this.btnStudent.Size = new System.Drawing.Size(80, 27);
            this.btnStudent.Text = "选择儿童";
            this.btnStudent.UseVisualStyleBackColor = true;
            this.btnStudent.Click += new System.EventHandler(this.btnStudent_Click);
            // 
            // lblPayment
            // 
            this.lblPayment.AutoSize = true;
            this.lblPayment.Location = new System.Drawing.Point(20, 50);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(200, 12);
            this.lblPayment.Text = "未充值的交费记录（勾选本次充值使用的交费）：";
            // 
            // dgvPayment
            // 
            this.dgvPayment.AllowUserToAddRows = false;
            this.dgvPayment.AllowUserToDeleteRows = false;
            this.dgvPayment.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPayment.RowTemplate.Height = 23;
            this.dgvPayment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckId,
            this.PaymentListId,
            this.PfDate,
            this.PfType,
            this.PfWay,
            this.pfBill,
            this.Total,
            this.PfDemo});
            this.dgvPayment.Location = new System.Drawing.Point(20, 68);
            this.dgvPayment.Name = "dgvPayment";
            this.dgvPayment.Size = new System.Drawing.Size(640, 150);
            this.dgvPayment.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            // 
            // CheckId
            // 
            this.CheckId.DataPropertyName = "CheckId";
            this.CheckId.HeaderText = "选择";
            this.CheckId.Name = "CheckId";
            this.CheckId.ReadOnly = false;
            this.CheckId.Width = 40;
            // 
            // PaymentListId
            // 
            this.PaymentListId.DataPropertyName = "PaymentListId";
            this.PaymentListId.HeaderText = "ID";
            this.PaymentListId.Name = "PaymentListId";
            this.PaymentListId.ReadOnly = true;
            this.PaymentListId.Width = 50;
            // 
            // PfDate
            // 
            this.PfDate.DataPropertyName = "PfDate";
            this.PfDate.HeaderText = "交费时间";
            this.PfDate.Name = "PfDate";
            this.PfDate.ReadOnly = true;
            this.PfDate.Width = 120;
            // 
            // PfType
            // 
            this.PfType.DataPropertyName = "PfType";
            this.PfType.HeaderText = "费用类型";
            this.PfType.Name = "PfType";
            this.PfType.ReadOnly = true;
            this.PfType.Width = 80;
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
            this.pfBill.HeaderText = "收费编号";
            this.pfBill.Name = "pfBill";
            this.pfBill.ReadOnly = true;
            this.pfBill.Width = 90;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            this.Total.HeaderText = "交费金额";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            // 
            // PfDemo
            // 
            this.PfDemo.DataPropertyName = "PfDemo";
            this.PfDemo.HeaderText = "说明";
            this.PfDemo.Name = "PfDemo";
            this.PfDemo.ReadOnly = true;
            this.PfDemo.Width = 80;
            // 
            // rdoMonth
            // 
            this.rdoMonth.AutoSize = true;
            this.rdoMonth.Checked = true;
            this.rdoMonth.Location = new System.Drawing.Point(20, 232);
            this.rdoMonth.Name = "rdoMonth";
            this.rdoMonth.Size = new System.Drawing.Size(71, 16);
            this.rdoMonth.Text = "包月充值";
            this.rdoMonth.UseVisualStyleBackColor = true;
            this.rdoMonth.CheckedChanged += new System.EventHandler(this.rdoMonth_CheckedChanged);
            // 
            // rdoNum
            // 
            this.rdoNum.AutoSize = true;
            this.rdoNum.Location = new System.Drawing.Point(110, 232);
            this.rdoNum.Name = "rdoNum";
            this.rdoNum.Size = new System.Drawing.Size(71, 16);
            this.rdoNum.Text = "计次充值";
            this.rdoNum.UseVisualStyleBackColor = true;
            // 
            // lblLesson
            // 
            this.lblLesson.AutoSize = true;
            this.lblLesson.Location = new System.Drawing.Point(20, 263);
            this.lblLesson.Name = "lblLesson";
            this.lblLesson.Size = new System.Drawing.Size(65, 12);
            this.lblLesson.Text = "充值课程：";
            // 
            // cboLesson
            // 
            this.cboLesson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLesson.FormattingEnabled = true;
            this.cboLesson.Location = new System.Drawing.Point(90, 259);
            this.cboLesson.Name = "cboLesson";
            this.cboLesson.Size = new System.Drawing.Size(150, 20);
            // 
            // lblLessonTotal
            // 
            this.lblLessonTotal.AutoSize = true;
            this.lblLessonTotal.Location = new System.Drawing.Point(255, 263);
            this.lblLessonTotal.Name = "lblLessonTotal";
            this.lblLessonTotal.Size = new System.Drawing.Size(65, 12);
            this.lblLessonTotal.Text = "充值金额：";
            // 
            // txtLessonTotal
            // 
            this.txtLessonTotal.Location = new System.Drawing.Point(325, 259);
            this.txtLessonTotal.Name = "txtLessonTotal";
            this.txtLessonTotal.Size = new System.Drawing.Size(80, 21);
            // 
            // lblLessonNum
            // 
            this.lblLessonNum.AutoSize = true;
            this.lblLessonNum.Location = new System.Drawing.Point(420, 263);
            this.lblLessonNum.Name = "lblLessonNum";
            this.lblLessonNum.Size = new System.Drawing.Size(53, 12);
            this.lblLessonNum.Text = "课时数：";
            // 
            // txtLessonNum
            // 
            this.txtLessonNum.Location = new System.Drawing.Point(478, 259);
            this.txtLessonNum.Name = "txtLessonNum";
            this.txtLessonNum.Size = new System.Drawing.Size(60, 21);
            // 
            // lblBegin
            // 
            this.lblBegin.AutoSize = true;
            this.lblBegin.Location = new System.Drawing.Point(20, 296);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.Size = new System.Drawing.Size(65, 12);
            this.lblBegin.Text = "开始日期：";
            // 
            // dtpBegin
            // 
            this.dtpBegin.Location = new System.Drawing.Point(90, 292);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(150, 21);
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(255, 296);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(65, 12);
            this.lblEnd.Text = "结束日期：";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(325, 292);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(150, 21);
            // 
            // btnAddLesson
            // 
            this.btnAddLesson.Location = new System.Drawing.Point(490, 288);
            this.btnAddLesson.Name = "btnAddLesson";
            this.btnAddLesson.Size = new System.Drawing.Size(80, 27);
            this.btnAddLesson.Text = "添加课程";
            this.btnAddLesson.UseVisualStyleBackColor = true;
            this.btnAddLesson.Click += new System.EventHandler(this.btnAddLesson_Click);
            // 
            // btnClearLesson
            // 
            this.btnClearLesson.Location = new System.Drawing.Point(580, 288);
            this.btnClearLesson.Name = "btnClearLesson";
            this.btnClearLesson.Size = new System.Drawing.Size(80, 27);
            this.btnClearLesson.Text = "清空课程";
            this.btnClearLesson.UseVisualStyleBackColor = true;
            this.btnClearLesson.Click += new System.EventHandler(this.btnClearLesson_Click);
            // 
            // dgvLesson
            // 
            this.dgvLesson.AllowUserToAddRows = false;
            this.dgvLesson.AllowUserToDeleteRows = false;
            this.dgvLesson.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvLesson.RowTemplate.Height = 23;
            this.dgvLesson.ReadOnly = true;
            this.dgvLesson.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LessonName,
            this.LessonTotal,
            this.LessonNum,
            this.BeginDate,
            this.EndDate});
            this.dgvLesson.Location = new System.Drawing.Point(20, 325);
            this.dgvLesson.Name = "dgvLesson";
            this.dgvLesson.Size = new System.Drawing.Size(640, 120);
            this.dgvLesson.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            // 
            // LessonName
            // 
            this.LessonName.DataPropertyName = "LessonName";
            this.LessonName.HeaderText = "课程名称";
            this.LessonName.Name = "LessonName";
            this.LessonName.Width = 120;
            // 
            // LessonTotal
            // 
            this.LessonTotal.DataPropertyName = "LessonTotal";
            this.LessonTotal.HeaderText = "充值金额";
            this.LessonTotal.Name = "LessonTotal";
            this.LessonTotal.Width = 90;
            // 
            // LessonNum
            // 
            this.LessonNum.DataPropertyName = "LessonNum";
            this.LessonNum.HeaderText = "课时数";
            this.LessonNum.Name = "LessonNum";
            this.LessonNum.Width = 70;
            // 
            // BeginDate
            // 
            this.BeginDate.DataPropertyName = "BeginDate";
            this.BeginDate.HeaderText = "开始日期";
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.Width = 120;
            // 
            // EndDate
            // 
            this.EndDate.DataPropertyName = "EndDate";
            this.EndDate.HeaderText = "结束日期";
            this.EndDate.Name = "EndDate";
            this.EndDate.Width = 120;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(20, 455);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.Text = "确认充值";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblAccounts
            // 
            this.lblAccounts.AutoSize = true;
            this.lblAccounts.Location = new System.Drawing.Point(680, 50);
            this.lblAccounts.Name = "lblAccounts";
            this.lblAccounts.Size = new System.Drawing.Size(120, 12);
            this.lblAccounts.Text = "儿童的计次课时账户：";
            // 
            // dgvAccounts
            // 
            this.dgvAccounts.AllowUserToAddRows = false;
            this.dgvAccounts.AllowUserToDeleteRows = false;
            this.dgvAccounts.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvAccounts.RowTemplate.Height = 23;
            this.dgvAccounts.ReadOnly = true;
            this.dgvAccounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LessonName1,
            this.LessonTotal1,
            this.LessonUse,
            this.LessonSurplus,
            this.BalanceExpenses});
            this.dgvAccounts.Location = new System.Drawing.Point(680, 68);
            this.dgvAccounts.Name = "dgvAccounts";
            this.dgvAccounts.Size = new System.Drawing.Size(480, 377);
            this.dgvAccounts.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            // 
            // LessonName1
            // 
            this.LessonName1.DataPropertyName = "LessonName";
            this.LessonName1.HeaderText = "课程名称";
            this.LessonName1.Name = "LessonName1";
            this.LessonName1.Width = 110;
            // 
            // LessonTotal1
            // 
            this.LessonTotal1.DataPropertyName = "LessonTotal";
            this.LessonTotal1.HeaderText = "累计课时数";
            this.LessonTotal1.Name = "LessonTotal1";
            this.LessonTotal1.Width = 80;
            // 
            // LessonUse
            // 
            this.LessonUse.DataPropertyName = "LessonUse";
            this.LessonUse.HeaderText = "已用课时数";
            this.LessonUse.Name = "LessonUse";
            this.LessonUse.Width = 80;
            // 
            // LessonSurplus
            // 
            this.LessonSurplus.DataPropertyName = "LessonSurplus";
            this.LessonSurplus.HeaderText = "剩余课时数";
            this.LessonSurplus.Name = "LessonSurplus";
            this.LessonSurplus.Width = 80;
            // 
            // BalanceExpenses
            // 
            this.BalanceExpenses.DataPropertyName = "BalanceExpenses";
            this.BalanceExpenses.HeaderText = "剩余费用";
            this.BalanceExpenses.Name = "BalanceExpenses";
            this.BalanceExpenses.Width = 80;
            // 
            // FrmAddCharging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 500);
            this.Controls.Add(this.dgvAccounts);
            this.Controls.Add(this.lblAccounts);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvLesson);
            this.Controls.Add(this.btnClearLesson);
            this.Controls.Add(this.btnAddLesson);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(this.lblBegin);
            this.Controls.Add(this.txtLessonNum);
            this.Controls.Add(this.lblLessonNum);
            this.Controls.Add(this.txtLessonTotal);
            this.Controls.Add(this.lblLessonTotal);
            this.Controls.Add(this.cboLesson);
            this.Controls.Add(this.lblLesson);
            this.Controls.Add(this.rdoNum);
            this.Controls.Add(this.rdoMonth);
            this.Controls.Add(this.dgvPayment);
            this.Controls.Add(this.lblPayment);
            this.Controls.Add(this.btnStudent);
            this.Controls.Add(this.txtStudentId);
            this.Controls.Add(this.txtStudentName);
            this.Controls.Add(this.lblStudent);
            this.Name = "FrmAddCharging";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增收费充值";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLesson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.TextBox txtStudentId;
        private System.Windows.Forms.Button btnStudent;
        private System.Windows.Forms.Label lblPayment;
        private System.Windows.Forms.DataGridView dgvPayment;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckId;
        private System.Windows.Forms.DataGridViewTextBoxColumn PaymentListId;
        private System.Windows.Forms.DataGridViewTextBoxColumn PfDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PfType;
        private System.Windows.Forms.DataGridViewTextBoxColumn PfWay;
        private System.Windows.Forms.DataGridViewTextBoxColumn pfBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn PfDemo;
        private System.Windows.Forms.RadioButton rdoMonth;
        private System.Windows.Forms.RadioButton rdoNum;
        private System.Windows.Forms.Label lblLesson;
        private System.Windows.Forms.ComboBox cboLesson;
        private System.Windows.Forms.Label lblLessonTotal;
        private System.Windows.Forms.TextBox txtLessonTotal;
        private System.Windows.Forms.Label lblLessonNum;
        private System.Windows.Forms.TextBox txtLessonNum;
        private System.Windows.Forms.Label lblBegin;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btnAddLesson;
        private System.Windows.Forms.Button btnClearLesson;
        private System.Windows.Forms.DataGridView dgvLesson;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblAccounts;
        private System.Windows.Forms.DataGridView dgvAccounts;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonTotal1;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonSurplus;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceExpenses;
    }
}
