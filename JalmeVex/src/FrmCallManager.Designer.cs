namespace JalmeVex
{
    partial class FrmCallManager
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
            this.grpCall = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTeacher = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTimeTable = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpCallDate = new System.Windows.Forms.DateTimePicker();
            this.btnQueryLesson = new System.Windows.Forms.Button();
            this.lblLesson = new System.Windows.Forms.Label();
            this.dgvStudent = new System.Windows.Forms.DataGridView();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colStuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.txtStuName = new System.Windows.Forms.TextBox();
            this.btnQueryStu = new System.Windows.Forms.Button();
            this.cboOtherStu = new System.Windows.Forms.ComboBox();
            this.btnAddStu = new System.Windows.Forms.Button();
            this.btnCall = new System.Windows.Forms.Button();
            this.grpRecord = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.txtQueryName = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnRepeat = new System.Windows.Forms.Button();
            this.btnAbnormal = new System.Windows.Forms.Button();
            this.btnAbnormal2 = new System.Windows.Forms.Button();
            this.btnUndo = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.dgvCall = new System.Windows.Forms.DataGridView();
            this.colCallDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeTable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClassName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLessonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCallListName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStudentNames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActualNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeriod1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeriod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGoTo = new System.Windows.Forms.DataGridView();
            this.colGoStuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoLessonNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoLessonCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoTo)).BeginInit();
            this.grpCall.SuspendLayout();
            this.grpRecord.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCall
            // 
            this.grpCall.Controls.Add(this.label1);
            this.grpCall.Controls.Add(this.cboTeacher);
            this.grpCall.Controls.Add(this.label2);
            this.grpCall.Controls.Add(this.cboTimeTable);
            this.grpCall.Controls.Add(this.label3);
            this.grpCall.Controls.Add(this.dtpCallDate);
            this.grpCall.Controls.Add(this.btnQueryLesson);
            this.grpCall.Controls.Add(this.lblLesson);
            this.grpCall.Controls.Add(this.dgvStudent);
            this.grpCall.Controls.Add(this.label4);
            this.grpCall.Controls.Add(this.txtStuName);
            this.grpCall.Controls.Add(this.btnQueryStu);
            this.grpCall.Controls.Add(this.cboOtherStu);
            this.grpCall.Controls.Add(this.btnAddStu);
            this.grpCall.Controls.Add(this.btnCall);
            this.grpCall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCall.Location = new System.Drawing.Point(12, 12);
            this.grpCall.Size = new System.Drawing.Size(976, 260);
            this.grpCall.Text = "点名";
            this.grpCall.Name = "grpCall";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 28);
            this.label1.Text = "康复师";
            this.label1.Name = "label1";
            // 
            // cboTeacher
            // 
            this.cboTeacher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTeacher.Location = new System.Drawing.Point(80, 25);
            this.cboTeacher.Size = new System.Drawing.Size(140, 20);
            this.cboTeacher.Name = "cboTeacher";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 28);
            this.label2.Text = "时间段";
            this.label2.Name = "label2";
            // 
            // cboTimeTable
            // 
            this.cboTimeTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimeTable.Location = new System.Drawing.Point(300, 25);
            this.cboTimeTable.Size = new System.Drawing.Size(140, 20);
            this.cboTimeTable.Name = "cboTimeTable";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(460, 28);
            this.label3.Text = "点名日期";
            this.label3.Name = "label3";
            // 
            // dtpCallDate
            // 
            this.dtpCallDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCallDate.Location = new System.Drawing.Point(520, 25);
            this.dtpCallDate.Size = new System.Drawing.Size(120, 21);
            this.dtpCallDate.Name = "dtpCallDate";
            // 
            // btnQueryLesson
            // 
            this.btnQueryLesson.Location = new System.Drawing.Point(660, 23);
            this.btnQueryLesson.Size = new System.Drawing.Size(90, 25);
            this.btnQueryLesson.Text = "查询课程";
            this.btnQueryLesson.UseVisualStyleBackColor = true;
            this.btnQueryLesson.Name = "btnQueryLesson";
            this.btnQueryLesson.Click += new System.EventHandler(this.btnQueryLesson_Click);
            // 
            // lblLesson
            // 
            this.lblLesson.AutoSize = true;
            this.lblLesson.Location = new System.Drawing.Point(80, 58);
            this.lblLesson.Name = "lblLesson";
            // 
            // dgvStudent
            // 
            this.dgvStudent.AllowUserToAddRows = false;
            this.dgvStudent.AllowUserToDeleteRows = false;
            this.dgvStudent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStudent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelect,
            this.colStuName});
            this.dgvStudent.Location = new System.Drawing.Point(80, 80);
            this.dgvStudent.RowTemplate.Height = 23;
            this.dgvStudent.Size = new System.Drawing.Size(500, 165);
            this.dgvStudent.Name = "dgvStudent";
            // 
            // colSelect
            // 
            this.colSelect.DataPropertyName = "SelectID";
            this.colSelect.FalseValue = 0;
            this.colSelect.HeaderText = "点名";
            this.colSelect.TrueValue = 1;
            this.colSelect.Width = 60;
            this.colSelect.Name = "colSelect";
            // 
            // colStuName
            // 
            this.colStuName.DataPropertyName = "StuName";
            this.colStuName.HeaderText = "儿童姓名";
            this.colStuName.ReadOnly = true;
            this.colStuName.Width = 200;
            this.colStuName.Name = "colStuName";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(600, 83);
            this.label4.Text = "儿童姓名";
            this.label4.Name = "label4";
            // 
            // txtStuName
            // 
            this.txtStuName.Location = new System.Drawing.Point(660, 80);
            this.txtStuName.Size = new System.Drawing.Size(120, 21);
            this.txtStuName.Name = "txtStuName";
            // 
            // btnQueryStu
            // 
            this.btnQueryStu.Location = new System.Drawing.Point(790, 78);
            this.btnQueryStu.Size = new System.Drawing.Size(90, 25);
            this.btnQueryStu.Text = "查找儿童";
            this.btnQueryStu.UseVisualStyleBackColor = true;
            this.btnQueryStu.Name = "btnQueryStu";
            this.btnQueryStu.Click += new System.EventHandler(this.btnQueryStu_Click);
            // 
            // cboOtherStu
            // 
            this.cboOtherStu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOtherStu.Location = new System.Drawing.Point(660, 112);
            this.cboOtherStu.Size = new System.Drawing.Size(120, 20);
            this.cboOtherStu.Name = "cboOtherStu";
            // 
            // btnAddStu
            // 
            this.btnAddStu.Location = new System.Drawing.Point(790, 110);
            this.btnAddStu.Size = new System.Drawing.Size(90, 25);
            this.btnAddStu.Text = "添加儿童";
            this.btnAddStu.UseVisualStyleBackColor = true;
            this.btnAddStu.Name = "btnAddStu";
            this.btnAddStu.Click += new System.EventHandler(this.btnAddStu_Click);
            // 
            // btnCall
            // 
            this.btnCall.Location = new System.Drawing.Point(660, 210);
            this.btnCall.Size = new System.Drawing.Size(120, 35);
            this.btnCall.Text = "保存点名";
            this.btnCall.UseVisualStyleBackColor = true;
            this.btnCall.Name = "btnCall";
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // grpRecord
            // 
            this.grpRecord.Controls.Add(this.label5);
            this.grpRecord.Controls.Add(this.dtpBegin);
            this.grpRecord.Controls.Add(this.label6);
            this.grpRecord.Controls.Add(this.dtpEnd);
            this.grpRecord.Controls.Add(this.label7);
            this.grpRecord.Controls.Add(this.txtQueryName);
            this.grpRecord.Controls.Add(this.btnQuery);
            this.grpRecord.Controls.Add(this.btnRepeat);
            this.grpRecord.Controls.Add(this.btnAbnormal);
            this.grpRecord.Controls.Add(this.btnAbnormal2);
            this.grpRecord.Controls.Add(this.btnUndo);
            this.grpRecord.Controls.Add(this.btnReset);
            this.grpRecord.Controls.Add(this.dgvCall);
            this.grpRecord.Controls.Add(this.dgvGoTo);
            this.grpRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRecord.Location = new System.Drawing.Point(12, 280);
            this.grpRecord.Size = new System.Drawing.Size(976, 350);
            this.grpRecord.Text = "点名记录";
            this.grpRecord.Name = "grpRecord";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 28);
            this.label5.Text = "日期";
            this.label5.Name = "label5";
            // 
            // dtpBegin
            // 
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Location = new System.Drawing.Point(60, 25);
            this.dtpBegin.Size = new System.Drawing.Size(110, 21);
            this.dtpBegin.Name = "dtpBegin";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(176, 28);
            this.label6.Text = "至";
            this.label6.Name = "label6";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(196, 25);
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.dtpEnd.Name = "dtpEnd";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(315, 28);
            this.label7.Text = "儿童姓名";
            this.label7.Name = "label7";
            // 
            // txtQueryName
            // 
            this.txtQueryName.Location = new System.Drawing.Point(375, 25);
            this.txtQueryName.Size = new System.Drawing.Size(100, 21);
            this.txtQueryName.Name = "txtQueryName";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(490, 23);
            this.btnQuery.Size = new System.Drawing.Size(70, 25);
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnRepeat
            // 
            this.btnRepeat.Location = new System.Drawing.Point(565, 23);
            this.btnRepeat.Size = new System.Drawing.Size(70, 25);
            this.btnRepeat.Text = "重复点名";
            this.btnRepeat.UseVisualStyleBackColor = true;
            this.btnRepeat.Name = "btnRepeat";
            this.btnRepeat.Click += new System.EventHandler(this.btnRepeat_Click);
            // 
            // btnAbnormal
            // 
            this.btnAbnormal.Location = new System.Drawing.Point(640, 23);
            this.btnAbnormal.Size = new System.Drawing.Size(70, 25);
            this.btnAbnormal.Text = "时间异常";
            this.btnAbnormal.UseVisualStyleBackColor = true;
            this.btnAbnormal.Name = "btnAbnormal";
            this.btnAbnormal.Click += new System.EventHandler(this.btnAbnormal_Click);
            // 
            // btnAbnormal2
            // 
            this.btnAbnormal2.Location = new System.Drawing.Point(715, 23);
            this.btnAbnormal2.Size = new System.Drawing.Size(70, 25);
            this.btnAbnormal2.Text = "班级异常";
            this.btnAbnormal2.UseVisualStyleBackColor = true;
            this.btnAbnormal2.Name = "btnAbnormal2";
            this.btnAbnormal2.Click += new System.EventHandler(this.btnAbnormal2_Click);
            // 
            // btnUndo
            // 
            this.btnUndo.Location = new System.Drawing.Point(810, 23);
            this.btnUndo.Size = new System.Drawing.Size(70, 25);
            this.btnUndo.Text = "撤销点名";
            this.btnUndo.UseVisualStyleBackColor = true;
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(885, 23);
            this.btnReset.Size = new System.Drawing.Size(70, 25);
            this.btnReset.Text = "重置点名";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Name = "btnReset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // dgvCall
            // 
            this.dgvCall.AllowUserToAddRows = false;
            this.dgvCall.AllowUserToDeleteRows = false;
            this.dgvCall.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCall.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCallDate,
            this.colTimeTable,
            this.colClassName,
            this.colLessonName,
            this.colCallListName,
            this.colStudentNames,
            this.colActualNum,
            this.colPeriod1,
            this.colPeriod2});
            this.dgvCall.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCall.Location = new System.Drawing.Point(10, 55);
            this.dgvCall.ReadOnly = true;
            this.dgvCall.RowTemplate.Height = 23;
            this.dgvCall.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCall.Size = new System.Drawing.Size(640, 285);
            this.dgvCall.Name = "dgvCall";
            this.dgvCall.SelectionChanged += new System.EventHandler(this.dgvCall_SelectionChanged);
            this.dgvCall.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvCall_RowPostPaint);
            // 
            // colCallDate
            // 
            this.colCallDate.DataPropertyName = "TeacherCallDate";
            this.colCallDate.HeaderText = "点名时间";
            this.colCallDate.Width = 120;
            this.colCallDate.Name = "colCallDate";
            // 
            // colTimeTable
            // 
            this.colTimeTable.DataPropertyName = "TimeTableName";
            this.colTimeTable.HeaderText = "时间段";
            this.colTimeTable.Width = 80;
            this.colTimeTable.Name = "colTimeTable";
            // 
            // colClassName
            // 
            this.colClassName.DataPropertyName = "LTClassName";
            this.colClassName.HeaderText = "班级";
            this.colClassName.Width = 100;
            this.colClassName.Name = "colClassName";
            // 
            // colLessonName
            // 
            this.colLessonName.DataPropertyName = "LessonName";
            this.colLessonName.HeaderText = "课程";
            this.colLessonName.Width = 90;
            this.colLessonName.Name = "colLessonName";
            // 
            // colCallListName
            // 
            this.colCallListName.DataPropertyName = "CallListName";
            this.colCallListName.HeaderText = "时段";
            this.colCallListName.Width = 50;
            this.colCallListName.Name = "colCallListName";
            // 
            // colStudentNames
            // 
            this.colStudentNames.DataPropertyName = "StudentNames";
            this.colStudentNames.HeaderText = "上课儿童";
            this.colStudentNames.Width = 150;
            this.colStudentNames.Name = "colStudentNames";
            // 
            // colActualNum
            // 
            this.colActualNum.DataPropertyName = "ActualSchoolNum";
            this.colActualNum.HeaderText = "人数";
            this.colActualNum.Width = 50;
            this.colActualNum.Name = "colActualNum";
            // 
            // colPeriod1
            // 
            this.colPeriod1.DataPropertyName = "Period1";
            this.colPeriod1.HeaderText = "主康复师课时";
            this.colPeriod1.Width = 60;
            this.colPeriod1.Name = "colPeriod1";
            // 
            // colPeriod2
            // 
            this.colPeriod2.DataPropertyName = "Period2";
            this.colPeriod2.HeaderText = "辅康复师课时";
            this.colPeriod2.Width = 60;
            this.colPeriod2.Name = "colPeriod2";
            // 
            // dgvGoTo
            // 
            this.dgvGoTo.AllowUserToAddRows = false;
            this.dgvGoTo.AllowUserToDeleteRows = false;
            this.dgvGoTo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoTo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGoStuName,
            this.colGoLessonNum,
            this.colGoLessonCost});
            this.dgvGoTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGoTo.Location = new System.Drawing.Point(660, 55);
            this.dgvGoTo.ReadOnly = true;
            this.dgvGoTo.RowTemplate.Height = 23;
            this.dgvGoTo.Size = new System.Drawing.Size(306, 285);
            this.dgvGoTo.Name = "dgvGoTo";
            // 
            // colGoStuName
            // 
            this.colGoStuName.DataPropertyName = "StuName";
            this.colGoStuName.HeaderText = "上课儿童";
            this.colGoStuName.Width = 100;
            this.colGoStuName.Name = "colGoStuName";
            // 
            // colGoLessonNum
            // 
            this.colGoLessonNum.DataPropertyName = "LessonNum";
            this.colGoLessonNum.HeaderText = "扣除课时";
            this.colGoLessonNum.Width = 80;
            this.colGoLessonNum.Name = "colGoLessonNum";
            // 
            // colGoLessonCost
            // 
            this.colGoLessonCost.DataPropertyName = "LessonCost";
            this.colGoLessonCost.HeaderText = "扣除费用";
            this.colGoLessonCost.Width = 80;
            this.colGoLessonCost.Name = "colGoLessonCost";
            // 
            // FrmCallManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "点名管理";
            this.Controls.Add(this.grpRecord);
            this.Controls.Add(this.grpCall);
            this.Name = "FrmCallManager";
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoTo)).EndInit();
            this.grpCall.ResumeLayout(false);
            this.grpCall.PerformLayout();
            this.grpRecord.ResumeLayout(false);
            this.grpRecord.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpCall;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTeacher;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboTimeTable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpCallDate;
        private System.Windows.Forms.Button btnQueryLesson;
        private System.Windows.Forms.Label lblLesson;
        private System.Windows.Forms.DataGridView dgvStudent;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStuName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtStuName;
        private System.Windows.Forms.Button btnQueryStu;
        private System.Windows.Forms.ComboBox cboOtherStu;
        private System.Windows.Forms.Button btnAddStu;
        private System.Windows.Forms.Button btnCall;
        private System.Windows.Forms.GroupBox grpRecord;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtQueryName;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnRepeat;
        private System.Windows.Forms.Button btnAbnormal;
        private System.Windows.Forms.Button btnAbnormal2;
        private System.Windows.Forms.Button btnUndo;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.DataGridView dgvCall;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCallDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClassName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLessonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCallListName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStudentNames;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActualNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPeriod1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPeriod2;
        private System.Windows.Forms.DataGridView dgvGoTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoStuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoLessonNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoLessonCost;
    }
}
