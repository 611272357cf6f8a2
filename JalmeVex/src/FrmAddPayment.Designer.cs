namespace JalmeVex
{
    partial class FrmAddPayment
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
            this.lblPfDate = new System.Windows.Forms.Label();
            this.dtpPfDate = new System.Windows.Forms.DateTimePicker();
            this.lblPfType = new System.Windows.Forms.Label();
            this.cboPfType = new System.Windows.Forms.ComboBox();
            this.lblPfWay = new System.Windows.Forms.Label();
            this.cboPfWay = new System.Windows.Forms.ComboBox();
            this.lblPfBill = new System.Windows.Forms.Label();
            this.txtPfBill = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblPfDemo = new System.Windows.Forms.Label();
            this.txtPfDemo = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStudent
            // 
            this.lblStudent.AutoSize = true;
            this.lblStudent.Location = new System.Drawing.Point(20, 23);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(65, 12);
            this.lblStudent.Text = "交费儿童：";
            // 
            // txtStudentName
            // 
            this.txtStudentName.ReadOnly = true;
            this.txtStudentName.Location = new System.Drawing.Point(90, 20);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.Size = new System.Drawing.Size(120, 21);
            // 
            // txtStudentId
            // 
            this.txtStudentId.ReadOnly = true;
            this.txtStudentId.Location = new System.Drawing.Point(215, 20);
            this.txtStudentId.Name = "txtStudentId";
            this.txtStudentId.Size = new System.Drawing.Size(40, 21);
            // 
            // btnStudent
            // 
            this.btnStudent.Location = new System.Drawing.Point(262, 18);
            this.btnStudent.Name = "btnStudent";
            this.btnStudent.Size = new System.Drawing.Size(80, 25);
            this.btnStudent.Text = "选择儿童";
            this.btnStudent.UseVisualStyleBackColor = true;
            this.btnStudent.Click += new System.EventHandler(this.btnStudent_Click);
            // 
            // lblPfDate
            // 
            this.lblPfDate.AutoSize = true;
            this.lblPfDate.Location = new System.Drawing.Point(20, 58);
            this.lblPfDate.Name = "lblPfDate";
            this.lblPfDate.Size = new System.Drawing.Size(65, 12);
            this.lblPfDate.Text = "交费日期：";
            // 
            // dtpPfDate
            // 
            this.dtpPfDate.Location = new System.Drawing.Point(90, 54);
            this.dtpPfDate.Name = "dtpPfDate";
            this.dtpPfDate.Size = new System.Drawing.Size(165, 21);
            // 
            // lblPfType
            // 
            this.lblPfType.AutoSize = true;
            this.lblPfType.Location = new System.Drawing.Point(20, 93);
            this.lblPfType.Name = "lblPfType";
            this.lblPfType.Size = new System.Drawing.Size(65, 12);
            this.lblPfType.Text = "费用类型：";
            // 
            // cboPfType
            // 
            this.cboPfType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPfType.FormattingEnabled = true;
            this.cboPfType.Items.AddRange(new object[] {
            "学费",
            "报名费",
            "评估费",
            "教具费",
            "其他"});
            this.cboPfType.Location = new System.Drawing.Point(90, 89);
            this.cboPfType.Name = "cboPfType";
            this.cboPfType.Size = new System.Drawing.Size(165, 20);
            // 
            // lblPfWay
            // 
            this.lblPfWay.AutoSize = true;
            this.lblPfWay.Location = new System.Drawing.Point(20, 128);
            this.lblPfWay.Name = "lblPfWay";
            this.lblPfWay.Size = new System.Drawing.Size(65, 12);
            this.lblPfWay.Text = "交费方式：";
            // 
            // cboPfWay
            // 
            this.cboPfWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPfWay.FormattingEnabled = true;
            this.cboPfWay.Items.AddRange(new object[] {
            "现金",
            "微信",
            "支付宝",
            "银行转账"});
            this.cboPfWay.Location = new System.Drawing.Point(90, 124);
            this.cboPfWay.Name = "cboPfWay";
            this.cboPfWay.Size = new System.Drawing.Size(165, 20);
            // 
            // lblPfBill
            // 
            this.lblPfBill.AutoSize = true;
            this.lblPfBill.Location = new System.Drawing.Point(20, 163);
            this.lblPfBill.Name = "lblPfBill";
            this.lblPfBill.Size = new System.Drawing.Size(65, 12);
            this.lblPfBill.Text = "收费编号：";
            // 
            // txtPfBill
            // 
            this.txtPfBill.MaxLength = 50;
            this.txtPfBill.Location = new System.Drawing.Point(90, 159);
            this.txtPfBill.Name = "txtPfBill";
            this.txtPfBill.Size = new System.Drawing.Size(165, 21);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(20, 198);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(65, 12);
            this.lblTotal.Text = "交费金额：";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(90, 194);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(165, 21);
            // 
            // lblPfDemo
            // 
            this.lblPfDemo.AutoSize = true;
            this.lblPfDemo.Location = new System.Drawing.Point(20, 233);
            this.lblPfDemo.Name = "lblPfDemo";
            this.lblPfDemo.Size = new System.Drawing.Size(65, 12);
            this.lblPfDemo.Text = "交费说明：";
            // 
            // txtPfDemo
            // 
            this.txtPfDemo.MaxLength = 200;
            this.txtPfDemo.Location = new System.Drawing.Point(90, 229);
            this.txtPfDemo.Name = "txtPfDemo";
            this.txtPfDemo.Size = new System.Drawing.Size(250, 21);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(90, 270);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 30);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(200, 270);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 30);
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmAddPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 320);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPfDemo);
            this.Controls.Add(this.lblPfDemo);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtPfBill);
            this.Controls.Add(this.lblPfBill);
            this.Controls.Add(this.cboPfWay);
            this.Controls.Add(this.lblPfWay);
            this.Controls.Add(this.cboPfType);
            this.Controls.Add(this.lblPfType);
            this.Controls.Add(this.dtpPfDate);
            this.Controls.Add(this.lblPfDate);
            this.Controls.Add(this.btnStudent);
            this.Controls.Add(this.txtStudentId);
            this.Controls.Add(this.txtStudentName);
            this.Controls.Add(this.lblStudent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增收费";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.TextBox txtStudentId;
        private System.Windows.Forms.Button btnStudent;
        private System.Windows.Forms.Label lblPfDate;
        private System.Windows.Forms.DateTimePicker dtpPfDate;
        private System.Windows.Forms.Label lblPfType;
        private System.Windows.Forms.ComboBox cboPfType;
        private System.Windows.Forms.Label lblPfWay;
        private System.Windows.Forms.ComboBox cboPfWay;
        private System.Windows.Forms.Label lblPfBill;
        private System.Windows.Forms.TextBox txtPfBill;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblPfDemo;
        private System.Windows.Forms.TextBox txtPfDemo;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
