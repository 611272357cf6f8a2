/*
 * Lets staff pick a child, shows that child's goal list and the diagnosis list from
 * GetStartSiCDManagement in two grids, and records goal status changes. Choosing a child fills the
 * id and name boxes, and the double-click and diagnosis handlers read the child back from those
 * boxes. Category radio buttons tint the goal rows whose code appears in that category's string.
 * After a successful insert or delete, the bound goal item is updated in memory and its row is
 * repainted; the list is not reloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using BLL;
using Models;

namespace JalmeVex
{
    public partial class FrmSi : Form
    {
        /// <summary>
        /// Goal items for the current child; dgvSi is bound to a BindingList wrapping this list, so
        /// both share the same item objects.
        /// </summary>
        List<TargetLibrary> targetLibraries;

        SiManager objSiManager = new SiManager();
        SiCdManager objSiCDManager = new SiCdManager();

        public FrmSi()
        {
            InitializeComponent();
            // Only the designer columns are shown, and they bind by DataPropertyName; this is set
            // before any DataSource is assigned.
            dgvSi.AutoGenerateColumns = false;
            dgvSiCD.AutoGenerateColumns = false;            
            setRight(Program.objCurrentAdmin);
        }

        private void setRight(SysAdmin sysAdmin)
        {
            // Role types below 2 keep every status option.
            if (sysAdmin.RoleType < 2)
            {
                return;
            }      
            
            // Contains looks up a whole code in RightCode. radStart is checked by default, so it is
            // also unchecked here; a disabled but checked button would still select 90203 in the
            // double-click handler.
            if(!sysAdmin.RightCode.Contains("SiFinish"))
            {
                radStart.Checked = false;
                radStart.Enabled = false; 
                radPause.Enabled = false;
                radFinish.Enabled = false;
                radExisting.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("SiDel"))
            {
                radDel.Enabled = false;
            }
        }

        #region 界面事件

        /// <summary>
        /// 加载儿童
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList frm = new FrmStudentList();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                StudentInfo studentInfo = frm.retuenStudentInfo;
                // An OK result can still carry no student, and then the form keeps the previous
                // child.
                if (studentInfo != null)
                {
                    txtStudentId.Text = studentInfo.StudentId.ToString();
                    txtStudentName.Text = studentInfo.StudentName.ToString();
                    targetLibraries = objSiManager.GetSiTarge(studentInfo.StudentId);
                    BindingList<TargetLibrary> bindingList = new BindingList<TargetLibrary>(targetLibraries);
                    // Replacing the DataSource creates new rows, so any category tint disappears
                    // until a category radio button changes again.
                    dgvSi.DataSource = bindingList;

                    BindingList<SiCDManagement> bindingList1 = new BindingList<SiCDManagement>(objSiCDManager.GetStartSiCDManagement(studentInfo.StudentId));
                    dgvSiCD.DataSource = bindingList1;
                }
            }
        }

        private void RefreshCurrentGoalStatus(int goalType)
        {
            // The null check covers an empty grid or a row not bound to a TargetLibrary.
            var currentTarget = dgvSi.CurrentRow?.DataBoundItem as TargetLibrary;
            if (currentTarget != null)
            {
                currentTarget.GoalType = goalType;
            }

            if (dgvSi.CurrentRow != null)
            {
                dgvSi.InvalidateRow(dgvSi.CurrentRow.Index);
            }
        }

        private void dgvSi_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex below zero means the column header was double-clicked.
            if (dgvSi.CurrentRow == null || e.RowIndex < 0)
            {
                return;
            }
            if (string.IsNullOrEmpty(txtStudentId.Text) )
            {
                MessageBox.Show("请选择儿童", "信息提示");
                btnAddStudent.Focus();
                return;
            }

            // Only one radio button in the group can be checked. 0 means none is, for example
            // after setRight unchecks radStart; -1 selects the delete path.
            int GoalTypeInt = 0;
            if (radStart.Checked == true)
            {
                GoalTypeInt = 90203;
            }
            if (radFinish.Checked == true)
            {           
                GoalTypeInt = 90202;
            }
            if (radPause.Checked == true)
            {
                GoalTypeInt = 90204;
            }
            if (radExisting.Checked == true)
            {
                GoalTypeInt = 90201;
            }
            if (radDel.Checked == true)
            {
                GoalTypeInt = -1;
            }

            if (GoalTypeInt == 0)
            {
                MessageBox.Show("请选择目标状态", "信息提示");
                return;
            }

            GoalManagement goalManagement = new GoalManagement();
            goalManagement.ClassId = Program.objCurrentAdmin.CurrentClassId;
            // The same constant lesson id is written for every record this form saves.
            goalManagement.LessonId = 90102;
            goalManagement.StudentId = Convert.ToInt32(txtStudentId.Text);
            goalManagement.StudentName = txtStudentName.Text;
            goalManagement.TargetEncoding = dgvSi.CurrentRow.Cells["TargetEncoding"].Value.ToString();
            goalManagement.CreateName = Program.objCurrentAdmin.AdminName;
            goalManagement.GoalType = GoalTypeInt;
            // A count above zero means a row was affected. Otherwise the grid is left unchanged
            // and no message is shown.
            if (GoalTypeInt == -1)
            {
                if (objSiManager.DeleteGoalManagement(goalManagement) > 0)
                {
                    RefreshCurrentGoalStatus(-1);
                }
            }
            else
            {
                if (objSiManager.InsertGoalManagement(goalManagement) > 0)
                {
                    RefreshCurrentGoalStatus(GoalTypeInt);
                }
            }
        }

        /// <summary>
        /// Every category button shares this handler, and it also runs when a button is unchecked,
        /// so only the newly checked one acts. Each button's Text must be a key in
        /// DicSiTreatmentPlan.
        /// </summary>
        private void rad_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rad = (RadioButton)sender;
            if (rad.Checked)
            {
                string strSi = objSiManager.DicSiTreatmentPlan[rad.Text];
                foreach (DataGridViewRow row in dgvSi.Rows)
                {                    
                    // Matching is by substring: a row whose code occurs anywhere in the category
                    // string turns light green, and every other row is reset to white.
                    if (strSi.IndexOf(row.Cells["TargetEncoding"].Value.ToString())>= 0)                    {                        
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;                        
                    }
                    else
                    {
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        private void btnShowSiCd_Click(object sender, EventArgs e)
        {
            // The dialog is modal; once it closes, the diagnosis grid is reloaded so that changes
            // made in it appear.
            FrmSiCd frm = new FrmSiCd(Convert.ToInt32(txtStudentId.Text), txtStudentName.Text);
            frm.ShowDialog();
            BindingList<SiCDManagement> bindingList1 = new BindingList<SiCDManagement>(objSiCDManager.GetStartSiCDManagement(Convert.ToInt32(txtStudentId.Text)));
            dgvSiCD.DataSource = bindingList1;
        }


        #endregion

        private void txtStudentId_TextChanged(object sender, EventArgs e)
        {
            // The button parses txtStudentId, so it is enabled only while an id is present.
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                btnShowSiCd.Enabled = false;
            }
            else
            {
                btnShowSiCd.Enabled = true;
            }
        }
    }
}
