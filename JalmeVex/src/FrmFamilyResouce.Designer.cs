namespace JalmeVex
{
    partial class FrmFamilyResouce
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFamilyResouce));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtCounselingTitle = new System.Windows.Forms.TextBox();
            this.dgvFamilyResource = new System.Windows.Forms.DataGridView();
            this.txtCounselingContent = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radSchool = new System.Windows.Forms.RadioButton();
            this.radClass = new System.Windows.Forms.RadioButton();
            this.radSelf = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lable1 = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cboFindType = new System.Windows.Forms.ComboBox();
            this.txtFamilyResourceId = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.cboTeacher = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.radSystem = new System.Windows.Forms.RadioButton();
            this.npdMouthYear = new System.Windows.Forms.NumericUpDown();
            this.cboMouth = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cboCounselingScope = new System.Windows.Forms.ComboBox();
            this.FamilyResourceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeacherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CounselingScopeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CounselingTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CounselingContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFamilyResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMouthYear)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCounselingTitle
            // 
            this.txtCounselingTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCounselingTitle.Location = new System.Drawing.Point(849, 12);
            this.txtCounselingTitle.MaxLength = 25;
            this.txtCounselingTitle.Name = "txtCounselingTitle";
            this.txtCounselingTitle.Size = new System.Drawing.Size(323, 21);
            this.txtCounselingTitle.TabIndex = 0;
            // 
            // dgvFamilyResource
            // 
            this.dgvFamilyResource.AllowUserToAddRows = false;
            this.dgvFamilyResource.AllowUserToDeleteRows = false;
            this.dgvFamilyResource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvFamilyResource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFamilyResource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FamilyResourceId,
            this.TeacherName,
            this.CounselingScopeName,
            this.CounselingTitle,
            this.CounselingContent,
            this.CreatDate,
            this.UserCount});
            this.dgvFamilyResource.Location = new System.Drawing.Point(5, 47);
            this.dgvFamilyResource.Name = "dgvFamilyResource";
            this.dgvFamilyResource.ReadOnly = true;
            this.dgvFamilyResource.RowTemplate.Height = 23;
            this.dgvFamilyResource.Size = new System.Drawing.Size(782, 712);
            this.dgvFamilyResource.TabIndex = 1;
            this.dgvFamilyResource.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFamilyResource_CellClick);
            // 
            // txtCounselingContent
            // 
            this.txtCounselingContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCounselingContent.Font = new System.Drawing.Font("仿宋", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCounselingContent.Location = new System.Drawing.Point(804, 95);
            this.txtCounselingContent.MaxLength = 500;
            this.txtCounselingContent.Multiline = true;
            this.txtCounselingContent.Name = "txtCounselingContent";
            this.txtCounselingContent.Size = new System.Drawing.Size(378, 616);
            this.txtCounselingContent.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(802, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "关键字";
            // 
            // radSchool
            // 
            this.radSchool.AutoSize = true;
            this.radSchool.Location = new System.Drawing.Point(922, 69);
            this.radSchool.Name = "radSchool";
            this.radSchool.Size = new System.Drawing.Size(47, 16);
            this.radSchool.TabIndex = 4;
            this.radSchool.Text = "校区";
            this.radSchool.UseVisualStyleBackColor = true;
            // 
            // radClass
            // 
            this.radClass.AutoSize = true;
            this.radClass.Location = new System.Drawing.Point(975, 69);
            this.radClass.Name = "radClass";
            this.radClass.Size = new System.Drawing.Size(47, 16);
            this.radClass.TabIndex = 4;
            this.radClass.Text = "部门";
            this.radClass.UseVisualStyleBackColor = true;
            // 
            // radSelf
            // 
            this.radSelf.AutoSize = true;
            this.radSelf.Checked = true;
            this.radSelf.Location = new System.Drawing.Point(1030, 69);
            this.radSelf.Name = "radSelf";
            this.radSelf.Size = new System.Drawing.Size(47, 16);
            this.radSelf.TabIndex = 4;
            this.radSelf.TabStop = true;
            this.radSelf.Text = "自己";
            this.radSelf.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(805, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "推荐范围";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(1084, 718);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 33);
            this.btnClose.TabIndex = 59;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(866, 718);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(61, 33);
            this.btnEdit.TabIndex = 61;
            this.btnEdit.Text = "修改";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(804, 718);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(61, 33);
            this.btnAdd.TabIndex = 60;
            this.btnAdd.Text = "添加";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDel.Enabled = false;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(931, 718);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(61, 33);
            this.btnDel.TabIndex = 62;
            this.btnDel.Text = "删除";
            this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // cboType
            // 
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(839, 42);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(115, 20);
            this.cboType.TabIndex = 67;
            // 
            // lable1
            // 
            this.lable1.AutoSize = true;
            this.lable1.Location = new System.Drawing.Point(804, 46);
            this.lable1.Name = "lable1";
            this.lable1.Size = new System.Drawing.Size(29, 12);
            this.lable1.TabIndex = 68;
            this.lable1.Text = "类别";
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(479, 12);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(132, 21);
            this.txtFind.TabIndex = 70;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(432, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 71;
            this.label3.Text = "关键字";
            // 
            // btnQuery
            // 
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.Location = new System.Drawing.Point(627, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(119, 29);
            this.btnQuery.TabIndex = 72;
            this.btnQuery.Tag = "";
            this.btnQuery.Text = "查找";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(298, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 74;
            this.label4.Text = "类别";
            // 
            // cboFindType
            // 
            this.cboFindType.FormattingEnabled = true;
            this.cboFindType.Location = new System.Drawing.Point(333, 12);
            this.cboFindType.Name = "cboFindType";
            this.cboFindType.Size = new System.Drawing.Size(87, 20);
            this.cboFindType.TabIndex = 73;
            // 
            // txtFamilyResourceId
            // 
            this.txtFamilyResourceId.Enabled = false;
            this.txtFamilyResourceId.Location = new System.Drawing.Point(767, 13);
            this.txtFamilyResourceId.Name = "txtFamilyResourceId";
            this.txtFamilyResourceId.Size = new System.Drawing.Size(20, 21);
            this.txtFamilyResourceId.TabIndex = 75;
            this.txtFamilyResourceId.TextChanged += new System.EventHandler(this.txtFamilyResourceId_TextChanged);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(998, 718);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(61, 33);
            this.btnClear.TabIndex = 62;
            this.btnClear.Text = "清空";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cboTeacher
            // 
            this.cboTeacher.FormattingEnabled = true;
            this.cboTeacher.Location = new System.Drawing.Point(1006, 43);
            this.cboTeacher.Name = "cboTeacher";
            this.cboTeacher.Size = new System.Drawing.Size(115, 20);
            this.cboTeacher.TabIndex = 97;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(965, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 74;
            this.label5.Text = "教师";
            // 
            // radSystem
            // 
            this.radSystem.AutoSize = true;
            this.radSystem.Location = new System.Drawing.Point(869, 69);
            this.radSystem.Name = "radSystem";
            this.radSystem.Size = new System.Drawing.Size(47, 16);
            this.radSystem.TabIndex = 98;
            this.radSystem.Text = "系统";
            this.radSystem.UseVisualStyleBackColor = true;
            // 
            // npdMouthYear
            // 
            this.npdMouthYear.Location = new System.Drawing.Point(12, 12);
            this.npdMouthYear.Name = "npdMouthYear";
            this.npdMouthYear.Size = new System.Drawing.Size(76, 21);
            this.npdMouthYear.TabIndex = 99;
            // 
            // cboMouth
            // 
            this.cboMouth.FormattingEnabled = true;
            this.cboMouth.Items.AddRange(new object[] {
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
            this.cboMouth.Location = new System.Drawing.Point(117, 12);
            this.cboMouth.Name = "cboMouth";
            this.cboMouth.Size = new System.Drawing.Size(42, 20);
            this.cboMouth.TabIndex = 100;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(94, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 102;
            this.label9.Text = "年";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(165, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 101;
            this.label8.Text = "月";
            // 
            // cboCounselingScope
            // 
            this.cboCounselingScope.FormattingEnabled = true;
            this.cboCounselingScope.Items.AddRange(new object[] {
            "-全部-",
            "系统",
            "校区",
            "部门",
            "个人"});
            this.cboCounselingScope.Location = new System.Drawing.Point(188, 11);
            this.cboCounselingScope.Name = "cboCounselingScope";
            this.cboCounselingScope.Size = new System.Drawing.Size(85, 20);
            this.cboCounselingScope.TabIndex = 103;
            // 
            // FamilyResourceId
            // 
            this.FamilyResourceId.DataPropertyName = "FamilyResourceId";
            this.FamilyResourceId.HeaderText = "ID";
            this.FamilyResourceId.Name = "FamilyResourceId";
            this.FamilyResourceId.ReadOnly = true;
            this.FamilyResourceId.Width = 70;
            // 
            // TeacherName
            // 
            this.TeacherName.DataPropertyName = "TeacherName";
            this.TeacherName.HeaderText = "康复师";
            this.TeacherName.Name = "TeacherName";
            this.TeacherName.ReadOnly = true;
            this.TeacherName.Width = 70;
            // 
            // CounselingScopeName
            // 
            this.CounselingScopeName.DataPropertyName = "CounselingScopeName";
            this.CounselingScopeName.HeaderText = "推荐范围";
            this.CounselingScopeName.Name = "CounselingScopeName";
            this.CounselingScopeName.ReadOnly = true;
            // 
            // CounselingTitle
            // 
            this.CounselingTitle.DataPropertyName = "CounselingTitle";
            this.CounselingTitle.HeaderText = "关键字";
            this.CounselingTitle.Name = "CounselingTitle";
            this.CounselingTitle.ReadOnly = true;
            // 
            // CounselingContent
            // 
            this.CounselingContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CounselingContent.DataPropertyName = "CounselingContent";
            this.CounselingContent.HeaderText = "内容";
            this.CounselingContent.Name = "CounselingContent";
            this.CounselingContent.ReadOnly = true;
            // 
            // CreatDate
            // 
            this.CreatDate.DataPropertyName = "CreatDate";
            dataGridViewCellStyle1.Format = "d";
            this.CreatDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.CreatDate.HeaderText = "创建时间";
            this.CreatDate.Name = "CreatDate";
            this.CreatDate.ReadOnly = true;
            // 
            // UserCount
            // 
            this.UserCount.DataPropertyName = "UserCount";
            this.UserCount.HeaderText = "引用次数";
            this.UserCount.Name = "UserCount";
            this.UserCount.ReadOnly = true;
            this.UserCount.Width = 80;
            // 
            // FrmFamilyResouce
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.cboCounselingScope);
            this.Controls.Add(this.npdMouthYear);
            this.Controls.Add(this.cboMouth);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.radSystem);
            this.Controls.Add(this.cboTeacher);
            this.Controls.Add(this.txtFamilyResourceId);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboFindType);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.lable1);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.radSelf);
            this.Controls.Add(this.radClass);
            this.Controls.Add(this.radSchool);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCounselingContent);
            this.Controls.Add(this.dgvFamilyResource);
            this.Controls.Add(this.txtCounselingTitle);
            this.Name = "FrmFamilyResouce";
            this.Text = "FrmFamilyResouce";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFamilyResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npdMouthYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtCounselingTitle;
        private System.Windows.Forms.DataGridView dgvFamilyResource;
        private System.Windows.Forms.TextBox txtCounselingContent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radSchool;
        private System.Windows.Forms.RadioButton radClass;
        private System.Windows.Forms.RadioButton radSelf;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lable1;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboFindType;
        private System.Windows.Forms.TextBox txtFamilyResourceId;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.ComboBox cboTeacher;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radSystem;
        private System.Windows.Forms.NumericUpDown npdMouthYear;
        private System.Windows.Forms.ComboBox cboMouth;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboCounselingScope;
        private System.Windows.Forms.DataGridViewTextBoxColumn FamilyResourceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeacherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CounselingScopeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CounselingTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn CounselingContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserCount;
    }
}
