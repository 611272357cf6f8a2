namespace JalmeVex
{
    partial class FrmTakeOff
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
            this.grpQuery = new System.Windows.Forms.GroupBox();
            this.btnPending = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtQueryName = new System.Windows.Forms.TextBox();
            this.btnQueryName = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpMonth = new System.Windows.Forms.DateTimePicker();
            this.btnQueryDate = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.dgvTakeOff = new System.Windows.Forms.DataGridView();
            this.colCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colStudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBegin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdminName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdminBegin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdminEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdminDemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpEdit = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtStudent = new System.Windows.Forms.TextBox();
            this.btnChoose = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDemo = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnApprove = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTakeOff)).BeginInit();
            this.grpQuery.SuspendLayout();
            this.grpEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpQuery
            // 
            this.grpQuery.Controls.Add(this.btnPending);
            this.grpQuery.Controls.Add(this.label1);
            this.grpQuery.Controls.Add(this.txtQueryName);
            this.grpQuery.Controls.Add(this.btnQueryName);
            this.grpQuery.Controls.Add(this.label2);
            this.grpQuery.Controls.Add(this.dtpMonth);
            this.grpQuery.Controls.Add(this.btnQueryDate);
            this.grpQuery.Controls.Add(this.btnDel);
            this.grpQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpQuery.Location = new System.Drawing.Point(12, 12);
            this.grpQuery.Size = new System.Drawing.Size(976, 55);
            this.grpQuery.Text = "查询";
            this.grpQuery.Name = "grpQuery";
            // 
            // btnPending
            // 
            this.btnPending.Location = new System.Drawing.Point(20, 20);
            this.btnPending.Size = new System.Drawing.Size(90, 25);
            this.btnPending.Text = "未审批请假";
            this.btnPending.UseVisualStyleBackColor = true;
            this.btnPending.Name = "btnPending";
            this.btnPending.Click += new System.EventHandler(this.btnPending_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(140, 26);
            this.label1.Text = "儿童姓名";
            this.label1.Name = "label1";
            // 
            // txtQueryName
            // 
            this.txtQueryName.Location = new System.Drawing.Point(200, 22);
            this.txtQueryName.Size = new System.Drawing.Size(100, 21);
            this.txtQueryName.Name = "txtQueryName";
            // 
            // btnQueryName
            // 
            this.btnQueryName.Location = new System.Drawing.Point(310, 20);
            this.btnQueryName.Size = new System.Drawing.Size(90, 25);
            this.btnQueryName.Text = "按姓名查询";
            this.btnQueryName.UseVisualStyleBackColor = true;
            this.btnQueryName.Name = "btnQueryName";
            this.btnQueryName.Click += new System.EventHandler(this.btnQueryName_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(430, 26);
            this.label2.Text = "请假月份";
            this.label2.Name = "label2";
            // 
            // dtpMonth
            // 
            this.dtpMonth.CustomFormat = "yyyy-MM";
            this.dtpMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonth.Location = new System.Drawing.Point(490, 22);
            this.dtpMonth.Size = new System.Drawing.Size(90, 21);
            this.dtpMonth.Name = "dtpMonth";
            // 
            // btnQueryDate
            // 
            this.btnQueryDate.Location = new System.Drawing.Point(590, 20);
            this.btnQueryDate.Size = new System.Drawing.Size(90, 25);
            this.btnQueryDate.Text = "按月份查询";
            this.btnQueryDate.UseVisualStyleBackColor = true;
            this.btnQueryDate.Name = "btnQueryDate";
            this.btnQueryDate.Click += new System.EventHandler(this.btnQueryDate_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Location = new System.Drawing.Point(860, 20);
            this.btnDel.Size = new System.Drawing.Size(100, 25);
            this.btnDel.Text = "删除勾选记录";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Name = "btnDel";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // dgvTakeOff
            // 
            this.dgvTakeOff.AllowUserToAddRows = false;
            this.dgvTakeOff.AllowUserToDeleteRows = false;
            this.dgvTakeOff.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTakeOff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheck,
            this.colStudentName,
            this.colBegin,
            this.colEnd,
            this.colDemo,
            this.colTime,
            this.colAdminName,
            this.colAdminBegin,
            this.colAdminEnd,
            this.colAdminDemo});
            this.dgvTakeOff.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTakeOff.Location = new System.Drawing.Point(12, 75);
            this.dgvTakeOff.RowTemplate.Height = 23;
            this.dgvTakeOff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTakeOff.Size = new System.Drawing.Size(976, 420);
            this.dgvTakeOff.Name = "dgvTakeOff";
            this.dgvTakeOff.SelectionChanged += new System.EventHandler(this.dgvTakeOff_SelectionChanged);
            this.dgvTakeOff.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTakeOff_RowPostPaint);
            // 
            // colCheck
            // 
            this.colCheck.DataPropertyName = "CheckOption";
            this.colCheck.HeaderText = "选择";
            this.colCheck.Width = 50;
            this.colCheck.Name = "colCheck";
            // 
            // colStudentName
            // 
            this.colStudentName.DataPropertyName = "StudentName";
            this.colStudentName.HeaderText = "儿童姓名";
            this.colStudentName.ReadOnly = true;
            this.colStudentName.Width = 90;
            this.colStudentName.Name = "colStudentName";
            // 
            // colBegin
            // 
            this.colBegin.DataPropertyName = "TakeOffBegin";
            this.colBegin.HeaderText = "申请开始";
            this.colBegin.ReadOnly = true;
            this.colBegin.Width = 110;
            this.colBegin.Name = "colBegin";
            // 
            // colEnd
            // 
            this.colEnd.DataPropertyName = "TakeOffEnd";
            this.colEnd.HeaderText = "申请结束";
            this.colEnd.ReadOnly = true;
            this.colEnd.Width = 110;
            this.colEnd.Name = "colEnd";
            // 
            // colDemo
            // 
            this.colDemo.DataPropertyName = "TakeOffDemo";
            this.colDemo.HeaderText = "请假事由";
            this.colDemo.ReadOnly = true;
            this.colDemo.Width = 120;
            this.colDemo.Name = "colDemo";
            // 
            // colTime
            // 
            this.colTime.DataPropertyName = "TakeOffTime";
            this.colTime.HeaderText = "申请时间";
            this.colTime.ReadOnly = true;
            this.colTime.Width = 110;
            this.colTime.Name = "colTime";
            // 
            // colAdminName
            // 
            this.colAdminName.DataPropertyName = "AdminName";
            this.colAdminName.HeaderText = "审批人";
            this.colAdminName.ReadOnly = true;
            this.colAdminName.Width = 70;
            this.colAdminName.Name = "colAdminName";
            // 
            // colAdminBegin
            // 
            this.colAdminBegin.DataPropertyName = "AdminBegin";
            this.colAdminBegin.HeaderText = "批准开始";
            this.colAdminBegin.ReadOnly = true;
            this.colAdminBegin.Width = 110;
            this.colAdminBegin.Name = "colAdminBegin";
            // 
            // colAdminEnd
            // 
            this.colAdminEnd.DataPropertyName = "AdminEnd";
            this.colAdminEnd.HeaderText = "批准结束";
            this.colAdminEnd.ReadOnly = true;
            this.colAdminEnd.Width = 110;
            this.colAdminEnd.Name = "colAdminEnd";
            // 
            // colAdminDemo
            // 
            this.colAdminDemo.DataPropertyName = "AdminDemo";
            this.colAdminDemo.HeaderText = "审批意见";
            this.colAdminDemo.ReadOnly = true;
            this.colAdminDemo.Width = 120;
            this.colAdminDemo.Name = "colAdminDemo";
            // 
            // grpEdit
            // 
            this.grpEdit.Controls.Add(this.label3);
            this.grpEdit.Controls.Add(this.txtStudent);
            this.grpEdit.Controls.Add(this.btnChoose);
            this.grpEdit.Controls.Add(this.label4);
            this.grpEdit.Controls.Add(this.dtpBegin);
            this.grpEdit.Controls.Add(this.label5);
            this.grpEdit.Controls.Add(this.dtpEnd);
            this.grpEdit.Controls.Add(this.label6);
            this.grpEdit.Controls.Add(this.txtDemo);
            this.grpEdit.Controls.Add(this.btnAdd);
            this.grpEdit.Controls.Add(this.btnApprove);
            this.grpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpEdit.Location = new System.Drawing.Point(12, 505);
            this.grpEdit.Size = new System.Drawing.Size(976, 100);
            this.grpEdit.Text = "请假登记 / 审批";
            this.grpEdit.Name = "grpEdit";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 28);
            this.label3.Text = "儿童";
            this.label3.Name = "label3";
            // 
            // txtStudent
            // 
            this.txtStudent.Location = new System.Drawing.Point(80, 25);
            this.txtStudent.ReadOnly = true;
            this.txtStudent.Size = new System.Drawing.Size(100, 21);
            this.txtStudent.Name = "txtStudent";
            // 
            // btnChoose
            // 
            this.btnChoose.Location = new System.Drawing.Point(190, 23);
            this.btnChoose.Size = new System.Drawing.Size(80, 25);
            this.btnChoose.Text = "选择儿童";
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 28);
            this.label4.Text = "请假时间";
            this.label4.Name = "label4";
            // 
            // dtpBegin
            // 
            this.dtpBegin.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBegin.Location = new System.Drawing.Point(360, 25);
            this.dtpBegin.Size = new System.Drawing.Size(130, 21);
            this.dtpBegin.Name = "dtpBegin";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(496, 28);
            this.label5.Text = "至";
            this.label5.Name = "label5";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(516, 25);
            this.dtpEnd.Size = new System.Drawing.Size(130, 21);
            this.dtpEnd.Name = "dtpEnd";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 62);
            this.label6.Text = "事由/意见";
            this.label6.Name = "label6";
            // 
            // txtDemo
            // 
            this.txtDemo.Location = new System.Drawing.Point(80, 58);
            this.txtDemo.Size = new System.Drawing.Size(566, 21);
            this.txtDemo.Name = "txtDemo";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(680, 23);
            this.btnAdd.Size = new System.Drawing.Size(90, 28);
            this.btnAdd.Text = "登记请假";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnApprove
            // 
            this.btnApprove.Location = new System.Drawing.Point(680, 56);
            this.btnApprove.Size = new System.Drawing.Size(90, 28);
            this.btnApprove.Text = "审批/调整";
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // FrmTakeOff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 615);
            this.Text = "请假管理";
            this.Controls.Add(this.grpEdit);
            this.Controls.Add(this.dgvTakeOff);
            this.Controls.Add(this.grpQuery);
            this.Name = "FrmTakeOff";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTakeOff)).EndInit();
            this.grpQuery.ResumeLayout(false);
            this.grpQuery.PerformLayout();
            this.grpEdit.ResumeLayout(false);
            this.grpEdit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpQuery;
        private System.Windows.Forms.Button btnPending;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtQueryName;
        private System.Windows.Forms.Button btnQueryName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpMonth;
        private System.Windows.Forms.Button btnQueryDate;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.DataGridView dgvTakeOff;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBegin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDemo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdminName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdminBegin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdminEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdminDemo;
        private System.Windows.Forms.GroupBox grpEdit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtStudent;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDemo;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnApprove;
    }
}
