namespace JalmeVex
{
    partial class FrmChildDevelopment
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radDel = new System.Windows.Forms.RadioButton();
            this.radExisting = new System.Windows.Forms.RadioButton();
            this.radPause = new System.Windows.Forms.RadioButton();
            this.radFinish = new System.Windows.Forms.RadioButton();
            this.radStart = new System.Windows.Forms.RadioButton();
            this.btnAddStudent = new System.Windows.Forms.Button();
            this.txtStudentId = new System.Windows.Forms.TextBox();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.grpStatus = new System.Windows.Forms.GroupBox();
            this.radshzl = new System.Windows.Forms.RadioButton();
            this.radqgsh = new System.Windows.Forms.RadioButton();
            this.raddjr = new System.Windows.Forms.RadioButton();
            this.radxjr = new System.Windows.Forms.RadioButton();
            this.radyybd = new System.Windows.Forms.RadioButton();
            this.radyylj = new System.Windows.Forms.RadioButton();
            this.radrz = new System.Windows.Forms.RadioButton();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.dgvChildDevelopment = new System.Windows.Forms.DataGridView();
            this.grpYears = new System.Windows.Forms.GroupBox();
            this.rad5Year = new System.Windows.Forms.RadioButton();
            this.rad4Year = new System.Windows.Forms.RadioButton();
            this.rad3Year = new System.Windows.Forms.RadioButton();
            this.rad2Year = new System.Windows.Forms.RadioButton();
            this.rad1Year = new System.Windows.Forms.RadioButton();
            this.rad0Year = new System.Windows.Forms.RadioButton();
            this.btnImportTarget = new System.Windows.Forms.Button();
            this.btnClearTarget = new System.Windows.Forms.Button();
            this.lblImportedAt = new System.Windows.Forms.Label();
            this.TargetEncoding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginMonthAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoalName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2.SuspendLayout();
            this.grpStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildDevelopment)).BeginInit();
            this.grpYears.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radDel);
            this.groupBox2.Controls.Add(this.radExisting);
            this.groupBox2.Controls.Add(this.radPause);
            this.groupBox2.Controls.Add(this.radFinish);
            this.groupBox2.Controls.Add(this.radStart);
            this.groupBox2.Location = new System.Drawing.Point(12, 415);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(172, 169);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设置目标状态";
            // 
            // radDel
            // 
            this.radDel.AutoSize = true;
            this.radDel.Location = new System.Drawing.Point(31, 141);
            this.radDel.Name = "radDel";
            this.radDel.Size = new System.Drawing.Size(47, 16);
            this.radDel.TabIndex = 0;
            this.radDel.Text = "删除";
            this.radDel.UseVisualStyleBackColor = true;
            // 
            // radExisting
            // 
            this.radExisting.AutoSize = true;
            this.radExisting.Location = new System.Drawing.Point(31, 114);
            this.radExisting.Name = "radExisting";
            this.radExisting.Size = new System.Drawing.Size(47, 16);
            this.radExisting.TabIndex = 0;
            this.radExisting.Text = "基线";
            this.radExisting.UseVisualStyleBackColor = true;
            // 
            // radPause
            // 
            this.radPause.AutoSize = true;
            this.radPause.Location = new System.Drawing.Point(31, 87);
            this.radPause.Name = "radPause";
            this.radPause.Size = new System.Drawing.Size(47, 16);
            this.radPause.TabIndex = 0;
            this.radPause.Text = "暂停";
            this.radPause.UseVisualStyleBackColor = true;
            // 
            // radFinish
            // 
            this.radFinish.AutoSize = true;
            this.radFinish.Location = new System.Drawing.Point(31, 57);
            this.radFinish.Name = "radFinish";
            this.radFinish.Size = new System.Drawing.Size(47, 16);
            this.radFinish.TabIndex = 0;
            this.radFinish.Text = "完成";
            this.radFinish.UseVisualStyleBackColor = true;
            // 
            // radStart
            // 
            this.radStart.AutoSize = true;
            this.radStart.Checked = true;
            this.radStart.Location = new System.Drawing.Point(31, 29);
            this.radStart.Name = "radStart";
            this.radStart.Size = new System.Drawing.Size(47, 16);
            this.radStart.TabIndex = 0;
            this.radStart.TabStop = true;
            this.radStart.Text = "启动";
            this.radStart.UseVisualStyleBackColor = true;
            // 
            // btnAddStudent
            // 
            this.btnAddStudent.Location = new System.Drawing.Point(12, 23);
            this.btnAddStudent.Name = "btnAddStudent";
            this.btnAddStudent.Size = new System.Drawing.Size(82, 25);
            this.btnAddStudent.TabIndex = 11;
            this.btnAddStudent.Text = "查找儿童";
            this.btnAddStudent.UseVisualStyleBackColor = true;
            this.btnAddStudent.Click += new System.EventHandler(this.btnAddStudent_Click);
            // 
            // txtStudentId
            // 
            this.txtStudentId.Location = new System.Drawing.Point(100, 26);
            this.txtStudentId.Name = "txtStudentId";
            this.txtStudentId.ReadOnly = true;
            this.txtStudentId.Size = new System.Drawing.Size(76, 21);
            this.txtStudentId.TabIndex = 9;
            this.txtStudentId.TextChanged += new System.EventHandler(this.txtStudentId_TextChanged);
            // 
            // txtStudentName
            // 
            this.txtStudentName.Location = new System.Drawing.Point(12, 54);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.ReadOnly = true;
            this.txtStudentName.Size = new System.Drawing.Size(164, 21);
            this.txtStudentName.TabIndex = 10;
            // 
            // grpStatus
            // 
            this.grpStatus.Controls.Add(this.radshzl);
            this.grpStatus.Controls.Add(this.radqgsh);
            this.grpStatus.Controls.Add(this.raddjr);
            this.grpStatus.Controls.Add(this.radxjr);
            this.grpStatus.Controls.Add(this.radyybd);
            this.grpStatus.Controls.Add(this.radyylj);
            this.grpStatus.Controls.Add(this.radrz);
            this.grpStatus.Controls.Add(this.radAll);
            this.grpStatus.Enabled = false;
            this.grpStatus.Location = new System.Drawing.Point(12, 139);
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.Size = new System.Drawing.Size(172, 149);
            this.grpStatus.TabIndex = 8;
            this.grpStatus.TabStop = false;
            this.grpStatus.Text = "领域";
            // 
            // radshzl
            // 
            this.radshzl.AutoSize = true;
            this.radshzl.Location = new System.Drawing.Point(88, 117);
            this.radshzl.Name = "radshzl";
            this.radshzl.Size = new System.Drawing.Size(71, 16);
            this.radshzl.TabIndex = 0;
            this.radshzl.TabStop = true;
            this.radshzl.Text = "生活自理";
            this.radshzl.UseVisualStyleBackColor = true;
            this.radshzl.CheckedChanged += new System.EventHandler(this.radStatus_CheckedChanged);
            // 
            // radqgsh
            // 
            this.radqgsh.AutoSize = true;
            this.radqgsh.Location = new System.Drawing.Point(7, 117);
            this.radqgsh.Name = "radqgsh";
            this.radqgsh.Size = new System.Drawing.Size(71, 16);
            this.radqgsh.TabIndex = 0;
            this.radqgsh.TabStop = true;
            this.radqgsh.Text = "社交情绪";
            this.radqgsh.UseVisualStyleBackColor = true;
            this.radqgsh.CheckedChanged += new System.EventHandler(this.radStatus_CheckedChanged);
            // 
            // raddjr
            // 
            this.raddjr.AutoSize = true;
            this.raddjr.Location = new System.Drawing.Point(88, 85);
            this.raddjr.Name = "raddjr";
            this.raddjr.Size = new System.Drawing.Size(59, 16);
            this.raddjr.TabIndex = 0;
            this.raddjr.TabStop = true;
            this.raddjr.Text = "大肌肉";
            this.raddjr.UseVisualStyleBackColor = true;
            this.raddjr.CheckedChanged += new System.EventHandler(this.radStatus_CheckedChanged);
            // 
            // radxjr
            // 
            this.radxjr.AutoSize = true;
            this.radxjr.Location = new System.Drawing.Point(7, 85);
            this.radxjr.Name = "radxjr";
            this.radxjr.Size = new System.Drawing.Size(59, 16);
            this.radxjr.TabIndex = 0;
            this.radxjr.TabStop = true;
            this.radxjr.Text = "小肌肉";
            this.radxjr.UseVisualStyleBackColor = true;
            this.radxjr.CheckedChanged += new System.EventHandler(this.radStatus_CheckedChanged);
            // 
            // radyybd
            // 
            this.radyybd.AutoSize = true;
            this.radyybd.Location = new System.Drawing.Point(88, 53);
            this.radyybd.Name = "radyybd";
            this.radyybd.Size = new System.Drawing.Size(71, 16);
            this.radyybd.TabIndex = 0;
            this.radyybd.TabStop = true;
            this.radyybd.Text = "语言表达";
            this.radyybd.UseVisualStyleBackColor = true;
            this.radyybd.CheckedChanged += new System.EventHandler(this.radStatus_CheckedChanged);
            // 
            // radyylj
            // 
            this.radyylj.AutoSize = true;
            this.radyylj.Location = new System.Drawing.Point(7, 53);
            this.radyylj.Name = "radyylj";
            this.radyylj.Size = new System.Drawing.Size(71, 16);
            this.radyylj.TabIndex = 0;
            this.radyylj.TabStop = true;
            this.radyylj.Text = "语言理解";
            this.radyylj.UseVisualStyleBackColor = true;
            this.radyylj.CheckedChanged += new System.EventHandler(this.radStatus_CheckedChanged);
            // 
            // radrz
            // 
            this.radrz.AutoSize = true;
            this.radrz.Location = new System.Drawing.Point(88, 21);
            this.radrz.Name = "radrz";
            this.radrz.Size = new System.Drawing.Size(47, 16);
            this.radrz.TabIndex = 0;
            this.radrz.TabStop = true;
            this.radrz.Text = "认知";
            this.radrz.UseVisualStyleBackColor = true;
            this.radrz.CheckedChanged += new System.EventHandler(this.radStatus_CheckedChanged);
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Location = new System.Drawing.Point(7, 21);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(47, 16);
            this.radAll.TabIndex = 0;
            this.radAll.TabStop = true;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = true;
            this.radAll.CheckedChanged += new System.EventHandler(this.radStatus_CheckedChanged);
            // 
            // dgvChildDevelopment
            // 
            this.dgvChildDevelopment.AllowUserToAddRows = false;
            this.dgvChildDevelopment.AllowUserToDeleteRows = false;
            this.dgvChildDevelopment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvChildDevelopment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChildDevelopment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetEncoding,
            this.TargetField,
            this.TargetClass,
            this.BeginMonthAge,
            this.TargetContent,
            this.GoalName});
            this.dgvChildDevelopment.Location = new System.Drawing.Point(190, 13);
            this.dgvChildDevelopment.Name = "dgvChildDevelopment";
            this.dgvChildDevelopment.ReadOnly = true;
            this.dgvChildDevelopment.RowTemplate.Height = 23;
            this.dgvChildDevelopment.Size = new System.Drawing.Size(1180, 864);
            this.dgvChildDevelopment.TabIndex = 13;
            this.dgvChildDevelopment.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPEP3_CellDoubleClick);
            this.dgvChildDevelopment.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPEP3_ColumnHeaderMouseClick);
            this.dgvChildDevelopment.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvChildDevelopment_RowPostPaint);
            // 
            // grpYears
            // 
            this.grpYears.Controls.Add(this.rad5Year);
            this.grpYears.Controls.Add(this.rad4Year);
            this.grpYears.Controls.Add(this.rad3Year);
            this.grpYears.Controls.Add(this.rad2Year);
            this.grpYears.Controls.Add(this.rad1Year);
            this.grpYears.Controls.Add(this.rad0Year);
            this.grpYears.Enabled = false;
            this.grpYears.Location = new System.Drawing.Point(12, 294);
            this.grpYears.Name = "grpYears";
            this.grpYears.Size = new System.Drawing.Size(172, 115);
            this.grpYears.TabIndex = 8;
            this.grpYears.TabStop = false;
            this.grpYears.Text = "发展年龄";
            // 
            // rad5Year
            // 
            this.rad5Year.AutoSize = true;
            this.rad5Year.Location = new System.Drawing.Point(88, 85);
            this.rad5Year.Name = "rad5Year";
            this.rad5Year.Size = new System.Drawing.Size(53, 16);
            this.rad5Year.TabIndex = 0;
            this.rad5Year.TabStop = true;
            this.rad5Year.Text = "5-6岁";
            this.rad5Year.UseVisualStyleBackColor = true;
            this.rad5Year.CheckedChanged += new System.EventHandler(this.radYear_CheckedChanged);
            // 
            // rad4Year
            // 
            this.rad4Year.AutoSize = true;
            this.rad4Year.Location = new System.Drawing.Point(7, 85);
            this.rad4Year.Name = "rad4Year";
            this.rad4Year.Size = new System.Drawing.Size(53, 16);
            this.rad4Year.TabIndex = 0;
            this.rad4Year.TabStop = true;
            this.rad4Year.Text = "4-5岁";
            this.rad4Year.UseVisualStyleBackColor = true;
            this.rad4Year.CheckedChanged += new System.EventHandler(this.radYear_CheckedChanged);
            // 
            // rad3Year
            // 
            this.rad3Year.AutoSize = true;
            this.rad3Year.Location = new System.Drawing.Point(88, 53);
            this.rad3Year.Name = "rad3Year";
            this.rad3Year.Size = new System.Drawing.Size(53, 16);
            this.rad3Year.TabIndex = 0;
            this.rad3Year.TabStop = true;
            this.rad3Year.Text = "3-4岁";
            this.rad3Year.UseVisualStyleBackColor = true;
            this.rad3Year.CheckedChanged += new System.EventHandler(this.radYear_CheckedChanged);
            // 
            // rad2Year
            // 
            this.rad2Year.AutoSize = true;
            this.rad2Year.Location = new System.Drawing.Point(7, 53);
            this.rad2Year.Name = "rad2Year";
            this.rad2Year.Size = new System.Drawing.Size(53, 16);
            this.rad2Year.TabIndex = 0;
            this.rad2Year.TabStop = true;
            this.rad2Year.Text = "2-3岁";
            this.rad2Year.UseVisualStyleBackColor = true;
            this.rad2Year.CheckedChanged += new System.EventHandler(this.radYear_CheckedChanged);
            // 
            // rad1Year
            // 
            this.rad1Year.AutoSize = true;
            this.rad1Year.Location = new System.Drawing.Point(88, 21);
            this.rad1Year.Name = "rad1Year";
            this.rad1Year.Size = new System.Drawing.Size(53, 16);
            this.rad1Year.TabIndex = 0;
            this.rad1Year.TabStop = true;
            this.rad1Year.Text = "1-2岁";
            this.rad1Year.UseVisualStyleBackColor = true;
            this.rad1Year.CheckedChanged += new System.EventHandler(this.radYear_CheckedChanged);
            // 
            // rad0Year
            // 
            this.rad0Year.AutoSize = true;
            this.rad0Year.Checked = true;
            this.rad0Year.Location = new System.Drawing.Point(7, 21);
            this.rad0Year.Name = "rad0Year";
            this.rad0Year.Size = new System.Drawing.Size(53, 16);
            this.rad0Year.TabIndex = 0;
            this.rad0Year.TabStop = true;
            this.rad0Year.Text = "0-1岁";
            this.rad0Year.UseVisualStyleBackColor = true;
            this.rad0Year.CheckedChanged += new System.EventHandler(this.radYear_CheckedChanged);
            // 
            // btnImportTarget
            // 
            this.btnImportTarget.Enabled = false;
            this.btnImportTarget.Location = new System.Drawing.Point(12, 106);
            this.btnImportTarget.Name = "btnImportTarget";
            this.btnImportTarget.Size = new System.Drawing.Size(82, 25);
            this.btnImportTarget.TabIndex = 11;
            this.btnImportTarget.Text = "导入目标";
            this.btnImportTarget.UseVisualStyleBackColor = true;
            this.btnImportTarget.Click += new System.EventHandler(this.btnImportTarget_Click);
            // 
            // btnClearTarget
            // 
            this.btnClearTarget.Enabled = false;
            this.btnClearTarget.Location = new System.Drawing.Point(102, 106);
            this.btnClearTarget.Name = "btnClearTarget";
            this.btnClearTarget.Size = new System.Drawing.Size(74, 25);
            this.btnClearTarget.TabIndex = 14;
            this.btnClearTarget.Text = "清空目标";
            this.btnClearTarget.UseVisualStyleBackColor = true;
            this.btnClearTarget.Click += new System.EventHandler(this.btnClearTarget_Click);
            // 
            // lblImportedAt
            // 
            this.lblImportedAt.AutoSize = true;
            this.lblImportedAt.Location = new System.Drawing.Point(17, 87);
            this.lblImportedAt.Name = "lblImportedAt";
            this.lblImportedAt.Size = new System.Drawing.Size(0, 12);
            this.lblImportedAt.TabIndex = 15;
            // 
            // TargetEncoding
            // 
            this.TargetEncoding.DataPropertyName = "TargetEncoding";
            this.TargetEncoding.HeaderText = "编码";
            this.TargetEncoding.Name = "TargetEncoding";
            this.TargetEncoding.ReadOnly = true;
            // 
            // TargetField
            // 
            this.TargetField.DataPropertyName = "TargetField";
            this.TargetField.HeaderText = "领域";
            this.TargetField.Name = "TargetField";
            this.TargetField.ReadOnly = true;
            // 
            // TargetClass
            // 
            this.TargetClass.DataPropertyName = "TargetClass";
            this.TargetClass.HeaderText = "类别";
            this.TargetClass.Name = "TargetClass";
            this.TargetClass.ReadOnly = true;
            // 
            // BeginMonthAge
            // 
            this.BeginMonthAge.DataPropertyName = "BeginMonthAge";
            this.BeginMonthAge.HeaderText = "起始月龄";
            this.BeginMonthAge.Name = "BeginMonthAge";
            this.BeginMonthAge.ReadOnly = true;
            this.BeginMonthAge.Width = 80;
            // 
            // TargetContent
            // 
            this.TargetContent.DataPropertyName = "TargetContent";
            this.TargetContent.HeaderText = "目标";
            this.TargetContent.Name = "TargetContent";
            this.TargetContent.ReadOnly = true;
            this.TargetContent.Width = 650;
            // 
            // GoalName
            // 
            this.GoalName.DataPropertyName = "GoalName";
            this.GoalName.HeaderText = "状态";
            this.GoalName.Name = "GoalName";
            this.GoalName.ReadOnly = true;
            // 
            // FrmChildDevelopment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1382, 889);
            this.Controls.Add(this.lblImportedAt);
            this.Controls.Add(this.btnClearTarget);
            this.Controls.Add(this.dgvChildDevelopment);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnImportTarget);
            this.Controls.Add(this.btnAddStudent);
            this.Controls.Add(this.txtStudentId);
            this.Controls.Add(this.txtStudentName);
            this.Controls.Add(this.grpYears);
            this.Controls.Add(this.grpStatus);
            this.Name = "FrmChildDevelopment";
            this.Text = "儿童学习纲要";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpStatus.ResumeLayout(false);
            this.grpStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildDevelopment)).EndInit();
            this.grpYears.ResumeLayout(false);
            this.grpYears.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radDel;
        private System.Windows.Forms.RadioButton radExisting;
        private System.Windows.Forms.RadioButton radPause;
        private System.Windows.Forms.RadioButton radFinish;
        private System.Windows.Forms.RadioButton radStart;
        private System.Windows.Forms.Button btnAddStudent;
        private System.Windows.Forms.TextBox txtStudentId;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.GroupBox grpStatus;
        private System.Windows.Forms.DataGridView dgvChildDevelopment;
        private System.Windows.Forms.RadioButton radshzl;
        private System.Windows.Forms.RadioButton radqgsh;
        private System.Windows.Forms.RadioButton raddjr;
        private System.Windows.Forms.RadioButton radxjr;
        private System.Windows.Forms.RadioButton radyybd;
        private System.Windows.Forms.RadioButton radyylj;
        private System.Windows.Forms.RadioButton radrz;
        private System.Windows.Forms.RadioButton radAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetEncoding;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetField;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginMonthAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoalName;
        private System.Windows.Forms.GroupBox grpYears;
        private System.Windows.Forms.RadioButton rad5Year;
        private System.Windows.Forms.RadioButton rad4Year;
        private System.Windows.Forms.RadioButton rad3Year;
        private System.Windows.Forms.RadioButton rad2Year;
        private System.Windows.Forms.RadioButton rad1Year;
        private System.Windows.Forms.RadioButton rad0Year;
        private System.Windows.Forms.Button btnImportTarget;
        private System.Windows.Forms.Button btnClearTarget;
        private System.Windows.Forms.Label lblImportedAt;
        
    }
}
