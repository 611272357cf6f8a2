/*
 * Lets staff record language-goal statuses for one child. Picking a child in a modal list fills
 * the ID and name boxes. Changing the ID enables the age-stage group and clears its choice.
 * Choosing a stage loads that stage's goals for the child into the grid. Double-clicking a row
 * saves the checked status through LanguageLadderManager and, on success, writes the new status
 * into that row's bound item. Status choices are enabled or disabled once, from the current
 * admin's role and right codes.
 */
using System;
using System.Windows.Forms;
using BLL;
using Models;
using Common;
using System.ComponentModel;

namespace JalmeVex
{
	public class FrmLanguageLadder : System.Windows.Forms.Form
	{
		/// <summary>
		/// One manager instance serves both loading the grid and saving or deleting goals.
		/// </summary>
		LanguageLadderManager LanguageLadderManager = new LanguageLadderManager();

		private System.ComponentModel.IContainer components;

		private DataGridViewTextBoxColumn GoalName;
		private DataGridViewTextBoxColumn BeginMonthAge;
		private DataGridViewTextBoxColumn TargetClass;
		private DataGridViewTextBoxColumn TargetField;
		private DataGridViewTextBoxColumn TargetEncoding;
		private DataGridView dgvLangage;
		private DataGridViewTextBoxColumn TargetContent;
		private System.Windows.Forms.Button btnAddStudent;
		private System.Windows.Forms.TextBox txtStudentId;
		private System.Windows.Forms.TextBox txtStudentName;
		private System.Windows.Forms.RadioButton rad48;
		private System.Windows.Forms.RadioButton rad30;
		private System.Windows.Forms.RadioButton rad18;
		private System.Windows.Forms.RadioButton rad12;
		private System.Windows.Forms.RadioButton radDel;
		private System.Windows.Forms.RadioButton radExisting;
		private System.Windows.Forms.RadioButton radPause;
		private System.Windows.Forms.RadioButton radFinish;
		private System.Windows.Forms.RadioButton radStart;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;

		public FrmLanguageLadder()
		{
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Only the designer columns are shown, each filled from the property named in its
            // DataPropertyName.
            this.dgvLangage.AutoGenerateColumns = false;
            // Must run after InitializeComponent because it changes the status radios created
            // there, and Program.objCurrentAdmin must already be set or reading its role throws.
            this.setRight(Program.objCurrentAdmin);
        }

        private void setRight(SysAdmin sysAdmin)
        {
            // Roles below 2 skip every check and keep all statuses available.
            if (sysAdmin.RoleType < 2)
            {
                return;
            }
            // Without this right only delete can remain selectable. If LanguageDel is also
            // missing, nothing is checked and a double-click only shows the status prompt.
            if (!sysAdmin.RightCode.Contains("LanguageFinish"))
            {
                this.radStart.Checked = false;
                this.radStart.Enabled = false;
                this.radPause.Enabled = false;
                this.radFinish.Enabled = false;
                this.radExisting.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("LanguageDel"))
            {
                this.radDel.Enabled = false;

            }
        }

        private void btnAddStudent_Click(object sender, System.EventArgs e)
        {
            FrmStudentList frmStudentList = new FrmStudentList();
            // The boxes are filled only when the dialog returns OK with a non-null student, and
            // setting the ID raises txtStudentId_TextChanged.
            if (frmStudentList.ShowDialog() == DialogResult.OK)
            {
                StudentInfo objStudent = frmStudentList.retuenStudentInfo;
                if (objStudent != null)
                {
                    this.txtStudentId.Text = objStudent.StudentId.ToString();
                    this.txtStudentName.Text = objStudent.StudentName.ToString();
                }
            }
        }

        private void txtStudentId_TextChanged(object sender, System.EventArgs e)
        {
            // The ID box is read-only, so only the student dialog changes it.
            if (string.IsNullOrEmpty(this.txtStudentId.Text))
            {
                this.groupBox1.Enabled = false;
            }
            else
            {
                this.groupBox1.Enabled = true;

                // Clearing the stage forces a fresh stage choice for the new child before the grid
                // is loaded for them.
                this.rad12.Checked = false;
                this.rad18.Checked = false;
                this.rad30.Checked = false;
                this.rad48.Checked = false;
            }
        }

        /// <summary>
        /// All four stage radios share this handler. It takes the month age from whichever one is
        /// checked, so rad30 gives GetAllLanguageLadder(30, id).
        /// </summary>
        private void rad12_CheckedChanged(object sender, EventArgs e)
        {
            // If no radio is checked, for example after txtStudentId_TextChanged clears them,
            // monthAge stays 0 and is passed on as is.
            int monthAge = 0;
            if (this.rad12.Checked)
            {
                monthAge = 12;
            }
            if (this.rad18.Checked)
            {
                monthAge = 18;
            }
            if (this.rad30.Checked)
            {
                monthAge = 30;
            }
            if (this.rad48.Checked)
            {
                monthAge = 48;
            }
            // Wrapping the list in a BindingList lets RefreshCurrentGoalStatus edit the row
            // objects that the grid displays.
            BindingList<LanguageLadder> bindingList = new BindingList<LanguageLadder>(LanguageLadderManager.GetAllLanguageLadder(monthAge, Convert.ToInt32(this.txtStudentId.Text)));
            this.dgvLangage.DataSource = bindingList;
        }

        private void dgvLangage_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewStyle.SortDataView<LanguageLadder>(sender, e);
        }

        private void RefreshCurrentGoalStatus(int goalType)
        {
            // The cast also guards against rows not bound to a LanguageLadder. Only the in-memory
            // item changes here, not the stored data.
            if (this.dgvLangage.CurrentRow != null &&
                this.dgvLangage.CurrentRow.DataBoundItem is LanguageLadder currentLadder)
            {
                currentLadder.GoalType = goalType;
            }

            if (this.dgvLangage.CurrentRow != null)
            {
                // Repaints the row so the grid redraws it from the changed item.
                this.dgvLangage.InvalidateRow(this.dgvLangage.CurrentRow.Index);
            }
        }

        private void dgvLangage_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvLangage.CurrentRow == null || e.RowIndex < 0)
            {
                return;
            }
            if (string.IsNullOrEmpty(this.txtStudentId.Text))
            {
                MessageBox.Show("请选择儿童", "信息提示");
                this.btnAddStudent.Focus();
                return;
            }
            // Start gives 90203, finish 90202, pause 90204, baseline 90201, delete -1, and 0 means
            // none is checked. The radios share one group box, so at most one applies.
            int goalType = 0;
            if (this.radStart.Checked)
            {
                goalType = 90203;
            }
            if (this.radFinish.Checked)
            {
                goalType = 90202;
            }
            if (this.radPause.Checked)
            {
                goalType = 90204;
            }
            if (this.radExisting.Checked)
            {
                goalType = 90201;
            }
            if (this.radDel.Checked)
            {
                goalType = -1;
            }
            if (goalType == 0)
            {
                MessageBox.Show("请选择目标状态", "信息提示");
                return;
            }
            // The goal is keyed by the value in the row's TargetEncoding cell, and the class comes
            // from the current admin.
            GoalManagement objGoalManagement = new GoalManagement
            {
                ClassId = Program.objCurrentAdmin.CurrentClassId,
                LessonId = 90101,
                StudentId = Convert.ToInt32(this.txtStudentId.Text),
                StudentName = this.txtStudentName.Text,
                TargetEncoding = this.dgvLangage.CurrentRow.Cells["TargetEncoding"].Value.ToString(),
                CreateName = Program.objCurrentAdmin.AdminName,
                GoalType = goalType
            };
            // -1 goes to DeleteGoalManagement and any other code to InsertGoalManagement. The row
            // is updated only when the call returns a count above 0, and a zero result shows
            // nothing.
            if (goalType == -1)
            {
                if (this.LanguageLadderManager.DeleteGoalManagement(objGoalManagement) > 0)
                {
                    this.RefreshCurrentGoalStatus(-1);
                }
            }
            else if (this.LanguageLadderManager.InsertGoalManagement(objGoalManagement) > 0)
            {
                this.RefreshCurrentGoalStatus(goalType);
            }

        }
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, while the base class is always
			// disposed.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.GoalName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginMonthAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetEncoding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLangage = new System.Windows.Forms.DataGridView();
            this.TargetContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddStudent = new System.Windows.Forms.Button();
            this.txtStudentId = new System.Windows.Forms.TextBox();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.rad48 = new System.Windows.Forms.RadioButton();
            this.rad30 = new System.Windows.Forms.RadioButton();
            this.rad18 = new System.Windows.Forms.RadioButton();
            this.rad12 = new System.Windows.Forms.RadioButton();
            this.radDel = new System.Windows.Forms.RadioButton();
            this.radExisting = new System.Windows.Forms.RadioButton();
            this.radPause = new System.Windows.Forms.RadioButton();
            this.radFinish = new System.Windows.Forms.RadioButton();
            this.radStart = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLangage)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GoalName
            // 
            this.GoalName.DataPropertyName = "GoalName";
            this.GoalName.HeaderText = "状态";
            this.GoalName.Name = "GoalName";
            this.GoalName.ReadOnly = true;
            // 
            // BeginMonthAge
            // 
            this.BeginMonthAge.DataPropertyName = "BeginMonthAge";
            this.BeginMonthAge.HeaderText = "起始月龄";
            this.BeginMonthAge.Name = "BeginMonthAge";
            this.BeginMonthAge.ReadOnly = true;
            this.BeginMonthAge.Width = 80;
            // 
            // TargetClass
            // 
            this.TargetClass.DataPropertyName = "TargetClass";
            this.TargetClass.HeaderText = "类别";
            this.TargetClass.Name = "TargetClass";
            this.TargetClass.ReadOnly = true;
            // 
            // TargetField
            // 
            this.TargetField.DataPropertyName = "TargetField";
            this.TargetField.HeaderText = "领域";
            this.TargetField.Name = "TargetField";
            this.TargetField.ReadOnly = true;
            // 
            // TargetEncoding
            // 
            this.TargetEncoding.DataPropertyName = "TargetEncoding";
            this.TargetEncoding.HeaderText = "编码";
            this.TargetEncoding.Name = "TargetEncoding";
            this.TargetEncoding.ReadOnly = true;
            // 
            // dgvLangage
            // 
            this.dgvLangage.AllowUserToAddRows = false;
            this.dgvLangage.AllowUserToDeleteRows = false;
            this.dgvLangage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLangage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLangage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetEncoding,
            this.TargetField,
            this.TargetClass,
            this.BeginMonthAge,
            this.TargetContent,
            this.GoalName});
            this.dgvLangage.Location = new System.Drawing.Point(187, -1);
            this.dgvLangage.Name = "dgvLangage";
            this.dgvLangage.ReadOnly = true;
            this.dgvLangage.RowTemplate.Height = 23;
            this.dgvLangage.Size = new System.Drawing.Size(1173, 856);
            this.dgvLangage.TabIndex = 19;
            this.dgvLangage.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLangage_CellDoubleClick);
            this.dgvLangage.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLangage_ColumnHeaderMouseClick);
            // 
            // TargetContent
            // 
            this.TargetContent.DataPropertyName = "TargetContent";
            this.TargetContent.HeaderText = "目标";
            this.TargetContent.Name = "TargetContent";
            this.TargetContent.ReadOnly = true;
            this.TargetContent.Width = 650;
            // 
            // btnAddStudent
            // 
            this.btnAddStudent.Location = new System.Drawing.Point(9, 9);
            this.btnAddStudent.Name = "btnAddStudent";
            this.btnAddStudent.Size = new System.Drawing.Size(82, 25);
            this.btnAddStudent.TabIndex = 17;
            this.btnAddStudent.Text = "查找儿童";
            this.btnAddStudent.UseVisualStyleBackColor = true;
            this.btnAddStudent.Click += new System.EventHandler(this.btnAddStudent_Click);
            // 
            // txtStudentId
            // 
            this.txtStudentId.Location = new System.Drawing.Point(97, 12);
            this.txtStudentId.Name = "txtStudentId";
            this.txtStudentId.ReadOnly = true;
            this.txtStudentId.Size = new System.Drawing.Size(76, 21);
            this.txtStudentId.TabIndex = 15;
            this.txtStudentId.TextChanged += new System.EventHandler(this.txtStudentId_TextChanged);
            // 
            // txtStudentName
            // 
            this.txtStudentName.Location = new System.Drawing.Point(9, 40);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.ReadOnly = true;
            this.txtStudentName.Size = new System.Drawing.Size(164, 21);
            this.txtStudentName.TabIndex = 16;
            // 
            // rad48
            // 
            this.rad48.AutoSize = true;
            this.rad48.Location = new System.Drawing.Point(79, 52);
            this.rad48.Name = "rad48";
            this.rad48.Size = new System.Drawing.Size(59, 16);
            this.rad48.TabIndex = 0;
            this.rad48.TabStop = true;
            this.rad48.Text = "48个月";
            this.rad48.UseVisualStyleBackColor = true;
            this.rad48.CheckedChanged += new System.EventHandler(this.rad12_CheckedChanged);
            // 
            // rad30
            // 
            this.rad30.AutoSize = true;
            this.rad30.Location = new System.Drawing.Point(7, 52);
            this.rad30.Name = "rad30";
            this.rad30.Size = new System.Drawing.Size(59, 16);
            this.rad30.TabIndex = 0;
            this.rad30.TabStop = true;
            this.rad30.Text = "30个月";
            this.rad30.UseVisualStyleBackColor = true;
            this.rad30.CheckedChanged += new System.EventHandler(this.rad12_CheckedChanged);
            // 
            // rad18
            // 
            this.rad18.AutoSize = true;
            this.rad18.Location = new System.Drawing.Point(79, 20);
            this.rad18.Name = "rad18";
            this.rad18.Size = new System.Drawing.Size(59, 16);
            this.rad18.TabIndex = 0;
            this.rad18.TabStop = true;
            this.rad18.Text = "18个月";
            this.rad18.UseVisualStyleBackColor = true;
            this.rad18.CheckedChanged += new System.EventHandler(this.rad12_CheckedChanged);
            // 
            // rad12
            // 
            this.rad12.AutoSize = true;
            this.rad12.Location = new System.Drawing.Point(6, 20);
            this.rad12.Name = "rad12";
            this.rad12.Size = new System.Drawing.Size(59, 16);
            this.rad12.TabIndex = 0;
            this.rad12.TabStop = true;
            this.rad12.Text = "12个月";
            this.rad12.UseVisualStyleBackColor = true;
            this.rad12.CheckedChanged += new System.EventHandler(this.rad12_CheckedChanged);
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radDel);
            this.groupBox2.Controls.Add(this.radExisting);
            this.groupBox2.Controls.Add(this.radPause);
            this.groupBox2.Controls.Add(this.radFinish);
            this.groupBox2.Controls.Add(this.radStart);
            this.groupBox2.Location = new System.Drawing.Point(9, 180);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(172, 190);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设置目标状态";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rad48);
            this.groupBox1.Controls.Add(this.rad30);
            this.groupBox1.Controls.Add(this.rad18);
            this.groupBox1.Controls.Add(this.rad12);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(9, 76);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(172, 83);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "语言阶段";
            // 
            // FrmLanguageLadder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1363, 858);
            this.Controls.Add(this.dgvLangage);
            this.Controls.Add(this.btnAddStudent);
            this.Controls.Add(this.txtStudentId);
            this.Controls.Add(this.txtStudentName);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmLanguageLadder";
            this.Text = "FrmLanguageLadder";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLangage)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
