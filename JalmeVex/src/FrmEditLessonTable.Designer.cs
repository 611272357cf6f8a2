namespace JalmeVex
{
    partial class FrmEditLessonTable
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
            this.cboTimeTable = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtClassName = new System.Windows.Forms.TextBox();
            this.grpWeek = new System.Windows.Forms.GroupBox();
            this.chkWeek1 = new System.Windows.Forms.CheckBox();
            this.chkWeek2 = new System.Windows.Forms.CheckBox();
            this.chkWeek3 = new System.Windows.Forms.CheckBox();
            this.chkWeek4 = new System.Windows.Forms.CheckBox();
            this.chkWeek5 = new System.Windows.Forms.CheckBox();
            this.chkWeek6 = new System.Windows.Forms.CheckBox();
            this.chkWeek7 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboTeacher1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtProportion1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboTeacher2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtProportion2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboLesson = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPlanNum = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtLessonNum = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLessonPeriod = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cboStudent = new System.Windows.Forms.ComboBox();
            this.btnAddStu = new System.Windows.Forms.Button();
            this.btnDelStu = new System.Windows.Forms.Button();
            this.lstStudent = new System.Windows.Forms.ListBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpWeek.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 18);
            this.label1.Text = "时间段";
            this.label1.Name = "label1";
            // 
            // cboTimeTable
            // 
            this.cboTimeTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimeTable.Location = new System.Drawing.Point(100, 15);
            this.cboTimeTable.Size = new System.Drawing.Size(160, 20);
            this.cboTimeTable.Name = "cboTimeTable";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 18);
            this.label2.Text = "班级名称";
            this.label2.Name = "label2";
            // 
            // txtClassName
            // 
            this.txtClassName.Location = new System.Drawing.Point(370, 15);
            this.txtClassName.Size = new System.Drawing.Size(170, 21);
            this.txtClassName.Name = "txtClassName";
            // 
            // grpWeek
            // 
            this.grpWeek.Controls.Add(this.chkWeek1);
            this.grpWeek.Controls.Add(this.chkWeek2);
            this.grpWeek.Controls.Add(this.chkWeek3);
            this.grpWeek.Controls.Add(this.chkWeek4);
            this.grpWeek.Controls.Add(this.chkWeek5);
            this.grpWeek.Controls.Add(this.chkWeek6);
            this.grpWeek.Controls.Add(this.chkWeek7);
            this.grpWeek.Location = new System.Drawing.Point(20, 45);
            this.grpWeek.Size = new System.Drawing.Size(520, 45);
            this.grpWeek.Text = "上课日期";
            this.grpWeek.Name = "grpWeek";
            // 
            // chkWeek1
            // 
            this.chkWeek1.AutoSize = true;
            this.chkWeek1.Location = new System.Drawing.Point(10, 20);
            this.chkWeek1.Text = "周一";
            this.chkWeek1.Name = "chkWeek1";
            // 
            // chkWeek2
            // 
            this.chkWeek2.AutoSize = true;
            this.chkWeek2.Location = new System.Drawing.Point(80, 20);
            this.chkWeek2.Text = "周二";
            this.chkWeek2.Name = "chkWeek2";
            // 
            // chkWeek3
            // 
            this.chkWeek3.AutoSize = true;
            this.chkWeek3.Location = new System.Drawing.Point(150, 20);
            this.chkWeek3.Text = "周三";
            this.chkWeek3.Name = "chkWeek3";
            // 
            // chkWeek4
            // 
            this.chkWeek4.AutoSize = true;
            this.chkWeek4.Location = new System.Drawing.Point(220, 20);
            this.chkWeek4.Text = "周四";
            this.chkWeek4.Name = "chkWeek4";
            // 
            // chkWeek5
            // 
            this.chkWeek5.AutoSize = true;
            this.chkWeek5.Location = new System.Drawing.Point(290, 20);
            this.chkWeek5.Text = "周五";
            this.chkWeek5.Name = "chkWeek5";
            // 
            // chkWeek6
            // 
            this.chkWeek6.AutoSize = true;
            this.chkWeek6.Location = new System.Drawing.Point(360, 20);
            this.chkWeek6.Text = "周六";
            this.chkWeek6.Name = "chkWeek6";
            // 
            // chkWeek7
            // 
            this.chkWeek7.AutoSize = true;
            this.chkWeek7.Location = new System.Drawing.Point(430, 20);
            this.chkWeek7.Text = "周日";
            this.chkWeek7.Name = "chkWeek7";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 103);
            this.label3.Text = "主康复师";
            this.label3.Name = "label3";
            // 
            // cboTeacher1
            // 
            this.cboTeacher1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTeacher1.Location = new System.Drawing.Point(100, 100);
            this.cboTeacher1.Size = new System.Drawing.Size(160, 20);
            this.cboTeacher1.Name = "cboTeacher1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(290, 103);
            this.label4.Text = "课时费占比%";
            this.label4.Name = "label4";
            // 
            // txtProportion1
            // 
            this.txtProportion1.Location = new System.Drawing.Point(370, 100);
            this.txtProportion1.Size = new System.Drawing.Size(60, 21);
            this.txtProportion1.Text = "100";
            this.txtProportion1.Name = "txtProportion1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 133);
            this.label5.Text = "辅康复师";
            this.label5.Name = "label5";
            // 
            // cboTeacher2
            // 
            this.cboTeacher2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTeacher2.Location = new System.Drawing.Point(100, 130);
            this.cboTeacher2.Size = new System.Drawing.Size(160, 20);
            this.cboTeacher2.Name = "cboTeacher2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(290, 133);
            this.label6.Text = "课时费占比%";
            this.label6.Name = "label6";
            // 
            // txtProportion2
            // 
            this.txtProportion2.Location = new System.Drawing.Point(370, 130);
            this.txtProportion2.Size = new System.Drawing.Size(60, 21);
            this.txtProportion2.Text = "0";
            this.txtProportion2.Name = "txtProportion2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 163);
            this.label7.Text = "课程";
            this.label7.Name = "label7";
            // 
            // cboLesson
            // 
            this.cboLesson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLesson.Location = new System.Drawing.Point(100, 160);
            this.cboLesson.Size = new System.Drawing.Size(160, 20);
            this.cboLesson.Name = "cboLesson";
            this.cboLesson.SelectedIndexChanged += new System.EventHandler(this.cboLesson_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(290, 163);
            this.label8.Text = "计划人数";
            this.label8.Name = "label8";
            // 
            // txtPlanNum
            // 
            this.txtPlanNum.Location = new System.Drawing.Point(370, 160);
            this.txtPlanNum.Size = new System.Drawing.Size(60, 21);
            this.txtPlanNum.Name = "txtPlanNum";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 193);
            this.label9.Text = "每次扣除课时";
            this.label9.Name = "label9";
            // 
            // txtLessonNum
            // 
            this.txtLessonNum.Location = new System.Drawing.Point(100, 190);
            this.txtLessonNum.Size = new System.Drawing.Size(60, 21);
            this.txtLessonNum.Text = "1";
            this.txtLessonNum.Name = "txtLessonNum";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(290, 193);
            this.label10.Text = "扣除费用";
            this.label10.Name = "label10";
            // 
            // txtLessonPeriod
            // 
            this.txtLessonPeriod.Location = new System.Drawing.Point(370, 190);
            this.txtLessonPeriod.Size = new System.Drawing.Size(60, 21);
            this.txtLessonPeriod.Text = "0";
            this.txtLessonPeriod.Name = "txtLessonPeriod";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(435, 193);
            this.label11.Text = "元(0为自动计算)";
            this.label11.Name = "label11";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 228);
            this.label12.Text = "儿童";
            this.label12.Name = "label12";
            // 
            // cboStudent
            // 
            this.cboStudent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStudent.Location = new System.Drawing.Point(100, 225);
            this.cboStudent.Size = new System.Drawing.Size(160, 20);
            this.cboStudent.Name = "cboStudent";
            // 
            // btnAddStu
            // 
            this.btnAddStu.Location = new System.Drawing.Point(270, 223);
            this.btnAddStu.Size = new System.Drawing.Size(80, 25);
            this.btnAddStu.Text = "添加儿童";
            this.btnAddStu.UseVisualStyleBackColor = true;
            this.btnAddStu.Name = "btnAddStu";
            this.btnAddStu.Click += new System.EventHandler(this.btnAddStu_Click);
            // 
            // btnDelStu
            // 
            this.btnDelStu.Location = new System.Drawing.Point(360, 223);
            this.btnDelStu.Size = new System.Drawing.Size(80, 25);
            this.btnDelStu.Text = "移除儿童";
            this.btnDelStu.UseVisualStyleBackColor = true;
            this.btnDelStu.Name = "btnDelStu";
            this.btnDelStu.Click += new System.EventHandler(this.btnDelStu_Click);
            // 
            // lstStudent
            // 
            this.lstStudent.ItemHeight = 12;
            this.lstStudent.Location = new System.Drawing.Point(100, 255);
            this.lstStudent.Size = new System.Drawing.Size(440, 160);
            this.lstStudent.Name = "lstStudent";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(280, 430);
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(370, 430);
            this.btnDel.Size = new System.Drawing.Size(80, 28);
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Name = "btnDel";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(460, 430);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmEditLessonTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 470);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加课程";
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lstStudent);
            this.Controls.Add(this.btnDelStu);
            this.Controls.Add(this.btnAddStu);
            this.Controls.Add(this.cboStudent);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtLessonPeriod);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtLessonNum);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPlanNum);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cboLesson);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtProportion2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboTeacher2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtProportion1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboTeacher1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grpWeek);
            this.Controls.Add(this.txtClassName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboTimeTable);
            this.Controls.Add(this.label1);
            this.Name = "FrmEditLessonTable";
            this.grpWeek.ResumeLayout(false);
            this.grpWeek.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTimeTable;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtClassName;
        private System.Windows.Forms.GroupBox grpWeek;
        private System.Windows.Forms.CheckBox chkWeek1;
        private System.Windows.Forms.CheckBox chkWeek2;
        private System.Windows.Forms.CheckBox chkWeek3;
        private System.Windows.Forms.CheckBox chkWeek4;
        private System.Windows.Forms.CheckBox chkWeek5;
        private System.Windows.Forms.CheckBox chkWeek6;
        private System.Windows.Forms.CheckBox chkWeek7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboTeacher1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtProportion1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboTeacher2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtProportion2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboLesson;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPlanNum;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtLessonNum;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtLessonPeriod;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboStudent;
        private System.Windows.Forms.Button btnAddStu;
        private System.Windows.Forms.Button btnDelStu;
        private System.Windows.Forms.ListBox lstStudent;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnClose;
    }
}
