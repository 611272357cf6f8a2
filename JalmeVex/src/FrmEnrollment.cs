/*
 * Lets staff record which recruiter brought in a student, attach a referral fee with a note, and
 * approve or void fees in batches, all for the admin's current class. Records for one year and
 * status are fetched into the list field. After every change, the grid is rebound to a new
 * BindingList built from that list. Double-clicking a row copies it into the text boxes, and
 * whether the ID box is empty switches the form between add mode and edit mode through its
 * TextChanged handler. Button states are finally narrowed by setRight, which only ever disables
 * buttons according to the admin's rights.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Common;
using Models;

namespace JalmeVex
{
    public partial class FrmEnrollment : Form
    {
        /// <summary>
        /// Records currently shown in the grid; every handler reads or edits these objects and then
        /// rebinds the grid from this list.
        /// </summary>
        private List<EnrollmentRegistration> list = new List<EnrollmentRegistration>();
        private EnrollmentRegistrationManager objEnrollmentRegistrationManager = new EnrollmentRegistrationManager();
        public FrmEnrollment()
        {
            InitializeComponent();
            DataGridViewStyle.DgvCheckBoxColumns(dgvEnrollment);

            // Only the designer's columns are shown, each bound by its DataPropertyName, so other
            // model properties stay out of the grid.
            dgvEnrollment.AutoGenerateColumns = false;

            // Years before 2023 can't be picked, and the upper limit follows the clock, so the
            // current year is always the newest choice.
            ndpYear.Minimum = 2023;
            ndpYear.Maximum = DateTime.Now.Year;
            ndpYear.Value = DateTime.Now.Year;
            // The first load uses state 0 and the current year, the same filter the query button
            // builds from the default checked radReported and the year box.
            list = objEnrollmentRegistrationManager.GetAllEnrollmentRegistration(Program.objCurrentAdmin.CurrentClassId, 0, DateTime.Now.Year);
            // Rebinding to a new BindingList is how every handler refreshes the grid after the
            // list changes.
            var EnrollmentRegistrationlist = new System.ComponentModel.BindingList<EnrollmentRegistration>(list);
            dgvEnrollment.DataSource = EnrollmentRegistrationlist;

            //设置权限
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// Disables each button whose right code is missing; it never enables anything, so it must
        /// run after any code that turns buttons on.
        /// </summary>
        private void setRight(SysAdmin sysAdmin)
        {
            // A RoleType below 2 leaves every button as it is, with no right check at all.
            if (sysAdmin.RoleType < 2)
                return;
            if (!sysAdmin.RightCode.Contains("EnrollmentAdd"))
                btnAdd.Enabled = false;
            if (!sysAdmin.RightCode.Contains("EnrollmentDel"))
                btnDel.Enabled = false;
            if (!sysAdmin.RightCode.Contains("EnrollmentCost"))
                btnEdit.Enabled = false;
            // One right covers both batch approval and batch voiding.
            if (!sysAdmin.RightCode.Contains("EnrollmentCheck"))
            {
                btnCheck.Enabled = false;
                btnUnCheck.Enabled = false;
            }
        }

        #region 鼠标事件
        /// <summary>
        /// 添加招生报备
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtStudentName.Text))
            {
                MessageBox.Show("学生姓名不能为空", "信息提示");
                txtStudentName.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtEnrollmentName.Text))
            {
                MessageBox.Show("招生人不能为空", "信息提示");
                txtEnrollmentName.Focus();
                return;
            }
            // New records start at CheckState 0 and carry the current admin as the registering
            // person and the current time.
            EnrollmentRegistration objEnrollment = new EnrollmentRegistration()
            {
                ClassId = Program.objCurrentAdmin.CurrentClassId,
                StudentName = txtStudentName.Text,
                EnrollmentName = txtEnrollmentName.Text,
                RegistrationName = Program.objCurrentAdmin.AdminName,
                RegistrationDate = DateTime.Now,
                CheckState = 0
            };

            // A positive result means inserted, -1 means the student is already registered, and
            // anything else is reported as an error.
            int rsult = objEnrollmentRegistrationManager.InsertEnrollmentRegistration(objEnrollment);
            if (rsult > 0)
            {
                MessageBox.Show("报备学生成功", "信息提示");
                // The new record is appended in memory rather than reloaded, so the grid shows it
                // without another query.
                list.Add(objEnrollment);
                var EnrollmentRegistrationlist = new System.ComponentModel.BindingList<EnrollmentRegistration>(list);
                dgvEnrollment.DataSource = EnrollmentRegistrationlist;
                //清空添加数据
                btnClear_Click(null, null);
            }
            else if (rsult == -1)
            {
                MessageBox.Show("学生已经报备，不能重复添加", "信息提示");
            }
            else
            {
                MessageBox.Show("报备发生错误", "信息提示");
            }
        }

        /// <summary>
        /// 删除招生报备
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认删除当前报备吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The record to delete is the one loaded into the form by a double-click, and its
                // ID is read from the text box.
                int result = objEnrollmentRegistrationManager.DeleteEnrollmentRegistration(Convert.ToInt32(txtEnrollmentID.Text));
                if (result > 0)
                {
                    MessageBox.Show("删除招生报备成功", "信息提示");
                    // This removal must run before btnClear_Click empties txtEnrollmentID, because
                    // the ID is read again from that box here.
                    list.RemoveAll(b => b.EnrollmentID == Convert.ToInt32(txtEnrollmentID.Text));
                    var EnrollmentRegistrationlist = new System.ComponentModel.BindingList<EnrollmentRegistration>(list);
                    dgvEnrollment.DataSource = EnrollmentRegistrationlist;
                    //清空添加数据
                    btnClear_Click(null, null);
                }
            }
        }

        /// <summary>
        /// 清空填写信息
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Emptying the ID box fires txtEnrollmentID_TextChanged, which puts the form back into
            // add mode: Add on, Delete and the fee button off.
            txtEnrollmentID.Clear();
            txtStudentName.Clear();
            txtEnrollmentName.Clear();

            txtEnrollmentCost.Clear();
            txtCostDemo.Clear();
        }

        /// <summary>
        /// 添加招生费用
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The fee text is checked by the shared validator before it is converted to an integer
            // below.
            if (!DataValidate.isRealnumber2(txtEnrollmentCost.Text))
            {
                MessageBox.Show("费用输入错误", "信息提示");
                txtEnrollmentCost.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtCostDemo.Text))
            {
                MessageBox.Show("发放说明不能为空", "信息提示");
                txtCostDemo.Focus();
                return;
            }

            // The object in list is changed in place, so after rebinding the grid shows the new
            // fee, note, applicant and date.
            EnrollmentRegistration objEnrollment = list.FirstOrDefault(b => b.EnrollmentID == Convert.ToInt32(txtEnrollmentID.Text));
            objEnrollment.EnrollmentCost = Convert.ToInt32(txtEnrollmentCost.Text);
            objEnrollment.CostDemo = txtCostDemo.Text;
            objEnrollment.CostName = Program.objCurrentAdmin.AdminName;
            objEnrollment.CostDate = DateTime.Now;

            // The grid is refreshed only when the update reports a result above zero.
            if (objEnrollmentRegistrationManager.UpdateEnrollmentRegistrationById(objEnrollment) > 0)
            {
                MessageBox.Show("添加费用学生成功", "信息提示");
                var EnrollmentRegistrationlist = new System.ComponentModel.BindingList<EnrollmentRegistration>(list);
                dgvEnrollment.DataSource = EnrollmentRegistrationlist;
                //清空添加数据
                btnClear_Click(null, null);
            }
        }

        /// <summary>
        /// 双击显示当前数据
        /// </summary>
        private void dgvEnrollment_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //没有选择任何行
            if (dgvEnrollment.CurrentRow == null)
                return;

            // Rows are matched by the hidden EnrollmentID column; a record whose ID is 0 is never
            // loaded into the form.
            EnrollmentRegistration objEnrollment = list.FirstOrDefault(b => b.EnrollmentID == Convert.ToInt32(dgvEnrollment.CurrentRow.Cells["EnrollmentID"].Value) && b.EnrollmentID != 0);
            if (objEnrollment != null)
            {
                // Setting the ID fires txtEnrollmentID_TextChanged, which enables Delete and the
                // fee button; the checks below then narrow that.
                txtEnrollmentID.Text = objEnrollment.EnrollmentID.ToString();
                txtStudentName.Text = objEnrollment.StudentName;
                txtEnrollmentName.Text = objEnrollment.EnrollmentName;

                txtEnrollmentCost.Text = (objEnrollment.EnrollmentCost.ToString());
                txtCostDemo.Text = Convert.IsDBNull(objEnrollment.CostDemo) ? string.Empty : objEnrollment.CostDemo.ToString();

                // Once a fee has been applied, Delete is blocked unless the record was voided;
                // e.g. CostName set with CheckState 0 disables Delete, while CheckState 2 leaves
                // it on.
                if (objEnrollment.CostName != string.Empty && objEnrollment.CheckState != 2)
                {
                    btnDel.Enabled = false;
                }

                // A record with CheckState 1 can neither be deleted nor have its fee changed.
                if (objEnrollment.CheckState == 1)//已发放
                {
                    btnDel.Enabled = false;
                    btnEdit.Enabled = false;
                }

                // Runs last so that missing rights win over the enabling done by the ID box's
                // TextChanged handler.
                setRight(Program.objCurrentAdmin);
            }
        }
        #endregion

        /// <summary>
        /// The ID box decides the mode: empty means a new record can be added, filled means the
        /// loaded record can be deleted or given a fee. setRight then takes back what the admin's
        /// rights lack.
        /// </summary>
        private void txtEnrollmentID_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtEnrollmentID.Text))
            {
                btnAdd.Enabled = true;
                btnDel.Enabled = false;
                btnEdit.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = false;
                btnDel.Enabled = true;
                btnEdit.Enabled = true;
            }
            setRight(Program.objCurrentAdmin);
        }

        private void dgvEnrollment_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks are handed to the shared sort helper in DataGridViewStyle.
            DataGridViewStyle.SortDataView(sender, e);
        }

        /// <summary>
        /// 是否全选
        /// </summary>
        private void ckbAll_CheckedChanged(object sender, EventArgs e)
        {
            // With nothing loaded there is nothing to mark.
            if (list.Count == 0)
                return;
            int select = 0;
            if (ckbAll.Checked)
            {
                select = 1;
            }
            // SelectId values 1 and 0 match the checkbox column's TrueValue and FalseValue, so
            // after rebinding every box shows the new state.
            list.ForEach(x => { x.SelectId = select; });

            var EnrollmentRegistrationlist = new System.ComponentModel.BindingList<EnrollmentRegistration>(list);
            dgvEnrollment.DataSource = EnrollmentRegistrationlist;
        }

        /// <summary>
        /// 查询学生
        /// </summary>
        private void btnQueryStudent_Click(object sender, EventArgs e)
        {
            // Status codes sent to the query: 0 for radReported, 1 for radIssued, 2 for
            // radInvalid, and 3 when radAll is checked.
            int queryState = 3;//全部
            if (radReported.Checked)
                queryState = 0;
            else if (radIssued.Checked)
                queryState = 1;
            else if (radInvalid.Checked)
                queryState = 2;

            
            // Replaces list with a fresh query, so marks set on the old objects are dropped.
            list = objEnrollmentRegistrationManager.GetAllEnrollmentRegistration(Program.objCurrentAdmin.CurrentClassId, queryState,(int)ndpYear.Value);
            var EnrollmentRegistrationlist = new System.ComponentModel.BindingList<EnrollmentRegistration>(list);
            dgvEnrollment.DataSource = EnrollmentRegistrationlist;
            //清空添加数据
            btnClear_Click(null, null);
        }

        /// <summary>
        /// 选择当前行
        /// </summary>
        private void dgvEnrollment_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //没有选择任何行
            if (dgvEnrollment.CurrentRow == null)
                return;

            if (dgvEnrollment.CurrentCell.ColumnIndex == 0)
            {
                DataGridViewCheckBoxCell cell = dgvEnrollment.CurrentRow.Cells["SelectID"] as DataGridViewCheckBoxCell;
                if (cell.EditedFormattedValue != null)
                {
                    // The record is found through the hidden ID column of the clicked row, and its
                    // SelectId is then set from the checkbox's edited value.
                    EnrollmentRegistration objEnrollment = list.FirstOrDefault(b => b.EnrollmentID == Convert.ToInt32(dgvEnrollment.CurrentRow.Cells["EnrollmentID"].Value));
                    if (objEnrollment != null)
                    {
                        if (Convert.ToBoolean(cell.EditedFormattedValue))
                        {
                            objEnrollment.SelectId = 0;
                        }
                        else
                        {
                            objEnrollment.SelectId = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 批量审核费用
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Only marked records that have a fee applicant and a positive ID are sent; e.g. three
            // marked rows, one with an empty CostName, give a batch of two.
            List<EnrollmentRegistration> chooseEnrollmentRegistration = list.Where(b => b.SelectId == 1 && b.CostName != string.Empty && b.EnrollmentID > 0).ToList();
            if (chooseEnrollmentRegistration.Count == 0)
            {
                MessageBox.Show("没有选择要审核费用的招生报备", "信息提示");
                return;
            }
            // Select is used only for its side effect: ToList forces it to run, stamping each
            // chosen record with state 1, the reviewer's name and the time.
            chooseEnrollmentRegistration.Select(r =>
            {
                r.CheckState = 1;
                r.CheckName = Program.objCurrentAdmin.AdminName;
                r.CheckDate = DateTime.Now;
                return r;
            }).ToList();

            // The whole batch goes to the business layer in one call, and the grid is refreshed
            // only when that call returns true.
            if (objEnrollmentRegistrationManager.UpdateState(chooseEnrollmentRegistration))
            {
                MessageBox.Show("批量审核费用成功", "信息提示");
                var EnrollmentRegistrationlist = new System.ComponentModel.BindingList<EnrollmentRegistration>(list);
                dgvEnrollment.DataSource = EnrollmentRegistrationlist;
            }
        }

        /// <summary>
        /// 批量无效费用
        /// </summary>
        private void btnUnCheck_Click(object sender, EventArgs e)
        {
            // Uses the same selection rule as batch approval.
            List<EnrollmentRegistration> chooseEnrollmentRegistration = list.Where(b => b.SelectId == 1 && b.CostName != string.Empty && b.EnrollmentID > 0).ToList();
            if (chooseEnrollmentRegistration.Count == 0)
            {
                MessageBox.Show("没有选择要无效费用的招生报备", "信息提示");
                return;
            }
            // Marks every record in the batch with state 2, stamped with the reviewer's name and
            // the time.
            chooseEnrollmentRegistration.Select(r =>
            {
                r.CheckState = 2;
                r.CheckName = Program.objCurrentAdmin.AdminName;
                r.CheckDate = DateTime.Now;
                return r;
            }).ToList();

            if (objEnrollmentRegistrationManager.UpdateState(chooseEnrollmentRegistration))
            {
                MessageBox.Show("批量审核无效费用成功", "信息提示");
                var EnrollmentRegistrationlist = new System.ComponentModel.BindingList<EnrollmentRegistration>(list);
                dgvEnrollment.DataSource = EnrollmentRegistrationlist;
            }
        }
    }
}
