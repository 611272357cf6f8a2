namespace JalmeVex
{
    partial class FrmLacId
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radshzl = new System.Windows.Forms.RadioButton();
            this.radmf = new System.Windows.Forms.RadioButton();
            this.raddjr = new System.Windows.Forms.RadioButton();
            this.radxjr = new System.Windows.Forms.RadioButton();
            this.radyybd = new System.Windows.Forms.RadioButton();
            this.radyylj = new System.Windows.Forms.RadioButton();
            this.radrz = new System.Windows.Forms.RadioButton();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.dgvPEP3 = new System.Windows.Forms.DataGridView();
            this.TargetEncoding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginMonthAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoalName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPEP3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radDel);
            this.groupBox2.Controls.Add(this.radExisting);
            this.groupBox2.Controls.Add(this.radPause);
            this.groupBox2.Controls.Add(this.radFinish);
            this.groupBox2.Controls.Add(this.radStart);
            this.groupBox2.Location = new System.Drawing.Point(12, 255);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(172, 190);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radshzl);
            this.groupBox1.Controls.Add(this.radmf);
            this.groupBox1.Controls.Add(this.raddjr);
            this.groupBox1.Controls.Add(this.radxjr);
            this.groupBox1.Controls.Add(this.radyybd);
            this.groupBox1.Controls.Add(this.radyylj);
            this.groupBox1.Controls.Add(this.radrz);
            this.groupBox1.Controls.Add(this.radAll);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(12, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(172, 150);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "领域";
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
            this.radshzl.CheckedChanged += new System.EventHandler(this.radAll_CheckedChanged);
            // 
            // radmf
            // 
            this.radmf.AutoSize = true;
            this.radmf.Location = new System.Drawing.Point(7, 117);
            this.radmf.Name = "radmf";
            this.radmf.Size = new System.Drawing.Size(71, 16);
            this.radmf.TabIndex = 0;
            this.radmf.TabStop = true;
            this.radmf.Text = "社会技能";
            this.radmf.UseVisualStyleBackColor = true;
            this.radmf.CheckedChanged += new System.EventHandler(this.radAll_CheckedChanged);
            // 
            // raddjr
            // 
            this.raddjr.AutoSize = true;
            this.raddjr.Location = new System.Drawing.Point(88, 85);
            this.raddjr.Name = "raddjr";
            this.raddjr.Size = new System.Drawing.Size(71, 16);
            this.raddjr.TabIndex = 0;
            this.raddjr.TabStop = true;
            this.raddjr.Text = "语言交往";
            this.raddjr.UseVisualStyleBackColor = true;
            this.raddjr.CheckedChanged += new System.EventHandler(this.radAll_CheckedChanged);
            // 
            // radxjr
            // 
            this.radxjr.AutoSize = true;
            this.radxjr.Location = new System.Drawing.Point(7, 85);
            this.radxjr.Name = "radxjr";
            this.radxjr.Size = new System.Drawing.Size(47, 16);
            this.radxjr.TabIndex = 0;
            this.radxjr.TabStop = true;
            this.radxjr.Text = "认知";
            this.radxjr.UseVisualStyleBackColor = true;
            this.radxjr.CheckedChanged += new System.EventHandler(this.radAll_CheckedChanged);
            // 
            // radyybd
            // 
            this.radyybd.AutoSize = true;
            this.radyybd.Location = new System.Drawing.Point(88, 53);
            this.radyybd.Name = "radyybd";
            this.radyybd.Size = new System.Drawing.Size(71, 16);
            this.radyybd.TabIndex = 0;
            this.radyybd.TabStop = true;
            this.radyybd.Text = "感官知觉";
            this.radyybd.UseVisualStyleBackColor = true;
            this.radyybd.CheckedChanged += new System.EventHandler(this.radAll_CheckedChanged);
            // 
            // radyylj
            // 
            this.radyylj.AutoSize = true;
            this.radyylj.Location = new System.Drawing.Point(7, 53);
            this.radyylj.Name = "radyylj";
            this.radyylj.Size = new System.Drawing.Size(71, 16);
            this.radyylj.TabIndex = 0;
            this.radyylj.TabStop = true;
            this.radyylj.Text = "精细动作";
            this.radyylj.UseVisualStyleBackColor = true;
            this.radyylj.CheckedChanged += new System.EventHandler(this.radAll_CheckedChanged);
            // 
            // radrz
            // 
            this.radrz.AutoSize = true;
            this.radrz.Location = new System.Drawing.Point(88, 21);
            this.radrz.Name = "radrz";
            this.radrz.Size = new System.Drawing.Size(71, 16);
            this.radrz.TabIndex = 0;
            this.radrz.TabStop = true;
            this.radrz.Text = "粗大运动";
            this.radrz.UseVisualStyleBackColor = true;
            this.radrz.CheckedChanged += new System.EventHandler(this.radAll_CheckedChanged);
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
            this.radAll.CheckedChanged += new System.EventHandler(this.radAll_CheckedChanged);
            // 
            // dgvPEP3
            // 
            this.dgvPEP3.AllowUserToAddRows = false;
            this.dgvPEP3.AllowUserToDeleteRows = false;
            this.dgvPEP3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPEP3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPEP3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetEncoding,
            this.TargetField,
            this.TargetClass,
            this.BeginMonthAge,
            this.TargetContent,
            this.GoalName});
            this.dgvPEP3.Location = new System.Drawing.Point(190, 13);
            this.dgvPEP3.Name = "dgvPEP3";
            this.dgvPEP3.ReadOnly = true;
            this.dgvPEP3.RowTemplate.Height = 23;
            this.dgvPEP3.Size = new System.Drawing.Size(1180, 864);
            this.dgvPEP3.TabIndex = 13;
            this.dgvPEP3.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPEP3_CellDoubleClick);
            this.dgvPEP3.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPEP3_ColumnHeaderMouseClick);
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
            // FrmLacId
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1382, 889);
            this.Controls.Add(this.dgvPEP3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnAddStudent);
            this.Controls.Add(this.txtStudentId);
            this.Controls.Add(this.txtStudentName);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmLacId";
            this.Text = "智障学能";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPEP3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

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
