namespace JalmeVex
{
    partial class FrmChargingManager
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
            this.txtQueryName = new System.Windows.Forms.TextBox();
            this.btnQueryName = new System.Windows.Forms.Button();
            this.dtpQueryBegin = new System.Windows.Forms.DateTimePicker();
            this.dtpQueryEnd = new System.Windows.Forms.DateTimePicker();
            this.btnQueryDate = new System.Windows.Forms.Button();
            this.btnQueryMonth = new System.Windows.Forms.Button();
            this.btnQueryNum = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.dgvCharging = new System.Windows.Forms.DataGridView();
            this.ChargingId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChargingTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChargingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditChargingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdminName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblLeave = new System.Windows.Forms.Label();
            this.dtpLeaveBegin = new System.Windows.Forms.DateTimePicker();
            this.dtpLeaveEnd = new System.Windows.Forms.DateTimePicker();
            this.btnDelay = new System.Windows.Forms.Button();
            this.lblOverMonth = new System.Windows.Forms.Label();
            this.dtpOverMonth = new System.Windows.Forms.DateTimePicker();
            this.btnRefund = new System.Windows.Forms.Button();
            this.lblRefund = new System.Windows.Forms.Label();
            this.txtRefund = new System.Windows.Forms.TextBox();
            this.lblBill = new System.Windows.Forms.Label();
            this.txtBill = new System.Windows.Forms.TextBox();
            this.lblOverDemo = new System.Windows.Forms.Label();
            this.txtOverDemo = new System.Windows.Forms.TextBox();
            this.btnOver = new System.Windows.Forms.Button();
            this.dgvPay = new System.Windows.Forms.DataGridView();
            this.dgvLesson = new System.Windows.Forms.DataGridView();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCharging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLesson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtQueryName
            // 
            this.txtQueryName.MaxLength = 10;
            this.txtQueryName.Location = new System.Drawing.Point(20, 16);
            this.txtQueryName.Name = "txtQueryName";
            this.txtQueryName.Size = new System.Drawing.Size(90, 21);
            // 
            // btnQueryName
            // 
            this.btnQueryName.Location = new System.Drawing.Point(115, 12);
            this.btnQueryName.Name = "btnQueryName";
            this.btnQueryName.Size = new System.Drawing.Size(90, 28);
            this.btnQueryName.Text = "按姓名查询";
            this.btnQueryName.UseVisualStyleBackColor = true;
            this.btnQueryName.Click += new System.EventHandler(this.btnQueryName_Click);
            // 
            // dtpQueryBegin
            // 
            this.dtpQueryBegin.Location = new System.Drawing.Point(220, 16);
            this.dtpQueryBegin.Name = "dtpQueryBegin";
            this.dtpQueryBegin.Size = new System.Drawing.Size(110, 21);
            // 
            // dtpQueryEnd
            // 
            this.dtpQueryEnd.Location = new System.Drawing.Point(335, 16);
            this.dtpQueryEnd.Name = "dtpQueryEnd";
            this.dtpQueryEnd.Size = new System.Drawing.Size(110, 21);
            // 
            // btnQueryDate
            // 
            this.btnQueryDate.Location = new System.Drawing.Point(450, 12);
            this.btnQueryDate.Name = "btnQueryDate";
            this.btnQueryDate.Size = new System.Drawing.Size(90, 28);
            this.btnQueryDate.Text = "按日期查询";
            this.btnQueryDate.UseVisualStyleBackColor = true;
            this.btnQueryDate.Click += new System.EventHandler(this.btnQueryDate_Click);
            // 
            // btnQueryMonth
            // 
            this.btnQueryMonth.Location = new System.Drawing.Point(555, 12);
            this.btnQueryMonth.Name = "btnQueryMonth";
            this.btnQueryMonth.Size = new System.Drawing.Size(90, 28);
            this.btnQueryMonth.Text = "有效包月充值";
            this.btnQueryMonth.UseVisualStyleBackColor = true;
            this.btnQueryMonth.Click += new System.EventHandler(this.btnQueryMonth_Click);
            // 
            // btnQueryNum
            // 
            this.btnQueryNum.Location = new System.Drawing.Point(650, 12);
            this.btnQueryNum.Name = "btnQueryNum";
            this.btnQueryNum.Size = new System.Drawing.Size(90, 28);
            this.btnQueryNum.Text = "近期计次充值";
            this.btnQueryNum.UseVisualStyleBackColor = true;
            this.btnQueryNum.Click += new System.EventHandler(this.btnQueryNum_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(760, 12);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(90, 28);
            this.btnDel.Text = "删除充值";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // dgvCharging
            // 
            this.dgvCharging.AllowUserToAddRows = false;
            this.dgvCharging.AllowUserToDeleteRows = false;
            this.dgvCharging.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvCharging.RowTemplate.Height = 23;
            this.dgvCharging.ReadOnly = true;
            this.dgvCharging.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCharging.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChargingId,
            this.StudentName,
            this.ChargingTypeName,
            this.ChargingDate,
            this.Total,
            this.EditChargingDate,
            this.EditTotal,
            this.EditTypeName,
            this.AdminName});
            this.dgvCharging.Location = new System.Drawing.Point(20, 50);
            this.dgvCharging.Name = "dgvCharging";
            this.dgvCharging.Size = new System.Drawing.Size(760, 250);
            this.dgvCharging.SelectionChanged += new System.EventHandler(this.dgvCharging_SelectionChanged);
            // 
            // ChargingId
            // 
            this.ChargingId.DataPropertyName = "ChargingId";
            this.ChargingId.HeaderText = "ID";
            this.ChargingId.Name = "ChargingId";
            this.ChargingId.Width = 50;
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "儿童姓名";
            this.StudentName.Name = "StudentName";
            this.StudentName.Width = 70;
            // 
            // ChargingTypeName
            // 
            this.ChargingTypeName.DataPropertyName = "ChargingTypeName";
            this.ChargingTypeName.HeaderText = "充值类型";
            this.ChargingTypeName.Name = "ChargingTypeName";
            this.ChargingTypeName.Width = 60;
            // 
            // ChargingDate
            // 
            this.ChargingDate.DataPropertyName = "ChargingDate";
            this.ChargingDate.HeaderText = "充值时间";
            this.ChargingDate.Name = "ChargingDate";
            this.ChargingDate.Width = 110;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            this.Total.HeaderText = "充值金额";
            this.Total.Name = "Total";
            this.Total.Width = 70;
            // 
            // EditChargingDate
            // 
            this.EditChargingDate.DataPropertyName = "EditChargingDate";
            this.EditChargingDate.HeaderText = "修改时间";
            this.EditChargingDate.Name = "EditChargingDate";
            this.EditChargingDate.Width = 110;
            // 
            // EditTotal
            // 
            this.EditTotal.DataPropertyName = "EditTotal";
            this.EditTotal.HeaderText = "修改金额";
            this.EditTotal.Name = "EditTotal";
            this.EditTotal.Width = 70;
            // 
            // EditTypeName
            // 
            this.EditTypeName.DataPropertyName = "EditTypeName";
            this.EditTypeName.HeaderText = "修改类型";
            this.EditTypeName.Name = "EditTypeName";
            this.EditTypeName.Width = 60;
            // 
            // AdminName
            // 
            this.AdminName.DataPropertyName = "AdminName";
            this.AdminName.HeaderText = "操作员";
            this.AdminName.Name = "AdminName";
            this.AdminName.Width = 70;
            // 
            // lblLeave
            // 
            this.lblLeave.AutoSize = true;
            this.lblLeave.Location = new System.Drawing.Point(800, 55);
            this.lblLeave.Name = "lblLeave";
            this.lblLeave.Size = new System.Drawing.Size(65, 12);
            this.lblLeave.Text = "请假日期：";
            // 
            // dtpLeaveBegin
            // 
            this.dtpLeaveBegin.Location = new System.Drawing.Point(870, 51);
            this.dtpLeaveBegin.Name = "dtpLeaveBegin";
            this.dtpLeaveBegin.Size = new System.Drawing.Size(110, 21);
            // 
            // dtpLeaveEnd
            // 
            this.dtpLeaveEnd.Location = new System.Drawing.Point(985, 51);
            this.dtpLeaveEnd.Name = "dtpLeaveEnd";
            this.dtpLeaveEnd.Size = new System.Drawing.Size(110, 21);
            // 
            // btnDelay
            // 
            this.btnDelay.Location = new System.Drawing.Point(1100, 47);
            this.btnDelay.Name = "btnDelay";
            this.btnDelay.Size = new System.Drawing.Size(80, 28);
            this.btnDelay.Text = "请假顺延";
            this.btnDelay.UseVisualStyleBackColor = true;
            this.btnDelay.Click += new System.EventHandler(this.btnDelay_Click);
            // 
            // lblOverMonth
            // 
            this.lblOverMonth.AutoSize = true;
            this.lblOverMonth.Location = new System.Drawing.Point(800, 95);
            this.lblOverMonth.Name = "lblOverMonth";
            this.lblOverMonth.Size = new System.Drawing.Size(65, 12);
            this.lblOverMonth.Text = "退课月份：";
            // 
            // dtpOverMonth
            // 
            this.dtpOverMonth.CustomFormat = "yyyy-MM";
            this.dtpOverMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOverMonth.Location = new System.Drawing.Point(870, 91);
            this.dtpOverMonth.Name = "dtpOverMonth";
            this.dtpOverMonth.Size = new System.Drawing.Size(80, 21);
            // 
            // btnRefund
            // 
            this.btnRefund.Location = new System.Drawing.Point(960, 87);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.Size = new System.Drawing.Size(100, 28);
            this.btnRefund.Text = "计算退费金额";
            this.btnRefund.UseVisualStyleBackColor = true;
            this.btnRefund.Click += new System.EventHandler(this.btnRefund_Click);
            // 
            // lblRefund
            // 
            this.lblRefund.AutoSize = true;
            this.lblRefund.Location = new System.Drawing.Point(800, 135);
            this.lblRefund.Name = "lblRefund";
            this.lblRefund.Size = new System.Drawing.Size(65, 12);
            this.lblRefund.Text = "退费金额：";
            // 
            // txtRefund
            // 
            this.txtRefund.Location = new System.Drawing.Point(870, 131);
            this.txtRefund.Name = "txtRefund";
            this.txtRefund.Size = new System.Drawing.Size(110, 21);
            // 
            // lblBill
            // 
            this.lblBill.AutoSize = true;
            this.lblBill.Location = new System.Drawing.Point(800, 170);
            this.lblBill.Name = "lblBill";
            this.lblBill.Size = new System.Drawing.Size(65, 12);
            this.lblBill.Text = "退费编号：";
            // 
            // txtBill
            // 
            this.txtBill.MaxLength = 50;
            this.txtBill.Location = new System.Drawing.Point(870, 166);
            this.txtBill.Name = "txtBill";
            this.txtBill.Size = new System.Drawing.Size(110, 21);
            // 
            // lblOverDemo
            // 
            this.lblOverDemo.AutoSize = true;
            this.lblOverDemo.Location = new System.Drawing.Point(800, 205);
            this.lblOverDemo.Name = "lblOverDemo";
            this.lblOverDemo.Size = new System.Drawing.Size(65, 12);
            this.lblOverDemo.Text = "退费说明：";
            // 
            // txtOverDemo
            // 
            this.txtOverDemo.MaxLength = 200;
            this.txtOverDemo.Location = new System.Drawing.Point(870, 201);
            this.txtOverDemo.Name = "txtOverDemo";
            this.txtOverDemo.Size = new System.Drawing.Size(210, 21);
            // 
            // btnOver
            // 
            this.btnOver.Location = new System.Drawing.Point(870, 236);
            this.btnOver.Name = "btnOver";
            this.btnOver.Size = new System.Drawing.Size(100, 28);
            this.btnOver.Text = "退课退费";
            this.btnOver.UseVisualStyleBackColor = true;
            this.btnOver.Click += new System.EventHandler(this.btnOver_Click);
            // 
            // dgvPay
            // 
            this.dgvPay.AllowUserToAddRows = false;
            this.dgvPay.AllowUserToDeleteRows = false;
            this.dgvPay.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvPay.RowTemplate.Height = 23;
            this.dgvPay.ReadOnly = true;
            this.dgvPay.Location = new System.Drawing.Point(20, 310);
            this.dgvPay.Name = "dgvPay";
            this.dgvPay.Size = new System.Drawing.Size(560, 130);
            // 
            // dgvLesson
            // 
            this.dgvLesson.AllowUserToAddRows = false;
            this.dgvLesson.AllowUserToDeleteRows = false;
            this.dgvLesson.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvLesson.RowTemplate.Height = 23;
            this.dgvLesson.ReadOnly = true;
            this.dgvLesson.Location = new System.Drawing.Point(600, 310);
            this.dgvLesson.Name = "dgvLesson";
            this.dgvLesson.Size = new System.Drawing.Size(580, 130);
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.ReadOnly = true;
            this.dgvDetail.Location = new System.Drawing.Point(20, 450);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.Size = new System.Drawing.Size(1160, 150);
            // 
            // FrmChargingManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 615);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.dgvLesson);
            this.Controls.Add(this.dgvPay);
            this.Controls.Add(this.btnOver);
            this.Controls.Add(this.txtOverDemo);
            this.Controls.Add(this.lblOverDemo);
            this.Controls.Add(this.txtBill);
            this.Controls.Add(this.lblBill);
            this.Controls.Add(this.txtRefund);
            this.Controls.Add(this.lblRefund);
            this.Controls.Add(this.btnRefund);
            this.Controls.Add(this.dtpOverMonth);
            this.Controls.Add(this.lblOverMonth);
            this.Controls.Add(this.btnDelay);
            this.Controls.Add(this.dtpLeaveEnd);
            this.Controls.Add(this.dtpLeaveBegin);
            this.Controls.Add(this.lblLeave);
            this.Controls.Add(this.dgvCharging);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnQueryNum);
            this.Controls.Add(this.btnQueryMonth);
            this.Controls.Add(this.btnQueryDate);
            this.Controls.Add(this.dtpQueryEnd);
            this.Controls.Add(this.dtpQueryBegin);
            this.Controls.Add(this.btnQueryName);
            this.Controls.Add(this.txtQueryName);
            this.Name = "FrmChargingManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "充值管理";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCharging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLesson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtQueryName;
        private System.Windows.Forms.Button btnQueryName;
        private System.Windows.Forms.DateTimePicker dtpQueryBegin;
        private System.Windows.Forms.DateTimePicker dtpQueryEnd;
        private System.Windows.Forms.Button btnQueryDate;
        private System.Windows.Forms.Button btnQueryMonth;
        private System.Windows.Forms.Button btnQueryNum;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.DataGridView dgvCharging;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChargingId;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChargingTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChargingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn EditChargingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EditTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn EditTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdminName;
        private System.Windows.Forms.Label lblLeave;
        private System.Windows.Forms.DateTimePicker dtpLeaveBegin;
        private System.Windows.Forms.DateTimePicker dtpLeaveEnd;
        private System.Windows.Forms.Button btnDelay;
        private System.Windows.Forms.Label lblOverMonth;
        private System.Windows.Forms.DateTimePicker dtpOverMonth;
        private System.Windows.Forms.Button btnRefund;
        private System.Windows.Forms.Label lblRefund;
        private System.Windows.Forms.TextBox txtRefund;
        private System.Windows.Forms.Label lblBill;
        private System.Windows.Forms.TextBox txtBill;
        private System.Windows.Forms.Label lblOverDemo;
        private System.Windows.Forms.TextBox txtOverDemo;
        private System.Windows.Forms.Button btnOver;
        private System.Windows.Forms.DataGridView dgvPay;
        private System.Windows.Forms.DataGridView dgvLesson;
        private System.Windows.Forms.DataGridView dgvDetail;
    }
}
