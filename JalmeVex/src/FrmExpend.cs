/*
 * Records departmental expenses and lets the user search, edit and bulk-flag them. The grid's rows
 * come from expendList, which each search replaces with a fresh query result. Adding, editing and
 * deleting write to the database through ExpendManager, then change expendList in place and rebind
 * it. The ID box decides the mode: empty means add, filled (by double-clicking a row) means edit
 * or delete. The total label shows the sum of all loaded rows after each rebind, and the sum of
 * the ticked rows after a tick changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Common;
using BLL;
using Models;

namespace JalmeVex
{
    public partial class FrmExpend : Form
    {
        /// <summary>
        /// Read once from the logged-in admin when the form is built; later changes to
        /// Program.objCurrentAdmin do not reach these fields.
        /// </summary>
        private int AdminClassId = Program.objCurrentAdmin.CurrentClassId;
        private int AdminId = Program.objCurrentAdmin.AdminId;
        private string strAdminName = Program.objCurrentAdmin.AdminName;
        ExpendManager objExpendManager = new ExpendManager();
        private SchoolManager objSchoolManager = new SchoolManager();
        /// <summary>
        /// The grid is always bound to a BindingList that wraps this same list, so the bulk actions
        /// and the totals read the rows the user sees through it.
        /// </summary>
        List<Expend> expendList = new List<Expend>();

        public FrmExpend()
        {
            InitializeComponent();
            DataGridViewStyle.DgvCheckBoxColumns(dgvExpends);
            //绑定
            this.cboAccountsClass.ValueMember = "ClassId";
            this.cboAccountsClass.DisplayMember = "ClassName";
            this.cboAccountsClass.DataSource = Program.objCurrentAdmin.AdminClasses;
            //查找
            this.cboFindClass.ValueMember = "ClassId";
            this.cboFindClass.DisplayMember = "ClassName";
            this.cboFindClass.DataSource = Program.objCurrentAdmin.AdminClasses;
            //下拉框
            this.cboExpendType.DataSource = CboInfoManager.GetCboList("支出管理", "支出项目");
            this.cboExpendType.ValueMember = "CboListID";
            this.cboExpendType.DisplayMember = "SelectText";
            //入账帐月
            DateTime dt = objExpendManager.GetServerTime();
            // The entry date can be chosen from 1 February 2023 up to three days after the
            // server's current time. For example, a server date of 10 May gives a last selectable
            // day of 13 May.
            cdrExpendMonth.MinDate = new DateTime(2023, 2, 1);
            cdrExpendMonth.MaxDate = dt.AddDays(3);
            //查找年
            this.npdYear.Minimum = 2023;
            this.npdYear.Maximum = dt.Year;
            this.npdYear.Value = dt.Year;
            this.cboFindType.DataSource = CboInfoManager.GetCboList("支出管理", "支出项目");
            this.cboFindType.ValueMember = "CboListID";
            this.cboFindType.DisplayMember = "SelectText";
            //dgv
            this.dgvExpends.AutoGenerateColumns = false;
            // The form opens in add mode; txtExpendID_TextChanged switches these buttons once an
            // ID is loaded.
            this.btnDel.Enabled = false;
            this.btnEdit.Enabled = false;
            //权限
            setRight(Program.objCurrentAdmin);
        }


        #region 方法区
        //权限
        private void setRight(SysAdmin sysAdmin)
        {
            //校级领导权限
            if (sysAdmin.RoleType >= 2)
            {
                if (!sysAdmin.RightCode.Contains("zctj")) { btnAdd.Enabled = false; }
                if (!sysAdmin.RightCode.Contains("zcsc")) { btnDel.Enabled = false; }
                if (!sysAdmin.RightCode.Contains("zcxg")) { btnEdit.Enabled = false; }
                if (!sysAdmin.RightCode.Contains("zclock"))
                {
                    btnLock.Enabled = false;
                    btnUnLock.Enabled = false;
                }
                if (!sysAdmin.RightCode.Contains("zcshow"))
                {
                    btnShow.Enabled = false;
                    btnHide.Enabled = false;
                }
            }
        }
        // 设置锁定
        private void setLock(string strValue)
        {
            // Gathers the IDs of ticked rows and sets the new lock value on the same objects the
            // grid shows. One call then writes all of them, and Refresh repaints the grid without
            // rebinding. If nothing is ticked, neither the database nor the grid is touched.
            List<Int32> list = new List<int>();
            foreach (Expend item in expendList)
            {
                if (item.ExpendCheck)
                {
                    list.Add(item.ExpendID);
                    item.expendLock = strValue;
                }
            }
            //更新数据库
            if (list.Count > 0)
            {
                objExpendManager.SetLock(list, strValue);
                //刷新DataGridView
                this.dgvExpends.Refresh();
            }
        }

        // 设置公布
        private void setShow(string strValue)
        {
            // Works the same way as setLock, but for the publish flag; "是" publishes and "否"
            // hides.
            List<Int32> list = new List<int>();
            foreach (Expend item in expendList)
            {
                if (item.ExpendCheck)
                {
                    list.Add(item.ExpendID);
                    item.expendShow = strValue;
                }
            }
            //更新数据库
            if (list.Count > 0)
            {
                objExpendManager.SetShow(list, strValue);
                //刷新DataGridView
                this.dgvExpends.Refresh();
            }
        }
          
        /// <summary>
        /// Clearing the ID box fires txtExpendID_TextChanged, which puts the form back into add
        /// mode.
        /// </summary>
        private void ClearText()
        {
            this.txtExpendID.Clear();
            this.txtExpendName.Clear();
            this.txtExpendNum.Clear();
            this.txtExpendDemo.Clear();
        }

        #endregion

        #region 事件处理区

        //添加
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!this.Isvalidate())
            { return; }
            // The new object gets no ExpendID here. The double-click handler refuses rows whose ID
            // is 0 until a new search reloads them.
            Expend objExpend = new Expend()
            {
                ExpendMonth = this.cdrExpendMonth.SelectionStart,
                ClassId = Convert.ToInt32(this.cboAccountsClass.SelectedValue),
                ClassName = this.cboAccountsClass.Text,
                ExpendType = this.cboExpendType.Text,
                ExpendName = this.txtExpendName.Text,
                ExpendNum = Convert.ToDecimal(this.txtExpendNum.Text),
                ExpendDemo = this.txtExpendDemo.Text,
                AdminName = this.strAdminName
            };
            try
            {
                // The database insert comes first; if it throws, expendList and the grid stay
                // unchanged and only the error is shown.
                this.objExpendManager.InsertExpend(objExpend);
                MessageBox.Show("添加支出成功！", "信息提示！");
                //更新内存
                expendList.Add(objExpend);
                //数据绑定
                BindingList<Expend> list1 = new BindingList<Expend>(expendList);
                // Giving the grid a new BindingList raises DataSourceChanged, which recomputes the
                // total with the new row included.
                dgvExpends.DataSource = list1;
                //赋空值
                ClearText();
            }
            catch (Exception ex)
            {
                MessageBox.Show("添加支出发生错误！" + ex.Message, "错误提示！");
            }
        }

        //删除
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtExpendID.Text))
            {
                MessageBox.Show("项目ID为空，不能删除", "错误提示");
                return;
            }
            if (MessageBox.Show("真的要删除吗？", "删除提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The ID comes from the disabled ID box, which only the double-click handler
                // fills, so it holds a number shown in the grid.
                int delExpenseId = Convert.ToInt32(this.txtExpendID.Text);
                this.objExpendManager.DeleteExpend(delExpenseId);
                MessageBox.Show("删除支出成功！", "信息提示！");
                //更新内存
                expendList.Remove(expendList.FirstOrDefault(p => p.ExpendID == delExpenseId));
                //数据绑定
                BindingList<Expend> list1 = new BindingList<Expend>(expendList); ;
                dgvExpends.DataSource = list1;
                //清空文本框
                ClearText();
            }
        }

        //修改
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtExpendID.Text))
            {
                MessageBox.Show("项目ID为空，不能修改", "错误提示");
                return;
            }
            if (!this.Isvalidate())
            { return; }
            Expend objExpend = new Expend()
            {
                ExpendID = Convert.ToInt32(this.txtExpendID.Text),
                ExpendMonth = this.cdrExpendMonth.SelectionStart,
                ClassId = Convert.ToInt32(this.cboAccountsClass.SelectedValue),
                ClassName = this.cboAccountsClass.Text,
                ExpendType = this.cboExpendType.Text,
                ExpendName = this.txtExpendName.Text,
                ExpendNum = Convert.ToDecimal(this.txtExpendNum.Text),
                ExpendDemo = this.txtExpendDemo.Text,
                AdminName = this.strAdminName
            };
            //保存数据到数据库
            try
            {
                this.objExpendManager.UpdateExpendById(objExpend);
                MessageBox.Show("修改支出成功！", "信息提示！");
                //更新内存
                Expend DicExpend = expendList.FirstOrDefault(p => p.ExpendID == Convert.ToInt32(this.txtExpendID.Text));
                if (DicExpend != null)
                {
                    DicExpend.ExpendMonth = this.cdrExpendMonth.SelectionStart;
                    DicExpend.ClassId = Convert.ToInt32(this.cboAccountsClass.SelectedValue);
                    DicExpend.ClassName = this.cboAccountsClass.Text;
                    DicExpend.ExpendType = this.cboExpendType.Text;
                    DicExpend.ExpendName = this.txtExpendName.Text;
                    DicExpend.ExpendNum = Convert.ToDecimal(this.txtExpendNum.Text);
                    DicExpend.ExpendDemo = this.txtExpendDemo.Text;
                    // The editor becomes the current admin, whoever entered the row first.
                    DicExpend.AdminName = this.strAdminName;
                }
                //数据绑定
                BindingList<Expend> list1 = new BindingList<Expend>(expendList);
                dgvExpends.DataSource = list1;
                //清空文本框
                ClearText();
            }
            catch (Exception ex)
            {
                MessageBox.Show("修改支出发生错误！" + ex.Message, "错误提示！");
            }
        }

        //入账帐月按类型查询
        private void btnFindType_Click(object sender, EventArgs e)
        {
            string strM = "";
            // Index 0 is the whole-year entry and -1 means nothing is selected; both are sent as
            // "-1". Any other choice sends its two-digit text, for example "03" for March.
            if (this.cboMonth.SelectedIndex < 1)
            {
                strM = "-1";
            }
            else
            {
                strM = this.cboMonth.Text;
            }
            // Searches across every class the admin may see, for the chosen year, month and item
            // type. The result replaces expendList, so earlier ticks and in-memory edits are
            // dropped.
            expendList = objExpendManager.GetExpendByType(Program.objCurrentAdmin.AdminClasses.Select(b => b.Classid).ToArray(), this.npdYear.Value.ToString(), strM, this.cboFindType.Text);
            //数据绑定
            BindingList<Expend> list1 = new BindingList<Expend>(expendList);
            dgvExpends.DataSource = list1;
        }

        //入账帐月按部门查询
        private void btnFindClass_Click(object sender, EventArgs e)
        {
            string strM = "";
            if (this.cboMonth.SelectedIndex < 1)
            {
                strM = "-1";
            }
            else
            {
                strM = this.cboMonth.Text;
            }
            // Unlike the other two searches, this one is limited to the single department chosen
            // in cboFindClass.
            expendList = objExpendManager.GetExpendByClassName(Convert.ToInt32(this.cboFindClass.SelectedValue), this.npdYear.Value.ToString(), strM);
            //数据绑定
            BindingList<Expend> list1 = new BindingList<Expend>(expendList);
            dgvExpends.DataSource = list1;
        }

        // 入账帐月按名称查询
        private void btnFindName_Click(object sender, EventArgs e)
        {
            string strM = "";
            if (this.cboMonth.SelectedIndex < 1)
            {
                strM = "-1";
            }
            else
            {
                strM = this.cboMonth.Text;
            }
            // Searches all of the admin's classes by the text typed in txtFindName; the matching
            // rule is set by GetExpendByName.
            expendList = objExpendManager.GetExpendByName(Program.objCurrentAdmin.AdminClasses.Select(b => b.Classid).ToArray(), this.npdYear.Value.ToString(), strM, this.txtFindName.Text);
            //数据绑定
            BindingList<Expend> list1 = new BindingList<Expend>(expendList);
            dgvExpends.DataSource = list1;
        }

        //改变ID
        private void txtExpendID_TextChanged(object sender, EventArgs e)
        {
            // The buttons are enabled by mode first, then setRight disables any the admin lacks
            // rights for. For example, an admin without "zcsc" never gets Delete, even in edit
            // mode.
            if (string.IsNullOrEmpty(this.txtExpendID.Text))
            {
                this.btnAdd.Enabled = true;
                this.btnDel.Enabled = false;
                this.btnEdit.Enabled = false;
            }
            else
            {   //设置按钮有效性
                this.btnAdd.Enabled = false;
                this.btnDel.Enabled = true;
                this.btnEdit.Enabled = true;
            }
            //权限
            setRight(Program.objCurrentAdmin);
        }

        //增加项目时验证
        private bool Isvalidate()
        {
            // Both Convert.ToDecimal calls on txtExpendNum depend on this check passing first.
            if (string.IsNullOrEmpty(this.txtExpendName.Text))
            {
                MessageBox.Show("支出项目不能为空", "错误提示");
                this.txtExpendName.Focus();
                return false;
            }
            if (!DataValidate.isRealnumber(this.txtExpendNum.Text))
            {
                MessageBox.Show("支出金额不能为空或格式不对", "错误提示");
                this.txtExpendNum.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 双击修改支出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExpends_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvExpends.CurrentRow == null)
                return;
            // Rows with ID 0 are rows added in this session that have not been reloaded. The grid
            // is emptied so that the user searches again before editing them.
            if (this.dgvExpends.CurrentRow.Cells["ExpendID"].Value.ToString() == "0")
            {
                MessageBox.Show("刚刚添加的支出项目，需要重新查找后修改或删除！", "错误提示");
                expendList = new List<Expend>();
                dgvExpends.DataSource = null;
                return;
            }
            //已锁定不能修改或删除
            if (dgvExpends.CurrentRow.Cells["expendLock"].Value.ToString() == "是")
            {
                MessageBox.Show("该支出项目已经锁定，不能修改或删除！", "提示");
                return;
            }
            //绑定
            this.txtExpendID.Text = dgvExpends.CurrentRow.Cells["ExpendID"].Value.ToString();
            this.cdrExpendMonth.SelectionStart = Convert.ToDateTime(this.dgvExpends.CurrentRow.Cells["ExpendMonth"].Value);
            this.cboAccountsClass.Text = this.dgvExpends.CurrentRow.Cells["ClassName"].Value.ToString();
            this.cboExpendType.Text = this.dgvExpends.CurrentRow.Cells["ExpendType"].Value.ToString();
            this.txtExpendName.Text = this.dgvExpends.CurrentRow.Cells["ExpendName"].Value.ToString();
            this.txtExpendNum.Text = this.dgvExpends.CurrentRow.Cells["ExpendNum"].Value.ToString();
            this.txtExpendDemo.Text = this.dgvExpends.CurrentRow.Cells["ExpendDemo"].Value.ToString();
        }

        //datagrid中CheckBox在单元格和行内容改变时，所要做的操作
        private void dgvExpends_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvExpends.CurrentRow == null)
                return;
            // Only clicks in column 0, the tick column, are handled. That column is read-only, so
            // the click does not change the cell; the bound item's flag is flipped here instead.
            if (dgvExpends.CurrentCell.ColumnIndex == 0)
            {
                DataGridViewCheckBoxCell c1 = this.dgvExpends.CurrentRow.Cells["ExpendCheck"] as DataGridViewCheckBoxCell;
                if (c1.EditedFormattedValue != null)
                {
                    //根据CurrentRow的Id,改变选中状态
                    Expend expend = expendList.Where(b => b.ExpendID == Convert.ToInt32(dgvExpends.CurrentRow.Cells["ExpendID"].Value) && b.ExpendID != 0).FirstOrDefault();
                    if (expend != null)
                    {
                        // The shown value is inverted: a row shown unticked (false) gets
                        // ExpendCheck set to true, and the next repaint shows it ticked.
                        if ((bool)c1.EditedFormattedValue)
                        {
                            expend.ExpendCheck = false;
                        }
                        else
                        {
                            expend.ExpendCheck = true;
                        }
                        //更新lbl合计
                        this.lblTotal.Text = expendList.Where(s => s.ExpendCheck == true).Sum(i => i.ExpendNum).ToString();
                    }
                }
            }
        }
        //批量锁定
        private void btnLock_Click(object sender, EventArgs e)
        {
            setLock("是");
        }

        //批量解锁
        private void btnUnLock_Click(object sender, EventArgs e)
        {
            setLock("否");
        }

        //批量公布
        private void btnShow_Click(object sender, EventArgs e)
        {
            setShow("是");
        }

        //批量隐藏
        private void btnHide_Click(object sender, EventArgs e)
        {
            setShow("否");
        }

        

        /// <summary>
        /// dgv_DataSourceChanged,更新lbl合计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExpends_DataSourceChanged(object sender, EventArgs e)
        {
            // This runs on every rebind and totals all loaded rows, ticked or not. For example,
            // three rows of 10, 20 and 5 show as 35, and an empty list shows "0". The next tick
            // change replaces this with the sum of ticked rows only.
            if (expendList.Count > 0)
            {
                this.lblTotal.Text = (expendList.Sum(i => i.ExpendNum)).ToString();
            }
            else
                this.lblTotal.Text = "0";
        }
        #endregion

    }
}
