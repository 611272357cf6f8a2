namespace JalmeVex
{
    partial class FrmPEP3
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
            groupBox2 = new System.Windows.Forms.GroupBox();
            radDel = new System.Windows.Forms.RadioButton();
            radExisting = new System.Windows.Forms.RadioButton();
            radPause = new System.Windows.Forms.RadioButton();
            radFinish = new System.Windows.Forms.RadioButton();
            radStart = new System.Windows.Forms.RadioButton();
            btnAddStudent = new System.Windows.Forms.Button();
            txtStudentId = new System.Windows.Forms.TextBox();
            txtStudentName = new System.Windows.Forms.TextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            radshzl = new System.Windows.Forms.RadioButton();
            radqgsh = new System.Windows.Forms.RadioButton();
            radmf = new System.Windows.Forms.RadioButton();
            raddjr = new System.Windows.Forms.RadioButton();
            radxjr = new System.Windows.Forms.RadioButton();
            radyybd = new System.Windows.Forms.RadioButton();
            radyylj = new System.Windows.Forms.RadioButton();
            radrz = new System.Windows.Forms.RadioButton();
            radAll = new System.Windows.Forms.RadioButton();
            dgvPEP3 = new System.Windows.Forms.DataGridView();
            TargetEncoding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TargetField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TargetClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BeginMonthAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TargetContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GoalName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPEP3).BeginInit();
            SuspendLayout();
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(radDel);
            groupBox2.Controls.Add(radExisting);
            groupBox2.Controls.Add(radPause);
            groupBox2.Controls.Add(radFinish);
            groupBox2.Controls.Add(radStart);
            groupBox2.Location = new System.Drawing.Point(12, 315);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(172, 190);
            groupBox2.TabIndex = 12;
            groupBox2.TabStop = false;
            groupBox2.Text = "设置目标状态";
            // 
            // radDel
            // 
            radDel.AutoSize = true;
            radDel.Location = new System.Drawing.Point(31, 141);
            radDel.Name = "radDel";
            radDel.Size = new System.Drawing.Size(47, 16);
            radDel.TabIndex = 0;
            radDel.Text = "删除";
            radDel.UseVisualStyleBackColor = true;
            // 
            // radExisting
            // 
            radExisting.AutoSize = true;
            radExisting.Location = new System.Drawing.Point(31, 114);
            radExisting.Name = "radExisting";
            radExisting.Size = new System.Drawing.Size(47, 16);
            radExisting.TabIndex = 0;
            radExisting.Text = "基线";
            radExisting.UseVisualStyleBackColor = true;
            // 
            // radPause
            // 
            radPause.AutoSize = true;
            radPause.Location = new System.Drawing.Point(31, 87);
            radPause.Name = "radPause";
            radPause.Size = new System.Drawing.Size(47, 16);
            radPause.TabIndex = 0;
            radPause.Text = "暂停";
            radPause.UseVisualStyleBackColor = true;
            // 
            // radFinish
            // 
            radFinish.AutoSize = true;
            radFinish.Location = new System.Drawing.Point(31, 57);
            radFinish.Name = "radFinish";
            radFinish.Size = new System.Drawing.Size(47, 16);
            radFinish.TabIndex = 0;
            radFinish.Text = "完成";
            radFinish.UseVisualStyleBackColor = true;
            // 
            // radStart
            // 
            radStart.AutoSize = true;
            radStart.Checked = true;
            radStart.Location = new System.Drawing.Point(31, 29);
            radStart.Name = "radStart";
            radStart.Size = new System.Drawing.Size(47, 16);
            radStart.TabIndex = 0;
            radStart.TabStop = true;
            radStart.Text = "启动";
            radStart.UseVisualStyleBackColor = true;
            // 
            // btnAddStudent
            // 
            btnAddStudent.Location = new System.Drawing.Point(12, 23);
            btnAddStudent.Name = "btnAddStudent";
            btnAddStudent.Size = new System.Drawing.Size(82, 25);
            btnAddStudent.TabIndex = 11;
            btnAddStudent.Text = "查找儿童";
            btnAddStudent.UseVisualStyleBackColor = true;
            btnAddStudent.Click += btnAddStudent_Click;
            // 
            // txtStudentId
            // 
            txtStudentId.Location = new System.Drawing.Point(100, 26);
            txtStudentId.Name = "txtStudentId";
            txtStudentId.ReadOnly = true;
            txtStudentId.Size = new System.Drawing.Size(76, 21);
            txtStudentId.TabIndex = 9;
            txtStudentId.TextChanged += txtStudentId_TextChanged;
            // 
            // txtStudentName
            // 
            txtStudentName.Location = new System.Drawing.Point(12, 54);
            txtStudentName.Name = "txtStudentName";
            txtStudentName.ReadOnly = true;
            txtStudentName.Size = new System.Drawing.Size(164, 21);
            txtStudentName.TabIndex = 10;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(radshzl);
            groupBox1.Controls.Add(radqgsh);
            groupBox1.Controls.Add(radmf);
            groupBox1.Controls.Add(raddjr);
            groupBox1.Controls.Add(radxjr);
            groupBox1.Controls.Add(radyybd);
            groupBox1.Controls.Add(radyylj);
            groupBox1.Controls.Add(radrz);
            groupBox1.Controls.Add(radAll);
            groupBox1.Enabled = false;
            groupBox1.Location = new System.Drawing.Point(12, 90);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(172, 182);
            groupBox1.TabIndex = 8;
            groupBox1.TabStop = false;
            groupBox1.Text = "领域";
            // 
            // radshzl
            // 
            radshzl.AutoSize = true;
            radshzl.Location = new System.Drawing.Point(88, 117);
            radshzl.Name = "radshzl";
            radshzl.Size = new System.Drawing.Size(71, 16);
            radshzl.TabIndex = 0;
            radshzl.TabStop = true;
            radshzl.Text = "生活自理";
            radshzl.UseVisualStyleBackColor = true;
            radshzl.CheckedChanged += radAll_CheckedChanged;
            // 
            // radqgsh
            // 
            radqgsh.AutoSize = true;
            radqgsh.Location = new System.Drawing.Point(7, 149);
            radqgsh.Name = "radqgsh";
            radqgsh.Size = new System.Drawing.Size(131, 16);
            radqgsh.TabIndex = 0;
            radqgsh.TabStop = true;
            radqgsh.Text = "情感表达和社会互动";
            radqgsh.UseVisualStyleBackColor = true;
            radqgsh.CheckedChanged += radAll_CheckedChanged;
            // 
            // radmf
            // 
            radmf.AutoSize = true;
            radmf.Location = new System.Drawing.Point(7, 117);
            radmf.Name = "radmf";
            radmf.Size = new System.Drawing.Size(47, 16);
            radmf.TabIndex = 0;
            radmf.TabStop = true;
            radmf.Text = "模仿";
            radmf.UseVisualStyleBackColor = true;
            radmf.CheckedChanged += radAll_CheckedChanged;
            // 
            // raddjr
            // 
            raddjr.AutoSize = true;
            raddjr.Location = new System.Drawing.Point(88, 85);
            raddjr.Name = "raddjr";
            raddjr.Size = new System.Drawing.Size(59, 16);
            raddjr.TabIndex = 0;
            raddjr.TabStop = true;
            raddjr.Text = "大肌肉";
            raddjr.UseVisualStyleBackColor = true;
            raddjr.CheckedChanged += radAll_CheckedChanged;
            // 
            // radxjr
            // 
            radxjr.AutoSize = true;
            radxjr.Location = new System.Drawing.Point(7, 85);
            radxjr.Name = "radxjr";
            radxjr.Size = new System.Drawing.Size(59, 16);
            radxjr.TabIndex = 0;
            radxjr.TabStop = true;
            radxjr.Text = "小肌肉";
            radxjr.UseVisualStyleBackColor = true;
            radxjr.CheckedChanged += radAll_CheckedChanged;
            // 
            // radyybd
            // 
            radyybd.AutoSize = true;
            radyybd.Location = new System.Drawing.Point(88, 53);
            radyybd.Name = "radyybd";
            radyybd.Size = new System.Drawing.Size(71, 16);
            radyybd.TabIndex = 0;
            radyybd.TabStop = true;
            radyybd.Text = "语言表达";
            radyybd.UseVisualStyleBackColor = true;
            radyybd.CheckedChanged += radAll_CheckedChanged;
            // 
            // radyylj
            // 
            radyylj.AutoSize = true;
            radyylj.Location = new System.Drawing.Point(7, 53);
            radyylj.Name = "radyylj";
            radyylj.Size = new System.Drawing.Size(71, 16);
            radyylj.TabIndex = 0;
            radyylj.TabStop = true;
            radyylj.Text = "语言理解";
            radyylj.UseVisualStyleBackColor = true;
            radyylj.CheckedChanged += radAll_CheckedChanged;
            // 
            // radrz
            // 
            radrz.AutoSize = true;
            radrz.Location = new System.Drawing.Point(88, 21);
            radrz.Name = "radrz";
            radrz.Size = new System.Drawing.Size(47, 16);
            radrz.TabIndex = 0;
            radrz.TabStop = true;
            radrz.Text = "认知";
            radrz.UseVisualStyleBackColor = true;
            radrz.CheckedChanged += radAll_CheckedChanged;
            // 
            // radAll
            // 
            radAll.AutoSize = true;
            radAll.Location = new System.Drawing.Point(7, 21);
            radAll.Name = "radAll";
            radAll.Size = new System.Drawing.Size(47, 16);
            radAll.TabIndex = 0;
            radAll.TabStop = true;
            radAll.Text = "全部";
            radAll.UseVisualStyleBackColor = true;
            radAll.CheckedChanged += radAll_CheckedChanged;
            // 
            // dgvPEP3
            // 
            dgvPEP3.AllowUserToAddRows = false;
            dgvPEP3.AllowUserToDeleteRows = false;
            dgvPEP3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvPEP3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPEP3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { TargetEncoding, TargetField, TargetClass, BeginMonthAge, TargetContent, GoalName });
            dgvPEP3.Location = new System.Drawing.Point(190, 13);
            dgvPEP3.Name = "dgvPEP3";
            dgvPEP3.ReadOnly = true;
            dgvPEP3.RowTemplate.Height = 23;
            dgvPEP3.Size = new System.Drawing.Size(1180, 864);
            dgvPEP3.TabIndex = 13;
            dgvPEP3.CellDoubleClick += dgvPEP3_CellDoubleClick;
            dgvPEP3.ColumnHeaderMouseClick += dgvPEP3_ColumnHeaderMouseClick;
            // 
            // TargetEncoding
            // 
            TargetEncoding.DataPropertyName = "TargetEncoding";
            TargetEncoding.HeaderText = "编码";
            TargetEncoding.Name = "TargetEncoding";
            TargetEncoding.ReadOnly = true;
            // 
            // TargetField
            // 
            TargetField.DataPropertyName = "TargetField";
            TargetField.HeaderText = "领域";
            TargetField.Name = "TargetField";
            TargetField.ReadOnly = true;
            // 
            // TargetClass
            // 
            TargetClass.DataPropertyName = "TargetClass";
            TargetClass.HeaderText = "类别";
            TargetClass.Name = "TargetClass";
            TargetClass.ReadOnly = true;
            // 
            // BeginMonthAge
            // 
            BeginMonthAge.DataPropertyName = "BeginMonthAge";
            BeginMonthAge.HeaderText = "起始月龄";
            BeginMonthAge.Name = "BeginMonthAge";
            BeginMonthAge.ReadOnly = true;
            BeginMonthAge.Width = 80;
            // 
            // TargetContent
            // 
            TargetContent.DataPropertyName = "TargetContent";
            TargetContent.HeaderText = "目标";
            TargetContent.Name = "TargetContent";
            TargetContent.ReadOnly = true;
            TargetContent.Width = 650;
            // 
            // GoalName
            // 
            GoalName.DataPropertyName = "GoalName";
            GoalName.HeaderText = "状态";
            GoalName.Name = "GoalName";
            GoalName.ReadOnly = true;
            // 
            // FrmPEP3
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1382, 889);
            Controls.Add(dgvPEP3);
            Controls.Add(groupBox2);
            Controls.Add(btnAddStudent);
            Controls.Add(txtStudentId);
            Controls.Add(txtStudentName);
            Controls.Add(groupBox1);
            Name = "FrmPEP3";
            Text = "FrmPEP3";
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPEP3).EndInit();
            ResumeLayout(false);
            PerformLayout();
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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvPEP3;
        private System.Windows.Forms.RadioButton radshzl;
        private System.Windows.Forms.RadioButton radqgsh;
        private System.Windows.Forms.RadioButton radmf;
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
    }
}
