/*
 * Lets staff pick a child, list that child's goals for one domain, and set a goal's status by
 * double-clicking its row. Picking a child fills the read-only id box. Its change event then
 * enables and clears the domain radios, and checking a domain loads the grid through
 * objLacIdManager. A double-click turns the checked status radio into a code, writes or deletes
 * the goal record, and on success updates the row in place instead of reloading the grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BLL;
using Common;
using Models;

namespace JalmeVex
{
    /// <summary>
    /// 智障学能
    /// </summary>
    public partial class FrmLacId : Form
    {
        private LacIdManager objLacIdManager = new LacIdManager();
        public FrmLacId()
        {
            InitializeComponent();
            dgvPEP3.AutoGenerateColumns = false;
            // Must run after InitializeComponent, because it changes the status radios that
            // InitializeComponent creates.
            setRight(Program.objCurrentAdmin);
        }

        //设置权限
        private void setRight(SysAdmin sysAdmin)
        {
            // Role types below 2 keep every status option, and only the other roles have their
            // right codes checked.
            if (sysAdmin.RoleType < 2) return;
            if (!sysAdmin.RightCode.Contains("LacIdFinish"))
            {
                // Unchecking matters here: radStart is checked by default, and a disabled but
                // still checked radStart would still start goals on a double-click.
                radStart.Checked = false;
                radStart.Enabled = false;
                radPause.Enabled = false;
                radFinish.Enabled = false;
                radExisting.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("LacIdDel"))
            {
                radDel.Enabled = false;
            }
        }

        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList studentlist = new FrmStudentList();
            if (studentlist.ShowDialog() == DialogResult.OK)
            {
                StudentInfo objStudentInfo = studentlist.retuenStudentInfo;
                if (objStudentInfo == null) return;
                txtStudentId.Text = objStudentInfo.StudentId.ToString();
                txtStudentName.Text = objStudentInfo.StudentName.ToString();
            }
        }

        private void txtStudentId_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtStudentId.Text))
            {
                groupBox1.Enabled = false;
            }
            else
            {
                groupBox1.Enabled = true;
                // Clearing the domain forces a fresh pick, which reloads the grid for the new
                // child. Unchecking alone loads nothing, because the handler acts only on the
                // radio that becomes checked.
                radAll.Checked = false;
                radrz.Checked = false;
                radyylj.Checked = false;
                radyybd.Checked = false;
                radxjr.Checked = false;
                raddjr.Checked = false;
                radmf.Checked = false;
                radshzl.Checked = false;
                dgvPEP3.DataSource = null;
            }
        }

        private void radAll_CheckedChanged(object sender, EventArgs e)
        {
            // All eight domain radios share this handler. Switching domains fires it once for the
            // radio losing its check and once for the one gaining it, and only the second call
            // queries. The radio's caption, such as 全部, is passed as the domain.
            RadioButton rad = (RadioButton) sender;
            if (rad.Checked)
            {
                // txtStudentId is never empty here, because the domain group is disabled while it
                // is empty.
                BindingList<LacId> bindingList = new BindingList<LacId>(objLacIdManager.GetAllLacId(rad.Text,Convert.ToInt32(txtStudentId.Text)));
                dgvPEP3.DataSource = bindingList;
            }
        }

        private void dgvPEP3_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewStyle.SortDataView<Models.LacId>(sender, e);
        }

        private void RefreshCurrentGoalStatus(int goalType)
        {
            if (dgvPEP3.CurrentRow?.DataBoundItem is LacId currentLacId)
            {
                // Updates the bound object and repaints the row, so the grid shows the new status
                // without querying again.
                currentLacId.GoalType = goalType;
            }
            if (dgvPEP3.CurrentRow != null)
                dgvPEP3.InvalidateRow(dgvPEP3.CurrentRow.Index);
        }

        private void dgvPEP3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (dgvPEP3.CurrentRow == null) return;
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                MessageBox.Show("请选择儿童", "信息提示");
                btnAddStudent.Focus();
                return;
            }

            int iType = 0;
            // The status radios share one group box, so at most one is checked; for example,
            // radPause gives 90204. With none checked, iType stays 0, which happens when setRight
            // has cleared radStart and the user has picked no other status.
            if (radStart.Checked)
            {
                iType = 90203;//启动目标
            }
            if (radFinish.Checked)
            {
                iType = 90202;//成功目标；
            }
            if (radPause.Checked)
            {
                iType = 90204;//暂停目标
            }
            if (radExisting.Checked)
            {
                iType = 90201;//基线目标
            }
            if (radDel.Checked)
            {
                iType = -1;//删除
            }
            if (iType == 0)
            {
                MessageBox.Show("请选择目标状态", "信息提示");
                return;
            }

            GoalManagement goalManagement = new GoalManagement
            {
                ClassId = Program.objCurrentAdmin.CurrentClassId,
                LessonId = 90101,
                StudentId = Convert.ToInt32(txtStudentId.Text),
                StudentName = txtStudentName.Text,
                TargetEncoding = dgvPEP3.CurrentRow.Cells["TargetEncoding"].Value.ToString(),
                CreateName = Program.objCurrentAdmin.AdminName,
                GoalType = iType
            };
            if (iType == -1)
            {
                // The row is updated only when the manager reports more than zero affected rows;
                // otherwise the grid stays as it was.
                if (objLacIdManager.DeleteGoalManagement(goalManagement) > 0)
                {
                    RefreshCurrentGoalStatus(-1);
                }
            }
            else
            {
                if (objLacIdManager.InsertGoalManagement(goalManagement) > 0)
                {
                    RefreshCurrentGoalStatus(iType);
                }
            }

        }
    }
}
