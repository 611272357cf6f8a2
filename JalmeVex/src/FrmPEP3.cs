/*
 * Lets staff pick a child, load that child's goals for one domain into a grid, and record a status
 * or a removal for the goal in the current row. Picking a child fills the ID box, which enables
 * the domain radios and clears them. Checking a domain radio then loads the grid. A double-click
 * sends the checked status to the manager and, on success, patches the bound row in place rather
 * than reloading.
 */
using BLL;
using Common;
using Models;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmPEP3 : Form
    {
        /// <summary>
        /// One manager instance serves both loading the grid and writing status changes.
        /// </summary>
        PEP3TargetManager objPEP3targetManager = new PEP3TargetManager();

        public FrmPEP3()
        {
            InitializeComponent();
            // Only the designer columns are shown, each bound by its DataPropertyName.
            dgvPEP3.AutoGenerateColumns = false;
            // Rights are applied once, for the admin current when the form is built.
            setRight(Program.objCurrentAdmin);
        }

        private void setRight(SysAdmin sysAdmin)
        {
            // A RoleType below 2 returns early, so every status radio stays enabled.
            if (sysAdmin.RoleType < 2) return;
            if (!sysAdmin.RightCode.Contains("PEP3Finish"))
            {
                // Unchecking radStart leaves no status checked unless radDel is, so a double-click
                // then shows the prompt.
                radStart.Checked = false;
                radStart.Enabled = false;
                radPause.Enabled = false;
                radFinish.Enabled = false;
                radExisting.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("PEP3Del"))
            {
                radDel.Enabled = false;
            }
        }

        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList f = new FrmStudentList();
            if (f.ShowDialog() == DialogResult.OK && f.retuenStudentInfo != null)
            {
                this.txtStudentId.Text = f.retuenStudentInfo.StudentId.ToString();
                this.txtStudentName.Text = f.retuenStudentInfo.StudentName.ToString();
            }
        }

        private void txtStudentId_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                this.groupBox1.Enabled = false;
                return;
            }
            this.groupBox1.Enabled = true;
            dgvPEP3.DataSource = null;

            // Clearing the domain choice forces a fresh pick, which reloads the grid for the new
            // child; the handler ignores these unchecks.
            radAll.Checked = false;
            radrz.Checked = false;
            radyybd.Checked = false;
            radyylj.Checked = false;
            radxjr.Checked = false;
            raddjr.Checked = false;
            radmf.Checked = false;
            radqgsh.Checked = false;
            radshzl.Checked = false;
        }

        private void radAll_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all nine domain radios; it fires for the radio losing the check too, hence
            // the Checked test. The radio's Text is the domain filter.
            var rad = (RadioButton)sender;
            if (rad.Checked)
            {
                var selist = new BindingList<PEP3Target>(objPEP3targetManager.GetAllPEP3Target(rad.Text, Convert.ToInt32(this.txtStudentId.Text)));
                dgvPEP3.DataSource = selist;
            }
        }

        private void dgvPEP3_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewStyle.SortDataView<PEP3Target>(sender, e);
        }

        private void RefreshCurrentGoalStatus(int goalType)
        {
            // Updates the in-memory item and repaints its row, without reading the store again.
            var obj = dgvPEP3.CurrentRow?.DataBoundItem as PEP3Target;
            if (obj != null)
            {
                obj.GoalType = goalType;
            }
            if (dgvPEP3.CurrentRow != null)
            {
                dgvPEP3.InvalidateRow(dgvPEP3.CurrentRow.Index);
            }
        }

        private void dgvPEP3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPEP3.CurrentRow == null || e.RowIndex < 0)
            {
                return;
            }
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                MessageBox.Show("请选择儿童", "信息提示");
                btnAddStudent.Focus();
                return;
            }
            int goalType = 0;
            // The radios share groupBox2, so at most one is checked; 0 means none.
            if (radStart.Checked)
            {
                goalType = 90203;
            }
            if (radFinish.Checked)
            {
                goalType = 90202;
            }
            if (radPause.Checked)
            {
                goalType = 90204;
            }
            if (radExisting.Checked)
            {
                goalType = 90201;
            }
            if (radDel.Checked)
            {
                // -1 marks removal, sending the goal to DeleteGoalManagement instead of
                // InsertGoalManagement.
                goalType = -1;
            }
            if (goalType == 0)
            {
                MessageBox.Show("请选择目标状态", "信息提示");
                return;
            }
            GoalManagement g = new GoalManagement();
            g.ClassId = Program.objCurrentAdmin.CurrentClassId;
            g.LessonId = 90101;
            g.StudentId = Convert.ToInt32(txtStudentId.Text);
            g.StudentName = txtStudentName.Text;
            g.TargetEncoding = dgvPEP3.CurrentRow.Cells["TargetEncoding"].Value.ToString();
            g.CreateName = Program.objCurrentAdmin.AdminName;
            g.GoalType = goalType;

            if (goalType == -1)
            {
                // Only a positive count from the manager updates the row; otherwise the grid stays
                // as it was.
                if (objPEP3targetManager.DeleteGoalManagement(g) > 0)
                {
                    RefreshCurrentGoalStatus(-1);
                }
            }
            else
            {
                if (objPEP3targetManager.InsertGoalManagement(g) > 0)
                {
                    RefreshCurrentGoalStatus(goalType);
                }
            }
        }
    }
}
