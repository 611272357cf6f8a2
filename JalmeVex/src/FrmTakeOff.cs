/*
 * Leave of the children of the current department. The page opens on the requests that are not
 * yet approved (AdminName empty); it searches by child name or by the month of the request.
 * Staff register a leave for a child (approved at once), approve or adjust a selected request,
 * and delete the ticked records. Registering and approving also write the child's
 * LeaveBeginDate/LeaveEndDate, which the roll call reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Common;
using Models;

namespace JalmeVex
{
    public partial class FrmTakeOff : Form
    {
        /// <summary>
        /// Created once per form; every query, insert, update and delete in this form goes through
        /// this one manager.
        /// </summary>
        TakeOffManager objTakeOffManager = new TakeOffManager();
        /// <summary>
        /// Read once when the form is constructed, so every query and every new record uses the
        /// department that was current at that moment.
        /// </summary>
        int AdminClassId = Program.objCurrentAdmin.CurrentClassId;
        /// <summary>
        /// Set only by btnChoose_Click and null until a child is picked, which btnAdd_Click checks
        /// before building a record.
        /// </summary>
        StudentInfo student = null;
        /// <summary>
        /// Holds the bound row object itself, so btnApprove_Click edits the same instance that the
        /// grid displays.
        /// </summary>
        TakeOff selected = null;
        /// <summary>
        /// 最近一次查询，增删改后按它刷新列表
        /// </summary>
        Func<List<TakeOff>> lastQuery;

        public FrmTakeOff()
        {
            InitializeComponent();
            // Without this, the grid would add a column for every public property of TakeOff next
            // to the designer columns.
            dgvTakeOff.AutoGenerateColumns = false;
            dtpBegin.Value = DateTime.Today;
            // Defaults the end to one minute before the next midnight, e.g. today 00:00 + 1 day −
            // 1 minute = today 23:59.
            dtpEnd.Value = DateTime.Today.AddDays(1).AddMinutes(-1);
            // Loads the initial list through the same path as the button; the handler does not use
            // its arguments.
            btnPending_Click(null, null);
        }

        /// <summary>
        /// The delegate is stored so approve and delete can rerun the search that produced the
        /// current list instead of always returning to one view.
        /// </summary>
        private void Query(Func<List<TakeOff>> query)
        {
            lastQuery = query;
            // Cleared before rebinding, so an empty result leaves no stale selection and approve
            // stays disabled.
            selected = null;
            btnApprove.Enabled = false;
            // Must stay a BindingList, because btnDel_Click casts DataSource back to that type.
            dgvTakeOff.DataSource = new BindingList<TakeOff>(query());
        }

        private void btnPending_Click(object sender, EventArgs e)
        {
            Query(() => objTakeOffManager.GetAllTakeOff(AdminClassId));
        }

        private void btnQueryName_Click(object sender, EventArgs e)
        {
            // Copied into a local so that a refresh through lastQuery reuses this name even if the
            // text box is edited later.
            string name = txtQueryName.Text.Trim();
            Query(() => objTakeOffManager.GetAllTakeOff(AdminClassId, name));
        }

        private void btnQueryDate_Click(object sender, EventArgs e)
        {
            DateTime month = dtpMonth.Value;
            Query(() => objTakeOffManager.GetAllTakeOff(AdminClassId, month));
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            FrmStudentList frm = new FrmStudentList();
            if (frm.ShowDialog() == DialogResult.OK && frm.retuenStudentInfo != null)
            {
                student = frm.retuenStudentInfo;
                txtStudent.Text = student.StudentName;
            }
        }

        private void dgvTakeOff_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            selected = dgvTakeOff.CurrentRow == null ? null : dgvTakeOff.CurrentRow.DataBoundItem as TakeOff;
            if (selected == null)
            {
                return;
            }
            txtStudent.Text = selected.StudentName;
            // Shows the staff-approved dates when they exist and falls back to the requested dates
            // while they are null.
            dtpBegin.Value = selected.AdminBegin ?? selected.TakeOffBegin;
            dtpEnd.Value = selected.AdminEnd ?? selected.TakeOffEnd;
            // An empty AdminName marks a request nobody has handled yet, so its original reason is
            // shown; otherwise the staff note is shown.
            txtDemo.Text = selected.AdminName.Length == 0 ? selected.TakeOffDemo : selected.AdminDemo;
            btnApprove.Enabled = true;
        }

        private bool Isvalidate()
        {
            // Equal start and end times pass; only an end strictly earlier than the start is
            // rejected.
            if (dtpEnd.Value < dtpBegin.Value)
            {
                MessageBox.Show("请假结束时间不能早于开始时间", "信息提示");
                return false;
            }
            if (txtDemo.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入请假事由", "信息提示");
                txtDemo.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 登记请假（管理员登记即为审批通过）
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (student == null)
            {
                MessageBox.Show("请选择儿童", "信息提示");
                return;
            }
            if (!Isvalidate())
            {
                return;
            }
            // The requested fields and the staff fields get identical values, so the record is
            // already in its handled state when it is saved.
            TakeOff model = new TakeOff
            {
                ClassId = AdminClassId,
                StudentId = student.StudentId,
                TakeOffBegin = dtpBegin.Value,
                TakeOffEnd = dtpEnd.Value,
                TakeOffDemo = txtDemo.Text.Trim(),
                AdminName = Program.objCurrentAdmin.AdminName,
                AdminBegin = dtpBegin.Value,
                AdminEnd = dtpEnd.Value,
                AdminDemo = txtDemo.Text.Trim()
            };
            try
            {
                objTakeOffManager.InsertAdminTakeOff(model);
                MessageBox.Show("请假登记成功", "信息提示");
                // Switches the list to a name search for this child so the new record is visible,
                // and that search becomes lastQuery.
                txtQueryName.Text = student.StudentName;
                btnQueryName_Click(null, null);
            }
            catch (Exception exp)
            {
                MessageBox.Show("请假登记失败" + exp.Message, "信息提示");
            }
        }

        /// <summary>
        /// 审批或调整选中的请假
        /// </summary>
        private void btnApprove_Click(object sender, EventArgs e)
        {
            if (selected == null || !Isvalidate())
            {
                return;
            }
            // These fields are written onto the bound object before saving, so if the update
            // throws, the grid keeps the edited values until the next query.
            selected.AdminName = Program.objCurrentAdmin.AdminName;
            selected.AdminBegin = dtpBegin.Value;
            selected.AdminEnd = dtpEnd.Value;
            selected.AdminDemo = txtDemo.Text.Trim();
            try
            {
                objTakeOffManager.UpdateTakeOffById(selected);
                MessageBox.Show("审批成功", "信息提示");
                Query(lastQuery);
            }
            catch (Exception exp)
            {
                MessageBox.Show("审批失败" + exp.Message, "信息提示");
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit still in progress, so CheckOption includes the tick just
            // clicked.
            dgvTakeOff.EndEdit();
            List<int> ids = ((BindingList<TakeOff>)dgvTakeOff.DataSource).Where(t => t.CheckOption).Select(t => t.TakeOffID).ToList();
            if (ids.Count == 0)
            {
                MessageBox.Show("请勾选要删除的记录", "信息提示");
                return;
            }
            if (MessageBox.Show("确认要删除勾选的" + ids.Count + "条记录吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The IDs are passed as one list, and the grid is then reloaded through the last
                // search.
                objTakeOffManager.DeleteTakeOff(ids);
                Query(lastQuery);
            }
        }

        private void dgvTakeOff_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridViewStyle.DgvRowPostPaint(dgvTakeOff, e);
        }
    }
}
