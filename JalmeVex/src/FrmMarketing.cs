/*
 * Runs the screen for entering, editing, deleting, approving and totalling teacher income items
 * for the admin's current class. Every search replaces the shared Marketinglist and binds a fresh
 * BindingList of it to dgvMark, and the later actions all work on that list: double-click loading,
 * the per-row and select-all ticks, batch approval, edit, delete and the per-teacher totals. An
 * item is linked to a student or a payment by double-clicking a row in the right-hand tabs, which
 * fills txtDemoId and a ready-made description. Whether txtMarketingExpensesId is empty decides
 * between add mode and edit mode, and setRight then strips out any buttons the admin's rights do
 * not allow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Models;
using System.Linq;
using System.ComponentModel;
using BLL;

namespace JalmeVex
{
    public partial class FrmMarketing : Form
    {
        StudentInfoManager objStudentInfo = new StudentInfoManager();
        PaymentListManager objPaymentList = new PaymentListManager();
        TeacherInfoManager objTeacherInfo = new TeacherInfoManager();
        MarketingExpensesManager objMarketingExpenses = new MarketingExpensesManager();
        /// <summary>
        /// Holds the rows from the latest search, or those loaded by the second constructor. Grid
        /// rows are matched back to these objects by MarketingExpensesId, so each handler that
        /// rebinds dgvMark must rebind it from this list.
        /// </summary>
        List<MarketingExpenses> Marketinglist = new List<MarketingExpenses>();
        public FrmMarketing()
        {
            InitializeComponent();
            DataGridViewStyle.DgvCheckBoxColumns(dgvMark);
            // With auto-generation off, only the designer columns appear, and each one binds
            // through its DataPropertyName.
            dgvStuList.AutoGenerateColumns = false;
            dgvPayment.AutoGenerateColumns = false;
            dgvMark.AutoGenerateColumns = false;
            dgvTotal.AutoGenerateColumns = false;
            //填充老师的下拉
            cboTeacherName.DisplayMember = "TeacherName";
            cboTeacherName.ValueMember = "TeacherID";
            cboTeacherName.DataSource = objTeacherInfo.GetAllTeacherInfo(Program.objCurrentAdmin.CurrentClassId, 1);

            // The date window runs from the first day of the month two months back up to the
            // server time itself. For example, a server time of 15 Mar 2024 gives dtn 15 Jan 2024,
            // so MinDate is 1 Jan 2024 and MaxDate is 15 Mar 2024.
            DateTime serverNow = objPaymentList.GetServerTime();
            DateTime dtn = serverNow.AddMonths(-2);
            dtpMarketingMonth.MinDate = new DateTime(dtn.Year, dtn.Month, 1);
            dtpMarketingMonth.MaxDate = serverNow;

            // NumericUpDown throws if Value falls outside Minimum..Maximum, so this assumes
            // the server year is 2023 or later. The month combo holds "01".."12", so index month-1
            // selects the server's current month.
            npdMouthYear.Minimum = 2023;
            npdMouthYear.Maximum = dtn.AddMonths(2).Year;
            npdMouthYear.Value = serverNow.Year;
            cboMouth.SelectedIndex = dtn.AddMonths(2).Month - 1;
            cboMarketingType.DataSource = CboInfoManager.GetCboList("添加工资收入", "收入类型");
            cboMarketingType.ValueMember = "CboListID";
            cboMarketingType.DisplayMember = "SelectText";
            cboFindType.DataSource = CboInfoManager.GetCboList("添加工资收入", "收入类型");
            cboFindType.ValueMember = "CboListID";
            cboFindType.DisplayMember = "SelectText";
            // A new form starts in add mode. Edit and delete are enabled only once
            // txtMarketingExpensesId is filled.
            btnEdit.Enabled = false;
            btnDel.Enabled = false;

            // This runs last so the rights checks override the enabled states set above.
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// Runs the normal setup first, then shows one teacher's items between the two dates. It
        /// disables the entry box, the search box and the link tabs, so the grid can only be
        /// viewed.
        /// </summary>
        public FrmMarketing(DateTime BeginDate, DateTime EndDate, int TeacherID) : this()
        {
            Marketinglist = objMarketingExpenses.GetMarketingExpensesByTeacherId(BeginDate, EndDate, TeacherID);
            BindingList<MarketingExpenses> dataSource = new BindingList<MarketingExpenses>(Marketinglist);
            dgvMark.DataSource = dataSource;

            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            tabControl1.Enabled = false;
        }
        private void btnFindStudent_Click(object sender, EventArgs e)
        {
            // The class id is passed as a string here, while the other manager calls take it as it
            // is.
            BindingList<StudentInfo> dataSource = new BindingList<StudentInfo>(objStudentInfo.GetStudentByName(Program.objCurrentAdmin.CurrentClassId.ToString(),txtFindStudent.Text));
            dgvStuList.DataSource = dataSource;
        }

        private void btnFindCharging_Click(object sender, EventArgs e)
        {
            BindingList<PaymentList> dataSource = new BindingList<PaymentList>(objPaymentList.GetAllPaymentList(Program.objCurrentAdmin.CurrentClassId,null,null, txtFindCharging.Text));
            dgvPayment.DataSource = dataSource;
        }

        /// <summary>
        /// Hooked to CellDoubleClick (Mono raises no CellContentDoubleClick). The student id goes
        /// into txtDemoId, which is disabled, so a double-click like this is the only way a user can set it.
        /// </summary>
        private void dgvStuList_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvStuList.CurrentRow==null)
            {
                return;
            }
            txtDemoId.Text = dgvStuList.CurrentRow.Cells["StudentId"].Value.ToString();
            txtMarketingDemo.Text = string.Format("{0}，入学时间：{1}，学生来源：{2}，介绍人：{3}",
                dgvStuList.CurrentRow.Cells["StudentName"].Value, dgvStuList.CurrentRow.Cells["BeginDate"].Value, dgvStuList.CurrentRow.Cells["StuSource"].Value, dgvStuList.CurrentRow.Cells["introducer"].Value);
        }


        /// <summary>
        /// This is the payment counterpart of the student double-click: it links the item to a
        /// payment id and builds a description from the payment columns.
        /// </summary>
        private void dgvPayment_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPayment.CurrentRow==null)
            {
                return;
            }
            txtDemoId.Text = dgvPayment.CurrentRow.Cells["PaymentListId"].Value.ToString();
            txtMarketingDemo.Text = string.Format("{0}，交费金额：{1}，交费类型：{2}，交费说明：{3}",
                dgvPayment.CurrentRow.Cells["StudentName2"].Value, dgvPayment.CurrentRow.Cells["Total"].Value, dgvPayment.CurrentRow.Cells["PfType"].Value, dgvPayment.CurrentRow.Cells["PfDemo"].Value);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAllText();
        }
        /// <summary>
        /// Setting SelectedIndex to -1 fires cboMarketingType_SelectedIndexChanged, which clears
        /// txtDemoId anyway. Clearing the ID box switches the form back to add mode through its
        /// TextChanged handler.
        /// </summary>
        private void ClearAllText()
        {
            txtMarketingExpensesId.Clear();
            cboTeacherName.SelectedIndex = -1;
            cboMarketingType.SelectedIndex = -1;
            txtMarketingNum.Clear();

            txtDemoId.Clear();
            txtMarketingDemo.Clear();
        }


        /// <summary>
        /// txtMarketingExpensesId is disabled in the designer, so only code changes it. That
        /// happens when dgvMark is double-clicked or when the form is cleared, and this handler
        /// turns the change into add or edit mode.
        /// </summary>
        private void txtMarketingExpensesId_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMarketingExpensesId.Text))
            {
                btnAdd.Enabled = true;
                btnEdit.Enabled = false;
                btnDel.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
            }
            // This has to run again because the branches above re-enable buttons that the admin
            // may not be allowed to use.
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// Stops at the first failing check, shows its message and moves focus there. Types other
        /// than the four named ones may leave txtDemoId empty, and add or edit then stores DemoId
        /// 0.
        /// </summary>
        private bool DataValidation()
        {
            if (cboTeacherName.SelectedIndex<0 || string.IsNullOrEmpty(cboTeacherName.Text))
            {
                MessageBox.Show("请选择教师！","信息提示");
                cboTeacherName.Focus();
                return false;
            }
            if (cboMarketingType.SelectedIndex<0)
            {
                MessageBox.Show("请选择收入类型！","信息提示");
                cboMarketingType.Focus();
                return false;
            }
            // These two types must point to a student, so the student tab is opened and the user
            // is sent to search there.
            if (cboMarketingType.Text== "新生介绍费" || cboMarketingType.Text== "测评费")
            {
                if (string.IsNullOrEmpty(txtDemoId.Text))
                {
                    MessageBox.Show("请在右侧查询学生信息，双击添加具体学生！","信息提示");
                    tabControl1.SelectedIndex = 0;
                    txtFindStudent.Focus();
                    return false;
                }
            }

            // These two types must point to a payment record, so the payment tab is opened
            // instead.
            if (cboMarketingType.Text == "新生促单" || cboMarketingType.Text == "老生续费")
            {
                if (string.IsNullOrEmpty(txtDemoId.Text))
                {
                    MessageBox.Show("请在右侧查询学生收费信息，双击添加具体学生交费信息！","信息提示");
                    tabControl1.SelectedIndex = 1;
                    txtFindCharging.Focus();
                    return false;
                }
            }
            // Add and edit call Convert.ToDecimal on this text, and they rely on this check to
            // keep that call from failing.
            if (!DataValidate.isNumber(txtMarketingNum.Text))
            {
                MessageBox.Show("请输入正确的数额！","信息提示");
                txtMarketingNum.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtMarketingDemo.Text))
            {
                MessageBox.Show("请添加费用说明！","信息提示");
                txtMarketingDemo.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// A link picked for one type may not suit the new type, so every type change drops it. The
        /// tab switch sends the user to the matching search for a new link.
        /// </summary>
        private void cboMarketingType_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtDemoId.Clear();
            if (cboMarketingType.Text == "新生介绍费" || cboMarketingType.Text == "测评费")
            {
                tabControl1.SelectedIndex = 0;
                txtFindStudent.Focus();
            }

            if (cboMarketingType.Text == "新生促单" || cboMarketingType.Text == "老生续费")
            {
                tabControl1.SelectedIndex = 1;
                txtFindCharging.Focus();
            }

        }

        /// <summary>
        /// Loads the double-clicked item into the entry fields for editing, but only if it is
        /// unapproved (state 0). Approved items get a message and are not loaded.
        /// </summary>
        private void dgvMark_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvMark.CurrentRow == null)
            {
                return;
            }
            int MarketingExpensesId = Convert.ToInt32(dgvMark.CurrentRow.Cells["MarketingExpensesId"].Value);
            var mark = Marketinglist.FirstOrDefault(b => b.MarketingExpensesId == MarketingExpensesId);
            if (mark != null)
            {
                if (mark.Marketingstate == 0)
                {
                    txtMarketingExpensesId.Text = mark.MarketingExpensesId.ToString();
                    // Setting Value below MinDate throws, so older items first widen the lower
                    // bound of the picker.
                    if (dtpMarketingMonth.MinDate > mark.MarketingMonth)
                    {
                        dtpMarketingMonth.MinDate = mark.MarketingMonth;
                    }
                    dtpMarketingMonth.Value = mark.MarketingMonth;
                    cboTeacherName.SelectedValue = mark.TeacherId;
                    // Setting the type fires its SelectedIndexChanged handler, which clears
                    // txtDemoId. For that reason the linked id is filled in only after this line.
                    cboMarketingType.SelectedValue = mark.MarketingType;
                    txtMarketingNum.Text = mark.MarketingNum.ToString();
                    txtDemoId.Text = mark.DemoId.ToString();
                    txtMarketingDemo.Text = mark.MarketingDemo.ToString();
                }
                else
                {
                    MessageBox.Show("工资收入已经审核，不能修改或删除。如需修改，请联系管理员，改为未审核状态！","信息提示");
                }
            }

        }

        /// <summary>
        /// The grid and the check column are read-only, so a click never changes the cell itself.
        /// Instead the bound item's CheckOption is set to the opposite of what the cell shows, and
        /// CheckOption == 1 marks an item picked for batch approval.
        /// </summary>
        private void dgvMark_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMark.CurrentRow ==null)
            {
                return;
            }
            if (dgvMark.CurrentCell.ColumnIndex==0)
            {
                var tempDataGridViewCheckBoxCell = dgvMark.CurrentRow.Cells["CheckOption"] as DataGridViewCheckBoxCell;
                if (tempDataGridViewCheckBoxCell.EditedFormattedValue!=null)
                {
                    var objMark = Marketinglist.FirstOrDefault(b=>b.MarketingExpensesId== Convert.ToInt32(dgvMark.CurrentRow.Cells["MarketingExpensesId"].Value));
                    if (objMark != null)
                    {
                        if (Convert.ToBoolean(tempDataGridViewCheckBoxCell.EditedFormattedValue))
                        {
                            objMark.CheckOption = 0;
                        }
                        else
                        {
                            objMark.CheckOption = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sorting is done by DataGridViewStyle.SortDataView, because a plain BindingList cannot
        /// sort itself.
        /// </summary>
        private void dgvMark_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewStyle.SortDataView(sender, e);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!DataValidation())
            {
                return;
            }
            // New items always start unapproved (state 0), with the current admin as applicant.
            // MarketingType stores the CboListID from the combo, not its text.
            MarketingExpenses newmark = new MarketingExpenses()
            {
                MarketingMonth = dtpMarketingMonth.Value,
                ClassId = Program.objCurrentAdmin.CurrentClassId,
                TeacherId = Convert.ToInt32(cboTeacherName.SelectedValue),
                TeacherName = cboTeacherName.Text,
                MarketingType = Convert.ToInt32(cboMarketingType.SelectedValue),
                MarketingNum = Convert.ToDecimal(txtMarketingNum.Text),
                DemoId = string.IsNullOrEmpty(txtDemoId.Text) ? 0 : Convert.ToInt32(txtDemoId.Text),
                MarketingDemo = txtMarketingDemo.Text,
                Marketingstate=0,
                Applicant =Program.objCurrentAdmin.AdminName
            };

            try
            {
                // The grid is not reloaded after the insert, so the new row appears only after
                // another search.
                objMarketingExpenses.InsertMarketingExpenses(newmark);
                MessageBox.Show("添加工资收入成功！","信息提示");
                ClearAllText();
            }
            catch (Exception ex)
            {
                MessageBox.Show("添加工资收入失败！"+ex.Message, "信息提示");
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!DataValidation())
            {
                return;
            }
            // Saving an edit resets the item to unapproved and stamps AddDate with the local time.
            MarketingExpenses newmark = new MarketingExpenses()
            {
                MarketingExpensesId = Convert.ToInt32(txtMarketingExpensesId.Text),
                MarketingMonth = dtpMarketingMonth.Value,
                ClassId = Program.objCurrentAdmin.CurrentClassId,
                TeacherId = Convert.ToInt32(cboTeacherName.SelectedValue),
                TeacherName = cboTeacherName.Text,
                MarketingType = Convert.ToInt32(cboMarketingType.SelectedValue),
                MarketingNum = Convert.ToDecimal(txtMarketingNum.Text),
                DemoId = string.IsNullOrEmpty(txtDemoId.Text) ? 0 : Convert.ToInt32(txtDemoId.Text),
                MarketingDemo = txtMarketingDemo.Text,
                Marketingstate = 0,
                AddDate= DateTime.Now,
                Applicant = Program.objCurrentAdmin.AdminName
            };

            try
            {
                objMarketingExpenses.UpdateMarketingExpensesById(newmark);
                MessageBox.Show("修改工资收入成功！", "信息提示");
                // Removing the old copy and adding the manager's SetObj result keeps Marketinglist
                // in step without a new query. This has to happen before ClearAllText, which
                // empties the id box this line reads.
                Marketinglist.RemoveAll(b => b.MarketingExpensesId == Convert.ToInt32(txtMarketingExpensesId.Text));
                Marketinglist.Add(objMarketingExpenses.SetObj(newmark));
                // The list is rebound newest id first, so the edited row sits in id order and not
                // at the end.
                BindingList<MarketingExpenses> dataSource = new BindingList<MarketingExpenses>(Marketinglist.OrderByDescending(n => n.MarketingExpensesId).ToList());
                dgvMark.DataSource = dataSource;
                ClearAllText();
            }
            catch (Exception ex)
            {
                MessageBox.Show("修改工资收入失败！" + ex.Message, "信息提示");
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认删除当前工资收入信息吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    // The local list and grid change only when exactly one row is reported
                    // deleted. Any other count leaves the form unchanged and shows no message.
                    if (objMarketingExpenses.DeleteMarketingExpenses(Convert.ToInt32(txtMarketingExpensesId.Text)) == 1)
                    {
                        Marketinglist.RemoveAll(b => b.MarketingExpensesId == Convert.ToInt32(txtMarketingExpensesId.Text));
                        BindingList<MarketingExpenses> dataSource = new BindingList<MarketingExpenses>(Marketinglist);
                        dgvMark.DataSource = dataSource;
                        ClearAllText();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("册除儿童发生错误!" + ex.Message,"错误提示");
                }
            }
        }


        /// <summary>
        /// Sets every loaded item to selected (1) or not selected (0). It then binds a new
        /// BindingList so the grid reads the changed values again.
        /// </summary>
        private void ckbAll_CheckedChanged(object sender, EventArgs e)
        {
            if (Marketinglist != null)
            {
                if (ckbAll.Checked)
                {
                    Marketinglist.ForEach(x => x.CheckOption = 1);
                }
                else
                {
                    Marketinglist.ForEach(x => x.CheckOption = 0);
                }
                BindingList<MarketingExpenses> dataSource = new BindingList<MarketingExpenses>(Marketinglist);
                dgvMark.DataSource = dataSource;
            }
        }

        private void btnMouthFind_Click(object sender, EventArgs e)
        {
            // cboMouth holds "01".."12", so its text parses directly. The range runs from the
            // first of the month to the first of the next month, so December 2024 queries 1 Dec
            // 2024 to 1 Jan 2025.
            DateTime queryDate = new DateTime(Convert.ToInt32(npdMouthYear.Value), Convert.ToInt32(cboMouth.Text), 1);
            Marketinglist = objMarketingExpenses.GetAllMarketingExpenses(Program.objCurrentAdmin.CurrentClassId, queryDate, queryDate.AddMonths(1));
            BindingList<MarketingExpenses> dataSource = new BindingList<MarketingExpenses>(Marketinglist);
            dgvMark.DataSource = dataSource;
        }

        private void btnFindTeacher_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtFindTeacher.Text))
            {
                MessageBox.Show("请输入教师姓名！","信息提示");
                txtFindTeacher.Focus();
                return;
            }
            // Only the year from npdMouthYear is used here; the month combo does not narrow this
            // search.
            Marketinglist = objMarketingExpenses.GetMarketingExpensesByTeacherName(Program.objCurrentAdmin.CurrentClassId,Convert.ToInt32(npdMouthYear.Value),txtFindTeacher.Text);
            BindingList<MarketingExpenses> dataSource = new BindingList<MarketingExpenses>(Marketinglist);
            dgvMark.DataSource = dataSource;
        }

        /// <summary>
        /// For the four linked types, a filled ID box must hold an integer, and the search is then
        /// narrowed to that student or payment id. Any other type, or an empty ID box, searches the
        /// whole type for the chosen year with -1 as the id.
        /// </summary>
        private void btnFindType_Click(object sender, EventArgs e)
        {
            if (cboFindType.Text== "新生介绍费" || cboFindType.Text== "测评费" || cboFindType.Text == "新生促单" || cboFindType.Text == "老生续费")
            {
                if (!string.IsNullOrEmpty(txtFindDemoId.Text))
                {
                    if (!DataValidate.IsInteger(txtFindDemoId.Text))
                    {
                        MessageBox.Show("请正确输入学生或交费ID！","信息提示");
                        txtFindDemoId.Focus();
                        return;
                    }
                    else
                    {
                        Marketinglist = objMarketingExpenses.GetMarketingExpensesByDemoID(Program.objCurrentAdmin.CurrentClassId, Convert.ToInt32(npdMouthYear.Value), Convert.ToInt32(txtFindDemoId.Text), Convert.ToInt32(cboFindType.SelectedValue));
                        BindingList<MarketingExpenses> dataSource1 = new BindingList<MarketingExpenses>(Marketinglist);
                        dgvMark.DataSource = dataSource1;
                        return;
                    }
                }
            }
            Marketinglist = objMarketingExpenses.GetMarketingExpensesByDemoID(Program.objCurrentAdmin.CurrentClassId, Convert.ToInt32(npdMouthYear.Value), -1, Convert.ToInt32(cboFindType.SelectedValue));
            BindingList<MarketingExpenses> dataSource2 = new BindingList<MarketingExpenses>(Marketinglist);
            dgvMark.DataSource = dataSource2;
        }

        private void btnFIndDemo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtFindDemo.Text))
            {
                MessageBox.Show("请输入说明！","信息提示");
                txtFindDemo.Focus();
                return;
            }
            // Searches by description text within the selected year.
            Marketinglist = objMarketingExpenses.GetMarketingExpensesByDemo(Program.objCurrentAdmin.CurrentClassId, Convert.ToInt32(npdMouthYear.Value), txtFindDemo.Text);
            BindingList<MarketingExpenses> dataSource = new BindingList<MarketingExpenses>(Marketinglist);
            dgvMark.DataSource = dataSource;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Approves every item ticked in Marketinglist in one manager call. Only when that call
        /// reports success are the local state and its display name updated, so the grid matches
        /// without a new query.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            List<MarketingExpenses> SelectM = Marketinglist.Where(b=>b.CheckOption==1).ToList();
            if (SelectM.Count >0)
            {
                var SelectIds = SelectM.Select(b => b.MarketingExpensesId).ToList();
                // If this returns false, nothing changes and no message is shown.
                if (objMarketingExpenses.UpdateMarketingstate(SelectIds,1))
                {
                    foreach(var m in SelectM)
                    {
                        m.Marketingstate = 1;
                        m.MarketingstateName = "已审核";
                    }
                    var dataSource = new BindingList<MarketingExpenses>(Marketinglist);
                    dgvMark.DataSource = dataSource;
                    MessageBox.Show("批量审核的成功!","信息提示");
                }
            }
            else
            {
                MessageBox.Show("没有选择要审核的记录，请选择!","信息提示");
            }
        }

        /// <summary>
        /// This mirrors the approval handler but sets the items back to state 0, so they can be
        /// loaded for editing again.
        /// </summary>
        private void btnUnCheck_Click(object sender, EventArgs e)
        {
            List<MarketingExpenses> SelectM = Marketinglist.Where(b => b.CheckOption == 1).ToList();
            if (SelectM.Count >0)
            {
                var SelectIds = SelectM.Select(b => b.MarketingExpensesId).ToList();
                if (objMarketingExpenses.UpdateMarketingstate(SelectIds,0))
                {
                    foreach (var m in SelectM)
                    {
                        m.Marketingstate = 0;
                        m.MarketingstateName = "未审核";
                    }
                    var dataSource = new BindingList<MarketingExpenses>(Marketinglist);
                    dgvMark.DataSource = dataSource;
                    MessageBox.Show("批量撤销审核的成功!","信息提示");
                }
            }
            else
            {
                MessageBox.Show("没有选择要撤销审核的记录，请选择!","信息提示");
            }
        }

        /// <summary>
        /// Totals only approved items in the current results. Items are grouped by TeacherName, so
        /// two teachers with the same name are added together; a teacher with items of 100 and 50
        /// shows 150.
        /// </summary>
        private void btnTotalCheck_Click(object sender, EventArgs e)
        {
            List<MarketingExpenses> SelectM = Marketinglist.Where(b => b.Marketingstate == 1).ToList();
            if (SelectM.Count== 0)
            {
                MessageBox.Show("没有【已审核】的数据要汇总!","信息提示");
                return;
            }

            // Sum over decimal? skips null amounts. Each group's key and sum are passed to TotalRow for
            // display.
            List<TotalRow<string, decimal?>> result = SelectM.GroupBy(s => s.TeacherName)
                      .Select(g => new TotalRow<string, decimal?>(g.Key, g.Sum(s => s.MarketingNum)))
                      .ToList();
            // Setting DataSource to null first clears the previous binding before the new list is
            // bound.
            dgvTotal.DataSource = null;
            dgvTotal.DataSource = result;
        }

        /// <summary>
        /// Totals every item in the current results whether approved or not. It refuses only when
        /// the latest search returned nothing.
        /// </summary>
        private void btnTotalAll_Click(object sender, EventArgs e)
        {
            if (Marketinglist.Count==0)
            {
                MessageBox.Show("没有要统计的结果，请查询后再汇总统计!","信息提示");
                return;
            }

            List<TotalRow<string, decimal?>> result = Marketinglist.GroupBy(s => s.TeacherName)
                      .Select(g => new TotalRow<string, decimal?>(g.Key, g.Sum(s => s.MarketingNum)))
                      .ToList();
            dgvTotal.DataSource = null;
            dgvTotal.DataSource = result;
        }

        /// <summary>
        /// Admins with RoleType below 2 keep every button as it is. Others lose each button whose
        /// right name is not an item of RightCode. One right,
        /// "marketingcheck", controls both approve and unapprove.
        /// </summary>
        private void setRight(SysAdmin sysAdmin)
        {
            if (sysAdmin.RoleType < 2)
            {
                return;
            }

            if (!sysAdmin.RightCode.Contains("marketingadd"))
            {
                btnAdd.Enabled = false;
            }

            if (!sysAdmin.RightCode.Contains("marketingedit"))
            {
                btnEdit.Enabled = false;
            }

            if (!sysAdmin.RightCode.Contains("marketingdelete"))
            {
                btnDel.Enabled = false;
            }

            if (!sysAdmin.RightCode.Contains("marketingcheck"))
            {
                btnCheck.Enabled = false;
                btnUnCheck.Enabled = false;
            }
        }
    }
}
