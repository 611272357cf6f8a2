namespace JalmeVex
{
    partial class FrmGroupLessonDb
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGroupLessonDb));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnFindDbName = new System.Windows.Forms.Button();
            this.txtGroupLessonDbName = new System.Windows.Forms.TextBox();
            this.txtGroupLessonDbId = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnQualified = new System.Windows.Forms.Button();
            this.rtxGroupLesson = new System.Windows.Forms.RichTextBox();
            this.cdrMonth = new System.Windows.Forms.MonthCalendar();
            this.dgvGroupLesson = new System.Windows.Forms.DataGridView();
            this.GroupLessonDbId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupLessonDbTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupLessonDbName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeacherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrainingObjectives = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrainingProcess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupLessonStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.radUnQualified = new System.Windows.Forms.RadioButton();
            this.radQualified = new System.Windows.Forms.RadioButton();
            this.radNew = new System.Windows.Forms.RadioButton();
            this.btnUnQualified = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupLesson)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFindDbName
            // 
            this.btnFindDbName.Location = new System.Drawing.Point(469, 158);
            this.btnFindDbName.Name = "btnFindDbName";
            this.btnFindDbName.Size = new System.Drawing.Size(129, 31);
            this.btnFindDbName.TabIndex = 83;
            this.btnFindDbName.Text = "根据课程名称查找";
            this.btnFindDbName.UseVisualStyleBackColor = true;
            this.btnFindDbName.Click += new System.EventHandler(this.btnFindDbName_Click);
            // 
            // txtGroupLessonDbName
            // 
            this.txtGroupLessonDbName.Location = new System.Drawing.Point(469, 131);
            this.txtGroupLessonDbName.Name = "txtGroupLessonDbName";
            this.txtGroupLessonDbName.Size = new System.Drawing.Size(129, 21);
            this.txtGroupLessonDbName.TabIndex = 82;
            // 
            // txtGroupLessonDbId
            // 
            this.txtGroupLessonDbId.Enabled = false;
            this.txtGroupLessonDbId.Location = new System.Drawing.Point(615, 22);
            this.txtGroupLessonDbId.Name = "txtGroupLessonDbId";
            this.txtGroupLessonDbId.Size = new System.Drawing.Size(100, 21);
            this.txtGroupLessonDbId.TabIndex = 81;
            this.txtGroupLessonDbId.TextChanged += new System.EventHandler(this.txtGroupLessonDbId_TextChanged);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(469, 97);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(129, 28);
            this.btnFind.TabIndex = 80;
            this.btnFind.Text = "按日期查找";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(887, 13);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(88, 30);
            this.btnDel.TabIndex = 79;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnQualified
            // 
            this.btnQualified.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQualified.Location = new System.Drawing.Point(721, 11);
            this.btnQualified.Name = "btnQualified";
            this.btnQualified.Size = new System.Drawing.Size(72, 34);
            this.btnQualified.TabIndex = 77;
            this.btnQualified.Text = "审核合格";
            this.btnQualified.UseVisualStyleBackColor = true;
            this.btnQualified.Click += new System.EventHandler(this.btnQualified_Click);
            // 
            // rtxGroupLesson
            // 
            this.rtxGroupLesson.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxGroupLesson.Location = new System.Drawing.Point(604, 58);
            this.rtxGroupLesson.Name = "rtxGroupLesson";
            this.rtxGroupLesson.Size = new System.Drawing.Size(568, 691);
            this.rtxGroupLesson.TabIndex = 76;
            this.rtxGroupLesson.Text = "";
            // 
            // cdrMonth
            // 
            this.cdrMonth.CalendarDimensions = new System.Drawing.Size(2, 1);
            this.cdrMonth.Location = new System.Drawing.Point(13, 11);
            this.cdrMonth.MaxSelectionCount = 100;
            this.cdrMonth.Name = "cdrMonth";
            this.cdrMonth.TabIndex = 75;
            // 
            // dgvGroupLesson
            // 
            this.dgvGroupLesson.AllowUserToAddRows = false;
            this.dgvGroupLesson.AllowUserToDeleteRows = false;
            this.dgvGroupLesson.AllowUserToOrderColumns = true;
            this.dgvGroupLesson.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvGroupLesson.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroupLesson.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GroupLessonDbId,
            this.CreateDate,
            this.GroupLessonDbTypeName,
            this.GroupLessonDbName,
            this.TeacherName,
            this.TrainingObjectives,
            this.TrainingProcess,
            this.GroupLessonStateName});
            this.dgvGroupLesson.Location = new System.Drawing.Point(13, 196);
            this.dgvGroupLesson.Name = "dgvGroupLesson";
            this.dgvGroupLesson.ReadOnly = true;
            this.dgvGroupLesson.RowTemplate.Height = 23;
            this.dgvGroupLesson.Size = new System.Drawing.Size(585, 553);
            this.dgvGroupLesson.TabIndex = 74;
            this.dgvGroupLesson.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroupLesson_CellClick);
            this.dgvGroupLesson.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGroupLesson_ColumnHeaderMouseClick);
            // 
            // GroupLessonDbId
            // 
            this.GroupLessonDbId.DataPropertyName = "GroupLessonDbId";
            this.GroupLessonDbId.HeaderText = "ID";
            this.GroupLessonDbId.Name = "GroupLessonDbId";
            this.GroupLessonDbId.ReadOnly = true;
            this.GroupLessonDbId.Visible = false;
            // 
            // CreateDate
            // 
            this.CreateDate.DataPropertyName = "CreateDate";
            dataGridViewCellStyle1.Format = "d";
            this.CreateDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.CreateDate.HeaderText = "时间";
            this.CreateDate.Name = "CreateDate";
            this.CreateDate.ReadOnly = true;
            this.CreateDate.Width = 70;
            // 
            // GroupLessonDbTypeName
            // 
            this.GroupLessonDbTypeName.DataPropertyName = "GroupLessonDbTypeName";
            this.GroupLessonDbTypeName.HeaderText = "领域";
            this.GroupLessonDbTypeName.Name = "GroupLessonDbTypeName";
            this.GroupLessonDbTypeName.ReadOnly = true;
            this.GroupLessonDbTypeName.Width = 55;
            // 
            // GroupLessonDbName
            // 
            this.GroupLessonDbName.DataPropertyName = "GroupLessonDbName";
            this.GroupLessonDbName.HeaderText = "课程名称";
            this.GroupLessonDbName.Name = "GroupLessonDbName";
            this.GroupLessonDbName.ReadOnly = true;
            // 
            // TeacherName
            // 
            this.TeacherName.DataPropertyName = "TeacherName";
            this.TeacherName.HeaderText = "添加人";
            this.TeacherName.Name = "TeacherName";
            this.TeacherName.ReadOnly = true;
            this.TeacherName.Width = 70;
            // 
            // TrainingObjectives
            // 
            this.TrainingObjectives.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TrainingObjectives.DataPropertyName = "TrainingObjectives";
            this.TrainingObjectives.FillWeight = 40F;
            this.TrainingObjectives.HeaderText = "目标";
            this.TrainingObjectives.Name = "TrainingObjectives";
            this.TrainingObjectives.ReadOnly = true;
            // 
            // TrainingProcess
            // 
            this.TrainingProcess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TrainingProcess.DataPropertyName = "TrainingProcess";
            this.TrainingProcess.FillWeight = 60F;
            this.TrainingProcess.HeaderText = "过程";
            this.TrainingProcess.Name = "TrainingProcess";
            this.TrainingProcess.ReadOnly = true;
            // 
            // GroupLessonStateName
            // 
            this.GroupLessonStateName.DataPropertyName = "GroupLessonStateName";
            this.GroupLessonStateName.HeaderText = "状态";
            this.GroupLessonStateName.Name = "GroupLessonStateName";
            this.GroupLessonStateName.ReadOnly = true;
            this.GroupLessonStateName.Width = 70;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radAll);
            this.groupBox1.Controls.Add(this.radUnQualified);
            this.groupBox1.Controls.Add(this.radQualified);
            this.groupBox1.Controls.Add(this.radNew);
            this.groupBox1.Location = new System.Drawing.Point(469, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(129, 78);
            this.groupBox1.TabIndex = 84;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "状态";
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Location = new System.Drawing.Point(73, 46);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(47, 16);
            this.radAll.TabIndex = 0;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = true;
            // 
            // radUnQualified
            // 
            this.radUnQualified.AutoSize = true;
            this.radUnQualified.Location = new System.Drawing.Point(7, 46);
            this.radUnQualified.Name = "radUnQualified";
            this.radUnQualified.Size = new System.Drawing.Size(59, 16);
            this.radUnQualified.TabIndex = 0;
            this.radUnQualified.Text = "不合格";
            this.radUnQualified.UseVisualStyleBackColor = true;
            // 
            // radQualified
            // 
            this.radQualified.AutoSize = true;
            this.radQualified.Location = new System.Drawing.Point(73, 21);
            this.radQualified.Name = "radQualified";
            this.radQualified.Size = new System.Drawing.Size(47, 16);
            this.radQualified.TabIndex = 0;
            this.radQualified.Text = "合格";
            this.radQualified.UseVisualStyleBackColor = true;
            // 
            // radNew
            // 
            this.radNew.AutoSize = true;
            this.radNew.Checked = true;
            this.radNew.Location = new System.Drawing.Point(7, 21);
            this.radNew.Name = "radNew";
            this.radNew.Size = new System.Drawing.Size(47, 16);
            this.radNew.TabIndex = 0;
            this.radNew.TabStop = true;
            this.radNew.Text = "新建";
            this.radNew.UseVisualStyleBackColor = true;
            // 
            // btnUnQualified
            // 
            this.btnUnQualified.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUnQualified.Location = new System.Drawing.Point(799, 11);
            this.btnUnQualified.Name = "btnUnQualified";
            this.btnUnQualified.Size = new System.Drawing.Size(82, 33);
            this.btnUnQualified.TabIndex = 77;
            this.btnUnQualified.Text = "审核不合格";
            this.btnUnQualified.UseVisualStyleBackColor = true;
            this.btnUnQualified.Click += new System.EventHandler(this.btnUnQualified_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(981, 13);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(87, 30);
            this.btnEdit.TabIndex = 86;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(1074, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 30);
            this.btnAdd.TabIndex = 85;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // FrmGroupLessonDb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnFindDbName);
            this.Controls.Add(this.txtGroupLessonDbName);
            this.Controls.Add(this.txtGroupLessonDbId);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnUnQualified);
            this.Controls.Add(this.btnQualified);
            this.Controls.Add(this.rtxGroupLesson);
            this.Controls.Add(this.cdrMonth);
            this.Controls.Add(this.dgvGroupLesson);
            this.Name = "FrmGroupLessonDb";
            this.Text = "FrmGroupLessonDb";
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupLesson)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnFindDbName;
        private System.Windows.Forms.TextBox txtGroupLessonDbName;
        private System.Windows.Forms.TextBox txtGroupLessonDbId;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnQualified;
        private System.Windows.Forms.RichTextBox rtxGroupLesson;
        private System.Windows.Forms.MonthCalendar cdrMonth;
        private System.Windows.Forms.DataGridView dgvGroupLesson;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radAll;
        private System.Windows.Forms.RadioButton radUnQualified;
        private System.Windows.Forms.RadioButton radQualified;
        private System.Windows.Forms.RadioButton radNew;
        private System.Windows.Forms.Button btnUnQualified;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupLessonDbId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupLessonDbTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupLessonDbName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeacherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrainingObjectives;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrainingProcess;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupLessonStateName;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
    }
}
