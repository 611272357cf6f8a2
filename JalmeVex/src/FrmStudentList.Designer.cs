namespace JalmeVex
{
    partial class FrmStudentList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStudentList));
            this.dgvStuList = new System.Windows.Forms.DataGridView();
            this.txtQueryName = new System.Windows.Forms.TextBox();
            this.btnQueryStudent = new System.Windows.Forms.Button();
            this.StudentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhoneNumber1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StuAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StuSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.introducer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoryStudent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStuList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvStuList
            // 
            this.dgvStuList.AllowUserToAddRows = false;
            this.dgvStuList.AllowUserToDeleteRows = false;
            this.dgvStuList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStuList.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvStuList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StudentId,
            this.StudentName,
            this.Gender,
            this.Birthday,
            this.BeginDate,
            this.ParentName,
            this.PhoneNumber1,
            this.StudentType,
            this.StuAddress,
            this.StuSource,
            this.introducer,
            this.HistoryStudent,
            this.EndDate});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStuList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStuList.Location = new System.Drawing.Point(12, 40);
            this.dgvStuList.Name = "dgvStuList";
            this.dgvStuList.ReadOnly = true;
            this.dgvStuList.RowTemplate.Height = 23;
            this.dgvStuList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStuList.Size = new System.Drawing.Size(1294, 745);
            this.dgvStuList.TabIndex = 65;
            this.dgvStuList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStuList_CellDoubleClick);
            // 
            // txtQueryName
            // 
            this.txtQueryName.BackColor = System.Drawing.SystemColors.Window;
            this.txtQueryName.Location = new System.Drawing.Point(30, 13);
            this.txtQueryName.MaxLength = 10;
            this.txtQueryName.Name = "txtQueryName";
            this.txtQueryName.Size = new System.Drawing.Size(90, 21);
            this.txtQueryName.TabIndex = 64;
            // 
            // btnQueryStudent
            // 
            this.btnQueryStudent.Image = ((System.Drawing.Image)(resources.GetObject("btnQueryStudent.Image")));
            this.btnQueryStudent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQueryStudent.Location = new System.Drawing.Point(146, 7);
            this.btnQueryStudent.Name = "btnQueryStudent";
            this.btnQueryStudent.Size = new System.Drawing.Size(119, 30);
            this.btnQueryStudent.TabIndex = 63;
            this.btnQueryStudent.Tag = "jscx";
            this.btnQueryStudent.Text = "按照姓名查询 ";
            this.btnQueryStudent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQueryStudent.UseVisualStyleBackColor = true;
            this.btnQueryStudent.Click += new System.EventHandler(this.btnQueryStudent_Click);
            // 
            // StudentId
            // 
            this.StudentId.DataPropertyName = "StudentId";
            this.StudentId.HeaderText = "ID";
            this.StudentId.Name = "StudentId";
            this.StudentId.ReadOnly = true;
            this.StudentId.Width = 50;
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "儿童姓名";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            this.StudentName.Width = 60;
            // 
            // Gender
            // 
            this.Gender.DataPropertyName = "Gender";
            this.Gender.HeaderText = "性别";
            this.Gender.Name = "Gender";
            this.Gender.ReadOnly = true;
            this.Gender.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Gender.Width = 50;
            // 
            // Birthday
            // 
            this.Birthday.DataPropertyName = "Birthday";
            this.Birthday.HeaderText = "出生年月";
            this.Birthday.Name = "Birthday";
            this.Birthday.ReadOnly = true;
            this.Birthday.Width = 70;
            // 
            // BeginDate
            // 
            this.BeginDate.DataPropertyName = "BeginDate";
            this.BeginDate.HeaderText = "入学时间";
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.ReadOnly = true;
            this.BeginDate.Width = 70;
            // 
            // ParentName
            // 
            this.ParentName.DataPropertyName = "ParentName";
            this.ParentName.HeaderText = "家长姓名";
            this.ParentName.Name = "ParentName";
            this.ParentName.ReadOnly = true;
            this.ParentName.Width = 60;
            // 
            // PhoneNumber1
            // 
            this.PhoneNumber1.DataPropertyName = "PhoneNumber1";
            this.PhoneNumber1.HeaderText = "手机号码";
            this.PhoneNumber1.Name = "PhoneNumber1";
            this.PhoneNumber1.ReadOnly = true;
            this.PhoneNumber1.Width = 80;
            // 
            // StudentType
            // 
            this.StudentType.DataPropertyName = "StudentType";
            this.StudentType.HeaderText = "类别";
            this.StudentType.Name = "StudentType";
            this.StudentType.ReadOnly = true;
            this.StudentType.Width = 80;
            // 
            // StuAddress
            // 
            this.StuAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.StuAddress.DataPropertyName = "StuAddress";
            this.StuAddress.HeaderText = "家庭地址";
            this.StuAddress.Name = "StuAddress";
            this.StuAddress.ReadOnly = true;
            // 
            // StuSource
            // 
            this.StuSource.DataPropertyName = "StuSource";
            this.StuSource.HeaderText = "儿童来源";
            this.StuSource.Name = "StuSource";
            this.StuSource.ReadOnly = true;
            this.StuSource.Width = 80;
            // 
            // introducer
            // 
            this.introducer.DataPropertyName = "introducer";
            this.introducer.HeaderText = "介绍人";
            this.introducer.Name = "introducer";
            this.introducer.ReadOnly = true;
            // 
            // HistoryStudent
            // 
            this.HistoryStudent.DataPropertyName = "HistoryStudent";
            this.HistoryStudent.HeaderText = "在训";
            this.HistoryStudent.Name = "HistoryStudent";
            this.HistoryStudent.ReadOnly = true;
            this.HistoryStudent.Width = 60;
            // 
            // EndDate
            // 
            this.EndDate.DataPropertyName = "EndDate";
            this.EndDate.HeaderText = "结训时间";
            this.EndDate.Name = "EndDate";
            this.EndDate.ReadOnly = true;
            this.EndDate.Width = 70;
            // 
            // FrmStudentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1310, 792);
            this.Controls.Add(this.dgvStuList);
            this.Controls.Add(this.txtQueryName);
            this.Controls.Add(this.btnQueryStudent);
            this.Name = "FrmStudentList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "儿童列表";
            ((System.ComponentModel.ISupportInitialize)(this.dgvStuList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvStuList;
        private System.Windows.Forms.TextBox txtQueryName;
        private System.Windows.Forms.Button btnQueryStudent;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gender;
        private System.Windows.Forms.DataGridViewTextBoxColumn Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhoneNumber1;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentType;
        private System.Windows.Forms.DataGridViewTextBoxColumn StuAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn StuSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn introducer;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryStudent;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
    }
}
