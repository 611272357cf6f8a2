namespace JalmeVex
{
    partial class FrmFamilyLink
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnAddStudent = new System.Windows.Forms.Button();
            this.txtStudentId = new System.Windows.Forms.TextBox();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.txtFamilyLinkId = new System.Windows.Forms.TextBox();
            this.dgvFamilyLink = new System.Windows.Forms.DataGridView();
            this.FamilyLinkId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeacherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CounselingContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FamilyEvaluation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FamilyFeedback = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTeacher = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpLinkDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCounselingContent = new System.Windows.Forms.TextBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCounselingTitle = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAddResource = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFamilyLink)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAddStudent
            // 
            this.btnAddStudent.Location = new System.Drawing.Point(13, 12);
            this.btnAddStudent.Name = "btnAddStudent";
            this.btnAddStudent.Size = new System.Drawing.Size(82, 25);
            this.btnAddStudent.TabIndex = 0;
            this.btnAddStudent.Text = "查找儿童";
            this.btnAddStudent.UseVisualStyleBackColor = true;
            this.btnAddStudent.Click += new System.EventHandler(this.btnAddStudent_Click);
            // 
            // txtStudentId
            // 
            this.txtStudentId.Location = new System.Drawing.Point(101, 14);
            this.txtStudentId.Name = "txtStudentId";
            this.txtStudentId.ReadOnly = true;
            this.txtStudentId.Size = new System.Drawing.Size(60, 21);
            this.txtStudentId.TabIndex = 1;
            this.txtStudentId.TextChanged += new System.EventHandler(this.txtStudentId_TextChanged);
            // 
            // txtStudentName
            // 
            this.txtStudentName.Location = new System.Drawing.Point(167, 14);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.ReadOnly = true;
            this.txtStudentName.Size = new System.Drawing.Size(120, 21);
            this.txtStudentName.TabIndex = 2;
            // 
            // txtFamilyLinkId
            // 
            this.txtFamilyLinkId.Location = new System.Drawing.Point(767, 14);
            this.txtFamilyLinkId.Name = "txtFamilyLinkId";
            this.txtFamilyLinkId.Size = new System.Drawing.Size(20, 21);
            this.txtFamilyLinkId.TabIndex = 3;
            this.txtFamilyLinkId.Visible = false;
            this.txtFamilyLinkId.TextChanged += new System.EventHandler(this.txtFamilyLinkId_TextChanged);
            // 
            // dgvFamilyLink
            // 
            this.dgvFamilyLink.AllowUserToAddRows = false;
            this.dgvFamilyLink.AllowUserToDeleteRows = false;
            this.dgvFamilyLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvFamilyLink.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFamilyLink.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FamilyLinkId,
            this.LinkDate,
            this.TeacherName,
            this.CounselingContent,
            this.FamilyEvaluation,
            this.FamilyFeedback});
            this.dgvFamilyLink.Location = new System.Drawing.Point(13, 45);
            this.dgvFamilyLink.Name = "dgvFamilyLink";
            this.dgvFamilyLink.ReadOnly = true;
            this.dgvFamilyLink.RowTemplate.Height = 23;
            this.dgvFamilyLink.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFamilyLink.Size = new System.Drawing.Size(774, 704);
            this.dgvFamilyLink.TabIndex = 4;
            this.dgvFamilyLink.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFamilyLink_CellClick);
            // 
            // FamilyLinkId
            // 
            this.FamilyLinkId.DataPropertyName = "FamilyLinkId";
            this.FamilyLinkId.HeaderText = "ID";
            this.FamilyLinkId.Name = "FamilyLinkId";
            this.FamilyLinkId.ReadOnly = true;
            this.FamilyLinkId.Visible = false;
            // 
            // LinkDate
            // 
            this.LinkDate.DataPropertyName = "LinkDate";
            this.LinkDate.HeaderText = "日期";
            this.LinkDate.Name = "LinkDate";
            this.LinkDate.ReadOnly = true;
            this.LinkDate.Width = 80;
            dataGridViewCellStyle1.Format = "d";
            this.LinkDate.DefaultCellStyle = dataGridViewCellStyle1;
            // 
            // TeacherName
            // 
            this.TeacherName.DataPropertyName = "TeacherName";
            this.TeacherName.HeaderText = "康复师";
            this.TeacherName.Name = "TeacherName";
            this.TeacherName.ReadOnly = true;
            this.TeacherName.Width = 70;
            // 
            // CounselingContent
            // 
            this.CounselingContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CounselingContent.DataPropertyName = "CounselingContent";
            this.CounselingContent.FillWeight = 50F;
            this.CounselingContent.HeaderText = "指导内容";
            this.CounselingContent.Name = "CounselingContent";
            this.CounselingContent.ReadOnly = true;
            // 
            // FamilyEvaluation
            // 
            this.FamilyEvaluation.DataPropertyName = "FamilyEvaluation";
            this.FamilyEvaluation.HeaderText = "家长评价";
            this.FamilyEvaluation.Name = "FamilyEvaluation";
            this.FamilyEvaluation.ReadOnly = true;
            this.FamilyEvaluation.Width = 70;
            // 
            // FamilyFeedback
            // 
            this.FamilyFeedback.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FamilyFeedback.DataPropertyName = "FamilyFeedback";
            this.FamilyFeedback.FillWeight = 30F;
            this.FamilyFeedback.HeaderText = "家长反馈";
            this.FamilyFeedback.Name = "FamilyFeedback";
            this.FamilyFeedback.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(804, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "康复师";
            // 
            // cboTeacher
            // 
            this.cboTeacher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTeacher.FormattingEnabled = true;
            this.cboTeacher.Location = new System.Drawing.Point(851, 14);
            this.cboTeacher.Name = "cboTeacher";
            this.cboTeacher.Size = new System.Drawing.Size(120, 20);
            this.cboTeacher.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(990, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "日期";
            // 
            // dtpLinkDate
            // 
            this.dtpLinkDate.Location = new System.Drawing.Point(1025, 13);
            this.dtpLinkDate.Name = "dtpLinkDate";
            this.dtpLinkDate.Size = new System.Drawing.Size(147, 21);
            this.dtpLinkDate.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(804, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "指导内容";
            // 
            // txtCounselingContent
            // 
            this.txtCounselingContent.Location = new System.Drawing.Point(804, 65);
            this.txtCounselingContent.Multiline = true;
            this.txtCounselingContent.Name = "txtCounselingContent";
            this.txtCounselingContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCounselingContent.Size = new System.Drawing.Size(368, 540);
            this.txtCounselingContent.TabIndex = 7;
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(804, 611);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(88, 30);
            this.btnCopy.TabIndex = 8;
            this.btnCopy.Text = "复制模版";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(804, 655);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "类别";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(851, 652);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(120, 20);
            this.cboType.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(990, 655);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "关键字";
            // 
            // txtCounselingTitle
            // 
            this.txtCounselingTitle.Location = new System.Drawing.Point(1037, 652);
            this.txtCounselingTitle.Name = "txtCounselingTitle";
            this.txtCounselingTitle.Size = new System.Drawing.Size(135, 21);
            this.txtCounselingTitle.TabIndex = 10;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(804, 719);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(61, 33);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddResource
            // 
            this.btnAddResource.Location = new System.Drawing.Point(871, 719);
            this.btnAddResource.Name = "btnAddResource";
            this.btnAddResource.Size = new System.Drawing.Size(110, 33);
            this.btnAddResource.TabIndex = 12;
            this.btnAddResource.Text = "添加并存为模版";
            this.btnAddResource.UseVisualStyleBackColor = true;
            this.btnAddResource.Click += new System.EventHandler(this.btnAddResource_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(987, 719);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(61, 33);
            this.btnEdit.TabIndex = 13;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(1054, 719);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(61, 33);
            this.btnDel.TabIndex = 14;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(1121, 719);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(51, 33);
            this.btnClear.TabIndex = 15;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // FrmFamilyLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAddResource);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtCounselingTitle);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.txtCounselingContent);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpLinkDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboTeacher);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvFamilyLink);
            this.Controls.Add(this.txtFamilyLinkId);
            this.Controls.Add(this.txtStudentName);
            this.Controls.Add(this.txtStudentId);
            this.Controls.Add(this.btnAddStudent);
            this.Name = "FrmFamilyLink";
            this.Text = "FrmFamilyLink";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFamilyLink)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnAddStudent;
        private System.Windows.Forms.TextBox txtStudentId;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.TextBox txtFamilyLinkId;
        private System.Windows.Forms.DataGridView dgvFamilyLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn FamilyLinkId;
        private System.Windows.Forms.DataGridViewTextBoxColumn LinkDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeacherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CounselingContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn FamilyEvaluation;
        private System.Windows.Forms.DataGridViewTextBoxColumn FamilyFeedback;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTeacher;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpLinkDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCounselingContent;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCounselingTitle;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnAddResource;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnClear;
    }
}
