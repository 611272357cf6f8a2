/*
 * Lists group lesson plans in a grid, filtered by the calendar's selected date range and the
 * review-state radio buttons, and optionally by course name. It shows the clicked plan's details
 * in the rich text box. The field list holds the rows from the last query. Each action changes
 * list in memory and rebinds the grid to a new BindingList over it, rather than querying again.
 * Clicking a row writes its id into the hidden id box. That box's TextChanged handler enables the
 * action buttons and then calls setRight to apply permissions. Approve, reject, delete and edit
 * all read the id from that box.
 */
using BLL;
using Common;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmGroupLessonDb : Form
    {
        private GroupLessonDbManager objGroupLessonDbManager = new GroupLessonDbManager();
        /// <summary>
        /// Rows from the last query. The grid is always bound through a BindingList wrapped around
        /// this list, so changes made here appear only after the DataSource is reassigned.
        /// </summary>
        private List<GroupLessonDb> list;
        public FrmGroupLessonDb()
        {
            InitializeComponent();
            // The default range runs from fourteen days back to tomorrow, sixteen days in all,
            // which is within the designer's MaxSelectionCount of 100.
            cdrMonth.SelectionEnd = DateTime.Now.AddDays(1);
            cdrMonth.SelectionStart = DateTime.Now.AddDays(-14);
            dgvGroupLesson.AutoGenerateColumns = false;
            // The state argument 0 matches GetState's result for radNew, the radio button the
            // designer checks, so the first load agrees with the visible filter.
            list = objGroupLessonDbManager.GetAllGroupLessonDb(string.Empty, string.Empty, -1, 0, cdrMonth.SelectionStart, cdrMonth.SelectionEnd);
            dgvGroupLesson.DataSource = new BindingList<GroupLessonDb>(list);
            setRight(Program.objCurrentAdmin);
        }
        /// <summary>
        /// Users with RoleType 0 or 1 keep every button as it is. For other users, each right code
        /// that RightCode does not contain disables its buttons. This method only disables buttons,
        /// so callers must enable them before calling it.
        /// </summary>
        private void setRight(SysAdmin sysAdmin)
        {
            if (sysAdmin.RoleType < 2)
            {
                return;
            }
            if (!sysAdmin.RightCode.Contains("GroupDbCheck"))
            {
                btnQualified.Enabled = false;
                btnUnQualified.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("GroupDbDel"))
            {
                btnDel.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("GroupDbEdit"))
            {
                this.btnEdit.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("GroupDbAdd"))
            {
                this.btnAdd.Enabled = false;
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            list = objGroupLessonDbManager.GetAllGroupLessonDb(string.Empty, string.Empty, -1, GetState(), cdrMonth.SelectionStart, cdrMonth.SelectionEnd);
            dgvGroupLesson.DataSource = new BindingList<GroupLessonDb>(list);
        }

        /// <summary>
        /// Whitespace-only text passes this check and is sent to the search as it is.
        /// </summary>
        private void btnFindDbName_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtGroupLessonDbName.Text))
            {
                MessageBox.Show("请输入查找内容！", "信息提示");
                return;
            }
            list = objGroupLessonDbManager.GetAllGroupLessonDb(txtGroupLessonDbName.Text, string.Empty, -1, GetState(), cdrMonth.SelectionStart, cdrMonth.SelectionEnd);
            dgvGroupLesson.DataSource = new BindingList<GroupLessonDb>(list);
        }
        /// <summary>
        /// Maps the radio choice to the state code the manager expects: Qualified gives 1,
        /// UnQualified gives -1, All gives 2, and New, checked by default, falls through to 0.
        /// </summary>
        private int GetState()
        {
            if (radQualified.Checked)
            {
                return 1;
            }
            if (radUnQualified.Checked)
            {
                return -1;
            }
            if (radAll.Checked)
            {
                return 2;
            }
            return 0;
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // An id of 0 is treated as a plan added in this session whose database id is not yet
            // known, so the user must search again before deleting it.
            int id = Convert.ToInt32(txtGroupLessonDbId.Text);
            if (id == 0)
            {
                MessageBox.Show("刚添加的教案，请重新查找后再进行删除！", "信息提示");
                return;
            }
            if (MessageBox.Show("确认删除当前教案吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    // The row is removed from list only when the delete affected at least one row.
                    // Clearing the id box then fires TextChanged, which disables the action
                    // buttons.
                    if (objGroupLessonDbManager.DeleteGroupLessonDb(id) > 0)
                    {
                        list.RemoveAll(p => p.GroupLessonDbId == id);
                        txtGroupLessonDbId.Clear();
                        rtxGroupLesson.Clear();
                        dgvGroupLesson.DataSource = new BindingList<GroupLessonDb>(list);
                    }
                }
                catch (SqlException s)
                {
                    // SQL Server raises error 547 on a constraint conflict, here taken to mean the
                    // plan is still referenced elsewhere.
                    if (s.Number == 547)
                    {
                        MessageBox.Show("教案已经被使用，不能删除", "信息提示");
                    }
                    else
                    {
                        MessageBox.Show("删除教案发生错误", "信息提示");
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("删除教案发生错误", "信息提示");
                }
            }
        }

        /// <summary>
        /// The id saved comes from the id box, and the in-memory row is found by that same id.
        /// A cell click fills the box from the clicked row.
        /// </summary>
        private void btnQualified_Click(object sender, EventArgs e)
        {
            GroupLessonDb model = new GroupLessonDb
            {
                GroupLessonDbId = Convert.ToInt32(txtGroupLessonDbId.Text),
                GroupLessonState = 1
            };
            if (objGroupLessonDbManager.SetState(model) > 0)
            {
                list.FirstOrDefault(b => b.GroupLessonDbId == model.GroupLessonDbId).GroupLessonState = 1;
                dgvGroupLesson.DataSource = new BindingList<GroupLessonDb>(list);
                txtGroupLessonDbId.Clear();
            }
        }

        private void btnUnQualified_Click(object sender, EventArgs e)
        {
            GroupLessonDb model = new GroupLessonDb
            {
                GroupLessonDbId = Convert.ToInt32(txtGroupLessonDbId.Text),
                GroupLessonState = -1
            };
            if (objGroupLessonDbManager.SetState(model) > 0)
            {
                list.FirstOrDefault(b => b.GroupLessonDbId == model.GroupLessonDbId).GroupLessonState = -1;
                dgvGroupLesson.DataSource = new BindingList<GroupLessonDb>(list);
                txtGroupLessonDbId.Clear();
            }
        }

        /// <summary>
        /// Enabling must come before setRight. If the order were reversed, a user without a right
        /// would get that button back. btnAdd is left to setRight alone.
        /// </summary>
        private void txtGroupLessonDbId_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtGroupLessonDbId.Text))
            {
                btnQualified.Enabled = false;
                btnUnQualified.Enabled = false;
                btnDel.Enabled = false;
                btnEdit.Enabled = false;
            }
            else
            {
                btnQualified.Enabled = true;
                btnUnQualified.Enabled = true;
                btnDel.Enabled = true;
                btnEdit.Enabled = true;
            }
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// The hidden GroupLessonDbId column links the clicked row back to its object in list.
        /// setRichText then fills the details box from that object.
        /// </summary>
        private void dgvGroupLesson_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvGroupLesson.CurrentRow == null)
            {
                txtGroupLessonDbId.Clear();
                return;
            }
            GroupLessonDb model = list.FirstOrDefault(b => b.GroupLessonDbId == Convert.ToInt32(dgvGroupLesson.CurrentRow.Cells["GroupLessonDbId"].Value));
            if (model != null)
            {
                txtGroupLessonDbId.Text = model.GroupLessonDbId.ToString();
                rtxGroupLesson.Clear();
                objGroupLessonDbManager.setRichText(rtxGroupLesson, model);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmGroupLessonWrite objFrm = new FrmGroupLessonWrite();
            if (objFrm.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("添加教案成功！", "信息提示");
                // The dialog's returnModel is appended to list and is shown after rebinding; it is
                // not fetched again from the database.
                list.Add(objFrm.returnModel);
                dgvGroupLesson.DataSource = new BindingList<GroupLessonDb>(list);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            int id = Convert.ToInt32(txtGroupLessonDbId.Text);
            if (id == 0)
            {
                MessageBox.Show("刚添加的教案，请重新查找后再进行修改！", "信息提示");
                return;
            }
            GroupLessonDb model = list.FirstOrDefault(p => p.GroupLessonDbId == id);
            if (model != null)
            {

                // The dialog receives the same object that is held in list.
                FrmGroupLessonWrite objFrm = new FrmGroupLessonWrite(model);
                if (objFrm.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show("教案修改成功！", "信息提示");
                    model = objFrm.returnModel;
                    // Rebinding wraps list again, so the grid shows whatever state the objects in
                    // list now hold.
                    dgvGroupLesson.DataSource = new BindingList<GroupLessonDb>(list);
                }
            }
        }

        private void dgvGroupLesson_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewStyle.SortDataView(sender, e);
        }
    }
}
