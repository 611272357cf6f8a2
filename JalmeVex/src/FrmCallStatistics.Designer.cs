namespace JalmeVex
{
    partial class FrmCallStatistics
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
            this.label1 = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnStat = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.grpTeacher = new System.Windows.Forms.GroupBox();
            this.dgvTeacher = new System.Windows.Forms.DataGridView();
            this.colTeacherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeacherCallNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeacherPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpLesson = new System.Windows.Forms.GroupBox();
            this.dgvLesson = new System.Windows.Forms.DataGridView();
            this.colLessonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLessonNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLessonStudents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpDay = new System.Windows.Forms.GroupBox();
            this.dgvDay = new System.Windows.Forms.DataGridView();
            this.colCallDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDayCallNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDayPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpGoto = new System.Windows.Forms.GroupBox();
            this.dgvGoto = new System.Windows.Forms.DataGridView();
            this.colGotoDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGotoNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGotoStudents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeacher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLesson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoto)).BeginInit();
            this.grpTeacher.SuspendLayout();
            this.grpLesson.SuspendLayout();
            this.grpDay.SuspendLayout();
            this.grpGoto.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Text = "统计日期";
            this.label1.Name = "label1";
            // 
            // dtpBegin
            // 
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Location = new System.Drawing.Point(80, 16);
            this.dtpBegin.Size = new System.Drawing.Size(110, 21);
            this.dtpBegin.Name = "dtpBegin";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(196, 20);
            this.label2.Text = "至";
            this.label2.Name = "label2";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(216, 16);
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.dtpEnd.Name = "dtpEnd";
            // 
            // btnStat
            // 
            this.btnStat.Location = new System.Drawing.Point(340, 14);
            this.btnStat.Size = new System.Drawing.Size(80, 25);
            this.btnStat.Text = "统计";
            this.btnStat.UseVisualStyleBackColor = true;
            this.btnStat.Name = "btnStat";
            this.btnStat.Click += new System.EventHandler(this.btnStat_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(20, 52);
            this.lblTotal.Name = "lblTotal";
            // 
            // grpTeacher
            // 
            this.grpTeacher.Controls.Add(this.dgvTeacher);
            this.grpTeacher.Location = new System.Drawing.Point(12, 80);
            this.grpTeacher.Size = new System.Drawing.Size(484, 270);
            this.grpTeacher.Text = "康复师课时";
            this.grpTeacher.Name = "grpTeacher";
            // 
            // dgvTeacher
            // 
            this.dgvTeacher.AllowUserToAddRows = false;
            this.dgvTeacher.AllowUserToDeleteRows = false;
            this.dgvTeacher.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTeacher.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTeacherName,
            this.colTeacherCallNum,
            this.colTeacherPeriod});
            this.dgvTeacher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTeacher.ReadOnly = true;
            this.dgvTeacher.RowTemplate.Height = 23;
            this.dgvTeacher.Name = "dgvTeacher";
            // 
            // colTeacherName
            // 
            this.colTeacherName.DataPropertyName = "TeacherName";
            this.colTeacherName.HeaderText = "康复师";
            this.colTeacherName.Width = 120;
            this.colTeacherName.Name = "colTeacherName";
            // 
            // colTeacherCallNum
            // 
            this.colTeacherCallNum.DataPropertyName = "CallNum";
            this.colTeacherCallNum.HeaderText = "点名次数";
            this.colTeacherCallNum.Width = 100;
            this.colTeacherCallNum.Name = "colTeacherCallNum";
            // 
            // colTeacherPeriod
            // 
            this.colTeacherPeriod.DataPropertyName = "Period";
            this.colTeacherPeriod.HeaderText = "课时";
            this.colTeacherPeriod.Width = 100;
            this.colTeacherPeriod.Name = "colTeacherPeriod";
            // 
            // grpLesson
            // 
            this.grpLesson.Controls.Add(this.dgvLesson);
            this.grpLesson.Location = new System.Drawing.Point(504, 80);
            this.grpLesson.Size = new System.Drawing.Size(484, 270);
            this.grpLesson.Text = "课程";
            this.grpLesson.Name = "grpLesson";
            // 
            // dgvLesson
            // 
            this.dgvLesson.AllowUserToAddRows = false;
            this.dgvLesson.AllowUserToDeleteRows = false;
            this.dgvLesson.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLesson.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLessonName,
            this.colLessonNum,
            this.colLessonStudents});
            this.dgvLesson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLesson.ReadOnly = true;
            this.dgvLesson.RowTemplate.Height = 23;
            this.dgvLesson.Name = "dgvLesson";
            // 
            // colLessonName
            // 
            this.colLessonName.DataPropertyName = "LessonName";
            this.colLessonName.HeaderText = "课程";
            this.colLessonName.Width = 140;
            this.colLessonName.Name = "colLessonName";
            // 
            // colLessonNum
            // 
            this.colLessonNum.DataPropertyName = "LessonNum";
            this.colLessonNum.HeaderText = "上课次数";
            this.colLessonNum.Width = 100;
            this.colLessonNum.Name = "colLessonNum";
            // 
            // colLessonStudents
            // 
            this.colLessonStudents.DataPropertyName = "ActualSchoolNum";
            this.colLessonStudents.HeaderText = "上课人次";
            this.colLessonStudents.Width = 100;
            this.colLessonStudents.Name = "colLessonStudents";
            // 
            // grpDay
            // 
            this.grpDay.Controls.Add(this.dgvDay);
            this.grpDay.Location = new System.Drawing.Point(12, 360);
            this.grpDay.Size = new System.Drawing.Size(484, 270);
            this.grpDay.Text = "每日课时";
            this.grpDay.Name = "grpDay";
            // 
            // dgvDay
            // 
            this.dgvDay.AllowUserToAddRows = false;
            this.dgvDay.AllowUserToDeleteRows = false;
            this.dgvDay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCallDate,
            this.colDayCallNum,
            this.colDayPeriod});
            this.dgvDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDay.ReadOnly = true;
            this.dgvDay.RowTemplate.Height = 23;
            this.dgvDay.Name = "dgvDay";
            // 
            // colCallDate
            // 
            this.colCallDate.DataPropertyName = "CallDate";
            this.colCallDate.HeaderText = "日期";
            this.colCallDate.Width = 120;
            this.colCallDate.Name = "colCallDate";
            // 
            // colDayCallNum
            // 
            this.colDayCallNum.DataPropertyName = "CallNum";
            this.colDayCallNum.HeaderText = "点名次数";
            this.colDayCallNum.Width = 100;
            this.colDayCallNum.Name = "colDayCallNum";
            // 
            // colDayPeriod
            // 
            this.colDayPeriod.DataPropertyName = "Period";
            this.colDayPeriod.HeaderText = "课时";
            this.colDayPeriod.Width = 100;
            this.colDayPeriod.Name = "colDayPeriod";
            // 
            // grpGoto
            // 
            this.grpGoto.Controls.Add(this.dgvGoto);
            this.grpGoto.Location = new System.Drawing.Point(504, 360);
            this.grpGoto.Size = new System.Drawing.Size(484, 270);
            this.grpGoto.Text = "每日上课儿童";
            this.grpGoto.Name = "grpGoto";
            // 
            // dgvGoto
            // 
            this.dgvGoto.AllowUserToAddRows = false;
            this.dgvGoto.AllowUserToDeleteRows = false;
            this.dgvGoto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGotoDate,
            this.colGotoNum,
            this.colGotoStudents});
            this.dgvGoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoto.ReadOnly = true;
            this.dgvGoto.RowTemplate.Height = 23;
            this.dgvGoto.Name = "dgvGoto";
            // 
            // colGotoDate
            // 
            this.colGotoDate.DataPropertyName = "GotoDate";
            this.colGotoDate.HeaderText = "日期";
            this.colGotoDate.Width = 120;
            this.colGotoDate.Name = "colGotoDate";
            // 
            // colGotoNum
            // 
            this.colGotoNum.DataPropertyName = "gotoNum";
            this.colGotoNum.HeaderText = "上课人次";
            this.colGotoNum.Width = 100;
            this.colGotoNum.Name = "colGotoNum";
            // 
            // colGotoStudents
            // 
            this.colGotoStudents.DataPropertyName = "studentNum";
            this.colGotoStudents.HeaderText = "上课儿童";
            this.colGotoStudents.Width = 100;
            this.colGotoStudents.Name = "colGotoStudents";
            // 
            // FrmCallStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "课时统计";
            this.Controls.Add(this.grpGoto);
            this.Controls.Add(this.grpDay);
            this.Controls.Add(this.grpLesson);
            this.Controls.Add(this.grpTeacher);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnStat);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(this.label1);
            this.Name = "FrmCallStatistics";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeacher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLesson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoto)).EndInit();
            this.grpTeacher.ResumeLayout(false);
            this.grpTeacher.PerformLayout();
            this.grpLesson.ResumeLayout(false);
            this.grpLesson.PerformLayout();
            this.grpDay.ResumeLayout(false);
            this.grpDay.PerformLayout();
            this.grpGoto.ResumeLayout(false);
            this.grpGoto.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btnStat;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.GroupBox grpTeacher;
        private System.Windows.Forms.DataGridView dgvTeacher;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTeacherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTeacherCallNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTeacherPeriod;
        private System.Windows.Forms.GroupBox grpLesson;
        private System.Windows.Forms.DataGridView dgvLesson;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLessonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLessonNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLessonStudents;
        private System.Windows.Forms.GroupBox grpDay;
        private System.Windows.Forms.DataGridView dgvDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCallDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDayCallNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDayPeriod;
        private System.Windows.Forms.GroupBox grpGoto;
        private System.Windows.Forms.DataGridView dgvGoto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGotoDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGotoNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGotoStudents;
    }
}
