namespace JalmeVex
{
    partial class FrmGoalCheck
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGoalCheck));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            dgvStudentList = new System.Windows.Forms.DataGridView();
            StudentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btnShowAll = new System.Windows.Forms.Button();
            txtQueryName = new System.Windows.Forms.TextBox();
            btnQueryStudent = new System.Windows.Forms.Button();
            dgvGoal = new System.Windows.Forms.DataGridView();
            GoalManagementId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NodeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TargetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            EditName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GoalName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FinishName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cboFindLesson = new System.Windows.Forms.ComboBox();
            label10 = new System.Windows.Forms.Label();
            radExisting = new System.Windows.Forms.RadioButton();
            radPause = new System.Windows.Forms.RadioButton();
            radFinish = new System.Windows.Forms.RadioButton();
            radStart = new System.Windows.Forms.RadioButton();
            rtxCheckOpinions = new System.Windows.Forms.RichTextBox();
            btnAdd = new System.Windows.Forms.Button();
            txtStudentId = new System.Windows.Forms.TextBox();
            txtStudentName = new System.Windows.Forms.TextBox();
            btnClose = new System.Windows.Forms.Button();
            cboTeacher = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)dgvStudentList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvGoal).BeginInit();
            SuspendLayout();
            // 
            // dgvStudentList
            // 
            dgvStudentList.AllowUserToAddRows = false;
            dgvStudentList.AllowUserToDeleteRows = false;
            dgvStudentList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvStudentList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvStudentList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvStudentList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { StudentId, StudentName, BeginDate });
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvStudentList.DefaultCellStyle = dataGridViewCellStyle3;
            dgvStudentList.Location = new System.Drawing.Point(5, 82);
            dgvStudentList.Name = "dgvStudentList";
            dgvStudentList.ReadOnly = true;
            dgvStudentList.RowTemplate.Height = 23;
            dgvStudentList.Size = new System.Drawing.Size(236, 667);
            dgvStudentList.TabIndex = 72;
            dgvStudentList.CellDoubleClick += dgvStudentList_CellDoubleClick;
            // 
            // StudentId
            // 
            StudentId.DataPropertyName = "StudentId";
            StudentId.HeaderText = "ID";
            StudentId.Name = "StudentId";
            StudentId.ReadOnly = true;
            StudentId.Visible = false;
            // 
            // StudentName
            // 
            StudentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            StudentName.DataPropertyName = "StudentName";
            StudentName.HeaderText = "姓名";
            StudentName.Name = "StudentName";
            StudentName.ReadOnly = true;
            // 
            // BeginDate
            // 
            BeginDate.DataPropertyName = "BeginDate";
            BeginDate.HeaderText = "入学时间";
            BeginDate.Name = "BeginDate";
            BeginDate.ReadOnly = true;
            // 
            // btnShowAll
            // 
            btnShowAll.Location = new System.Drawing.Point(12, 47);
            btnShowAll.Name = "btnShowAll";
            btnShowAll.Size = new System.Drawing.Size(229, 29);
            btnShowAll.TabIndex = 71;
            btnShowAll.Text = "显示所有儿童";
            btnShowAll.UseVisualStyleBackColor = true;
            btnShowAll.Click += btnShowAll_Click;
            // 
            // txtQueryName
            // 
            txtQueryName.BackColor = System.Drawing.SystemColors.Window;
            txtQueryName.Location = new System.Drawing.Point(137, 17);
            txtQueryName.MaxLength = 10;
            txtQueryName.Name = "txtQueryName";
            txtQueryName.Size = new System.Drawing.Size(104, 21);
            txtQueryName.TabIndex = 70;
            // 
            // btnQueryStudent
            // 
            btnQueryStudent.Image = (System.Drawing.Image)resources.GetObject("btnQueryStudent.Image");
            btnQueryStudent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnQueryStudent.Location = new System.Drawing.Point(12, 12);
            btnQueryStudent.Name = "btnQueryStudent";
            btnQueryStudent.Size = new System.Drawing.Size(119, 29);
            btnQueryStudent.TabIndex = 69;
            btnQueryStudent.Tag = "jscx";
            btnQueryStudent.Text = "按照姓名查询 ";
            btnQueryStudent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnQueryStudent.UseVisualStyleBackColor = true;
            btnQueryStudent.Click += btnQueryStudent_Click;
            // 
            // dgvGoal
            // 
            dgvGoal.AllowUserToAddRows = false;
            dgvGoal.AllowUserToDeleteRows = false;
            dgvGoal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvGoal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvGoal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { GoalManagementId, NodeName, TargetName, CreateDate, CreateName, EndDate, EditName, GoalName, FinishName });
            dgvGoal.Location = new System.Drawing.Point(247, 58);
            dgvGoal.Name = "dgvGoal";
            dgvGoal.ReadOnly = true;
            dgvGoal.RowTemplate.Height = 23;
            dgvGoal.Size = new System.Drawing.Size(926, 422);
            dgvGoal.TabIndex = 73;
            dgvGoal.ColumnHeaderMouseClick += dgvGoal_ColumnHeaderMouseClick;
            // 
            // GoalManagementId
            // 
            GoalManagementId.DataPropertyName = "GoalManagementId";
            GoalManagementId.HeaderText = "ID";
            GoalManagementId.Name = "GoalManagementId";
            GoalManagementId.ReadOnly = true;
            GoalManagementId.Visible = false;
            GoalManagementId.Width = 60;
            // 
            // NodeName
            // 
            NodeName.DataPropertyName = "NodeName";
            NodeName.HeaderText = "类别";
            NodeName.Name = "NodeName";
            NodeName.ReadOnly = true;
            // 
            // TargetName
            // 
            TargetName.DataPropertyName = "TargetName";
            TargetName.HeaderText = "目标";
            TargetName.Name = "TargetName";
            TargetName.ReadOnly = true;
            TargetName.Width = 500;
            // 
            // CreateDate
            // 
            CreateDate.DataPropertyName = "CreateDate";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            CreateDate.DefaultCellStyle = dataGridViewCellStyle4;
            CreateDate.HeaderText = "创建时间";
            CreateDate.Name = "CreateDate";
            CreateDate.ReadOnly = true;
            // 
            // CreateName
            // 
            CreateName.DataPropertyName = "CreateName";
            CreateName.HeaderText = "创建人";
            CreateName.Name = "CreateName";
            CreateName.ReadOnly = true;
            CreateName.Width = 80;
            // 
            // EndDate
            // 
            EndDate.DataPropertyName = "EndDate";
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            EndDate.DefaultCellStyle = dataGridViewCellStyle6;
            EndDate.HeaderText = "修改时间";
            EndDate.Name = "EndDate";
            EndDate.ReadOnly = true;
            // 
            // EditName
            // 
            EditName.DataPropertyName = "EditName";
            EditName.HeaderText = "修改人";
            EditName.Name = "EditName";
            EditName.ReadOnly = true;
            EditName.Width = 80;
            // 
            // GoalName
            // 
            GoalName.DataPropertyName = "GoalName";
            GoalName.HeaderText = "状态";
            GoalName.Name = "GoalName";
            GoalName.ReadOnly = true;
            GoalName.Width = 80;
            // 
            // FinishName
            // 
            FinishName.DataPropertyName = "FinishName";
            FinishName.HeaderText = "完成人";
            FinishName.Name = "FinishName";
            FinishName.ReadOnly = true;
            // 
            // cboFindLesson
            // 
            cboFindLesson.FormattingEnabled = true;
            cboFindLesson.Location = new System.Drawing.Point(313, 20);
            cboFindLesson.Name = "cboFindLesson";
            cboFindLesson.Size = new System.Drawing.Size(100, 20);
            cboFindLesson.TabIndex = 76;
            cboFindLesson.SelectedIndexChanged += cboFindLesson_SelectedIndexChanged;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(257, 24);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(41, 12);
            label10.TabIndex = 75;
            label10.Text = "课程：";
            // 
            // radExisting
            // 
            radExisting.AutoSize = true;
            radExisting.Location = new System.Drawing.Point(621, 25);
            radExisting.Name = "radExisting";
            radExisting.Size = new System.Drawing.Size(47, 16);
            radExisting.TabIndex = 77;
            radExisting.Text = "基线";
            radExisting.UseVisualStyleBackColor = true;
            radExisting.CheckedChanged += radStart_CheckedChanged;
            // 
            // radPause
            // 
            radPause.AutoSize = true;
            radPause.Location = new System.Drawing.Point(568, 25);
            radPause.Name = "radPause";
            radPause.Size = new System.Drawing.Size(47, 16);
            radPause.TabIndex = 78;
            radPause.Text = "暂停";
            radPause.UseVisualStyleBackColor = true;
            radPause.CheckedChanged += radStart_CheckedChanged;
            // 
            // radFinish
            // 
            radFinish.AutoSize = true;
            radFinish.Location = new System.Drawing.Point(515, 25);
            radFinish.Name = "radFinish";
            radFinish.Size = new System.Drawing.Size(47, 16);
            radFinish.TabIndex = 79;
            radFinish.Text = "完成";
            radFinish.UseVisualStyleBackColor = true;
            radFinish.CheckedChanged += radStart_CheckedChanged;
            // 
            // radStart
            // 
            radStart.AutoSize = true;
            radStart.Checked = true;
            radStart.Location = new System.Drawing.Point(462, 25);
            radStart.Name = "radStart";
            radStart.Size = new System.Drawing.Size(47, 16);
            radStart.TabIndex = 80;
            radStart.TabStop = true;
            radStart.Text = "启动";
            radStart.UseVisualStyleBackColor = true;
            radStart.CheckedChanged += radStart_CheckedChanged;
            // 
            // rtxCheckOpinions
            // 
            rtxCheckOpinions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rtxCheckOpinions.Font = new System.Drawing.Font("仿宋", 12F);
            rtxCheckOpinions.Location = new System.Drawing.Point(248, 486);
            rtxCheckOpinions.Name = "rtxCheckOpinions";
            rtxCheckOpinions.Size = new System.Drawing.Size(925, 229);
            rtxCheckOpinions.TabIndex = 81;
            rtxCheckOpinions.Text = "";
            // 
            // btnAdd
            // 
            btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnAdd.Enabled = false;
            btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
            btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAdd.Location = new System.Drawing.Point(737, 721);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(154, 31);
            btnAdd.TabIndex = 82;
            btnAdd.Text = "添加";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;
            // 
            // txtStudentId
            // 
            txtStudentId.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            txtStudentId.Location = new System.Drawing.Point(259, 727);
            txtStudentId.Name = "txtStudentId";
            txtStudentId.ReadOnly = true;
            txtStudentId.Size = new System.Drawing.Size(100, 21);
            txtStudentId.TabIndex = 83;
            txtStudentId.TextChanged += txtStudentId_TextChanged;
            // 
            // txtStudentName
            // 
            txtStudentName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            txtStudentName.Location = new System.Drawing.Point(381, 727);
            txtStudentName.Name = "txtStudentName";
            txtStudentName.ReadOnly = true;
            txtStudentName.Size = new System.Drawing.Size(100, 21);
            txtStudentName.TabIndex = 83;
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnClose.Image = (System.Drawing.Image)resources.GetObject("btnClose.Image");
            btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClose.Location = new System.Drawing.Point(1022, 721);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(150, 31);
            btnClose.TabIndex = 84;
            btnClose.Text = "关闭窗口";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // cboTeacher
            // 
            cboTeacher.FormattingEnabled = true;
            cboTeacher.Location = new System.Drawing.Point(515, 727);
            cboTeacher.Name = "cboTeacher";
            cboTeacher.Size = new System.Drawing.Size(121, 20);
            cboTeacher.TabIndex = 85;
            // 
            // FrmGoalCheck
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1184, 761);
            Controls.Add(cboTeacher);
            Controls.Add(btnClose);
            Controls.Add(txtStudentName);
            Controls.Add(txtStudentId);
            Controls.Add(btnAdd);
            Controls.Add(rtxCheckOpinions);
            Controls.Add(radExisting);
            Controls.Add(radPause);
            Controls.Add(radFinish);
            Controls.Add(radStart);
            Controls.Add(cboFindLesson);
            Controls.Add(label10);
            Controls.Add(dgvGoal);
            Controls.Add(dgvStudentList);
            Controls.Add(btnShowAll);
            Controls.Add(txtQueryName);
            Controls.Add(btnQueryStudent);
            Name = "FrmGoalCheck";
            Text = "FrmGoalCheck";
            ((System.ComponentModel.ISupportInitialize)dgvStudentList).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvGoal).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.DataGridView dgvStudentList;
        private System.Windows.Forms.Button btnShowAll;
        private System.Windows.Forms.TextBox txtQueryName;
        private System.Windows.Forms.Button btnQueryStudent;
        private System.Windows.Forms.DataGridView dgvGoal;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginDate;
        private System.Windows.Forms.ComboBox cboFindLesson;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton radExisting;
        private System.Windows.Forms.RadioButton radPause;
        private System.Windows.Forms.RadioButton radFinish;
        private System.Windows.Forms.RadioButton radStart;
        private System.Windows.Forms.RichTextBox rtxCheckOpinions;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtStudentId;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoalManagementId;
        private System.Windows.Forms.DataGridViewTextBoxColumn NodeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EditName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoalName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FinishName;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cboTeacher;
    }
}
