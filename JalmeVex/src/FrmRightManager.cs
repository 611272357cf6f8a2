/*
 * Lets the signed-in admin manage the roles and admins of their own school, using SysAdminManager
 * for admin records and RightMananer for roles and rights. The role tab shows two trees of the
 * same three levels: first menu, second menu and right. The right-hand tree holds every right, and
 * the left-hand tree holds the rights of the role picked in cboRoleList. Picking a role rebuilds
 * the left tree, and every add or delete of a right calls that handler again to redraw it. The
 * admin tab builds roleList and classList in list boxes, validates them with Isvalidate, and sends
 * them with the admin record. ClearText resets that state, and txtRoleId and txtAdminId switch the
 * buttons between add mode and edit mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Models;
using Common;
using System.Data.SqlClient;

namespace JalmeVex
{
    public partial class FrmRightManager : Form
    {
        /// <summary>
        /// Reads and writes admin records; every query is scoped by the current admin's SchoolId.
        /// </summary>
        private SysAdminManager objAdminManager = new SysAdminManager();
        /// <summary>
        /// Reads menus and rights, and stores role rows and role-to-right links.
        /// </summary>
        private RightMananer objRightManager = new RightMananer();
        /// <summary>
        /// Cache of the school's admins that backs dgvAdmin; a grid double-click finds its admin
        /// here by AdminId, not in a new query.
        /// </summary>
        List<SysAdmin> adminList = new List<SysAdmin>();

        /// <summary>
        /// All roles of the school, loaded by ShowRoleList; it feeds cboRoleList and, as an array
        /// copy, cboAdminRole.
        /// </summary>
        List<AdminRoles> AllroleList = new List<AdminRoles>();
        /// <summary>
        /// Roles being given to the admin in the edit panel, shown in lstRoles and sent as
        /// SysAdmin.Roles on save.
        /// </summary>
        List<AdminRoles> roleList = new List<AdminRoles>();
        /// <summary>
        /// Classes being given to the admin in the edit panel, shown in lstClass; on save it is
        /// sent only when ckbAllClass is unchecked.
        /// </summary>
        List<AdminClass> classList = new List<AdminClass>();
        public FrmRightManager()
        {
            // InitializeComponent must run first, because every line below uses the controls it
            // creates.
            InitializeComponent();
            // Applies the DataGridViewStyle helper to the admin grid before the grid gets its
            // data.
            DataGridViewStyle.DgvCheckBoxColumns(dgvAdmin);
            // The full rights tree takes no role argument, so it is built once here and never
            // rebuilt.
            this.ShowRoleRightList();
            this.ShowRoleList();

            // Turned off so the grid keeps only the designer columns, which are mapped by
            // DataPropertyName (ID reads AdminId, SchoolName reads ClassNames).
            dgvAdmin.AutoGenerateColumns = false;
            adminList = objAdminManager.GetAllSysAdmins(Program.objCurrentAdmin.SchoolId);
            dgvAdmin.DataSource = adminList;

            cboClass.ValueMember = "Classid";
            cboClass.DisplayMember = "ClassName";
            // The class picker lists only the current admin's own AdminClasses, so an admin can
            // give out only the classes they hold.
            cboClass.DataSource = Program.objCurrentAdmin.AdminClasses;

            lstRoles.ValueMember = "RoleId";
            lstRoles.DisplayMember = "RoleName";

            cboRoleList.ValueMember = "RoleId";
            cboRoleList.DisplayMember = "RoleName";

            cboAdminRole.DisplayMember = "RoleName";
            cboAdminRole.ValueMember = "RoleId";

            lstClass.DisplayMember = "ClassName";
            lstClass.ValueMember = "Classid";
        }

        /// <summary>
        /// 刷新角色列表
        /// </summary>
        private void ShowRoleList()
        {
            // Reloads the school's roles. The handler is detached before rebinding, because
            // setting DataSource selects the first item and would otherwise rebuild the rights
            // tree for that role.
            AllroleList = objRightManager.GetAllAdminRoles(Program.objCurrentAdmin.SchoolId);
            cboRoleList.SelectedIndexChanged -= new EventHandler(cboRoleList_SelectedIndexChanged);
            cboRoleList.DataSource = AllroleList;

            // A separate array copy gives cboAdminRole its own binding position. Two combos bound
            // to the same list object share one CurrencyManager, and then picking in one would
            // move the other.
            cboAdminRole.DataSource = AllroleList.ToArray().Clone();
            // Leaves no role selected, so the edit handlers see SelectedIndex == -1 until the user
            // picks a role.
            cboRoleList.SelectedIndex = -1;
            cboRoleList.SelectedIndexChanged += new EventHandler(cboRoleList_SelectedIndexChanged);
        }
        /// <summary>
        /// 刷新权限列表
        /// </summary>
        private void ShowRoleRightList()
        {
            // Builds the tree of all rights. Level 0 is a first menu, level 1 (blue) a second
            // menu, and level 2 (red) a right whose Name is the RightId and whose Tag is the
            // RightCode.
            List<FirstMenu> firstMenuList = objRightManager.GetAllFirtstMenu();
            for (int i = 0; i < firstMenuList.Count; i++)
            {

                TreeNode s1 = new TreeNode()
                {
                    Name = firstMenuList[i].FirstMenuId.ToString(),
                    Text = firstMenuList[i].DisplayName
                };
                // Makes one query per first menu and one more per second menu, so the number of
                // calls grows with the size of the menu tree.
                List<SecondMenu> secondMenuList = objRightManager.GetSecondMenu(firstMenuList[i].FirstMenuId.ToString());
                for (int j = 0; j < secondMenuList.Count; j++)
                {
                    TreeNode s2 = new TreeNode()
                    {
                        Name = secondMenuList[j].SecondMenuId.ToString(),
                        Text = secondMenuList[j].DisplayName,
                        ForeColor = System.Drawing.Color.Blue
                    };
                    s1.Nodes.Add(s2);
                    List<RightList> rightList = objRightManager.GetRightList(secondMenuList[j].SecondMenuId.ToString());
                    for (int k = 0; k < rightList.Count; k++)
                    {
                        TreeNode s3 = new TreeNode()
                        {
                            Name = rightList[k].RightId.ToString(),
                            Text = rightList[k].RightName,
                            ForeColor = System.Drawing.Color.Red,
                            Tag = rightList[k].RightCode
                        };
                        // s1.Nodes[j] is the s2 added just above, because second-menu nodes are
                        // appended in the same order j counts them.
                        s1.Nodes[j].Nodes.Add(s3);
                    }
                }
                tvAllRightList.Nodes.Add(s1);
            }
            // The tree is appended to, not cleared, so calling this method a second time would
            // duplicate every top-level node.
            tvAllRightList.ExpandAll();
        }
        #region 角色与权限
        private void btnExpand_Click(object sender, EventArgs e)
        {
            tvAllRightList.ExpandAll();
        }

        private void btnCollapse_Click(object sender, EventArgs e)
        {
            tvAllRightList.CollapseAll();
        }

        private void cboRoleList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the left tree for the selected role. The role-id overloads of the three
            // menu queries return only the parts linked to that role, and the tree has the same
            // three levels and colours as the full tree.
            tvRightList.Nodes.Clear();
            #region 当前角色权限
            // SelectedValue must be set here. Callers reach this only after checking SelectedIndex
            // != -1 or through a real selection change, since ShowRoleList detaches this handler.
            List<FirstMenu> firstMenuList = objRightManager.GetAllFirtstMenu(cboRoleList.SelectedValue.ToString());
            for (int i = 0; i < firstMenuList.Count; i++)
            {

                TreeNode s1 = new TreeNode()
                {
                    Name = firstMenuList[i].FirstMenuId.ToString(),
                    Text = firstMenuList[i].DisplayName
                };
                List<SecondMenu> secondMenuList = objRightManager.GetSecondMenu(firstMenuList[i].FirstMenuId.ToString(), cboRoleList.SelectedValue.ToString());
                for (int j = 0; j < secondMenuList.Count; j++)
                {
                    TreeNode s2 = new TreeNode()
                    {
                        Name = secondMenuList[j].SecondMenuId.ToString(),
                        Text = secondMenuList[j].DisplayName,
                        ForeColor = System.Drawing.Color.Blue
                    };
                    s1.Nodes.Add(s2);
                    List<RightList> rightList = objRightManager.GetRightList(secondMenuList[j].SecondMenuId.ToString(), cboRoleList.SelectedValue.ToString());
                    for (int k = 0; k < rightList.Count; k++)
                    {
                        TreeNode s3 = new TreeNode()
                        {
                            Name = rightList[k].RightId.ToString(),
                            Text = rightList[k].RightName,
                            ForeColor = System.Drawing.Color.Red,
                            Tag = rightList[k].RightCode
                        };
                        s1.Nodes[j].Nodes.Add(s3);
                    }
                }
                tvRightList.Nodes.Add(s1);
            }
            tvRightList.ExpandAll();
            #endregion
            // Fills the role edit boxes from the cached list. Writing txtRoleId fires
            // txtRoleId_TextChanged, which puts the role panel into edit mode.
            AdminRoles role = AllroleList.FirstOrDefault(b => b.RoleId == Convert.ToInt32(cboRoleList.SelectedValue));
            if (role != null)
            {
                txtRoleId.Text = role.RoleId.ToString();
                txtNewRole.Text = role.RoleName;
                txtRoleDesc.Text = role.RoleDesc;
            }
        }

        private void tvAllRightList_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A double-click in the full tree works like the add button and runs the same checks
            // on the node just selected.
            btnAdd_Click(null, null);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Checks run in order: a role is picked, a node is picked, the node is at level 2 (a
            // red right), and the right is not the one the code blocks.
            if (cboRoleList.SelectedIndex == -1)
            {
                MessageBox.Show("请先选择一个角色！", "提示信息");
                return;
            }
            if (tvAllRightList.SelectedNode == null)
            {
                MessageBox.Show("请先选择一个权限节点！", "提示信息");
                return;
            }
            if (tvAllRightList.SelectedNode.Level != 2)
            {
                MessageBox.Show("请选择[红色权限]节点！", "提示信息");
                return;
            }
            if (tvAllRightList.SelectedNode.Text == "【权限管理】")
            {
                MessageBox.Show("该权限不允许设置！", "提示信息");
                return;
            }
            // A return value of 1 means the role already has this right; the node's Name, which
            // holds the RightId, identifies it.
            if (objRightManager.IsRightExisted(cboRoleList.SelectedValue.ToString(), tvAllRightList.SelectedNode.Name) == 1)
            {
                MessageBox.Show("< " + tvAllRightList.SelectedNode.Text + " >权限在[ " + cboRoleList.Text + " ]已经存在！", "信息提示");
                return;
            }
            objRightManager.AddRights(cboRoleList.SelectedValue.ToString(), tvAllRightList.SelectedNode.Name);
            // Called with null arguments only to redraw the left tree for the current role.
            this.cboRoleList_SelectedIndexChanged(null, null);
        }

        private void tvRightList_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Same checks as btnDel_Click, but the double-click removes the right without asking
            // for confirmation.
            if (cboRoleList.SelectedIndex == -1)
            {
                MessageBox.Show("请先选择一个角色！", "提示信息");
                return;
            }
            if (tvRightList.SelectedNode == null)
            {
                MessageBox.Show("请先选择一个权限节点！", "提示信息");
                return;
            }
            if (tvRightList.SelectedNode.Level != 2)
            {
                MessageBox.Show("请选择[红色权限]节点！", "提示信息");
                return;
            }
            // tvRightList nodes carry the same RightId in Name as the full tree, so the selected
            // node's Name identifies the link to remove.
            objRightManager.DeleteRight(cboRoleList.SelectedValue.ToString(), tvRightList.SelectedNode.Name);
            this.cboRoleList_SelectedIndexChanged(null, null);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (cboRoleList.SelectedIndex == -1)
            {
                MessageBox.Show("请先选择一个角色！", "提示信息");
                return;
            }
            if (tvRightList.SelectedNode == null)
            {
                MessageBox.Show("请先选择一个权限节点！", "提示信息");
                return;
            }
            if (tvRightList.SelectedNode.Level != 2)
            {
                MessageBox.Show("请选择[红色权限]节点！", "提示信息");
                return;
            }
            // Only the delete button asks for OK; choosing Cancel leaves the role unchanged.
            if (MessageBox.Show("确认删除吗？", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            objRightManager.DeleteRight(cboRoleList.SelectedValue.ToString(), tvRightList.SelectedNode.Name);
            this.cboRoleList_SelectedIndexChanged(null, null);
        }

        private void bthAddRole_Click(object sender, EventArgs e)
        {
            // Both the name and the description must contain text other than spaces, but the
            // untrimmed text is what gets saved.
            if (txtNewRole.Text.Trim().Length == 0)
            {
                MessageBox.Show("请填写角色名称！", "提示信息");
                txtNewRole.Focus();
                return;
            }
            if (txtRoleDesc.Text.Trim().Length == 0)
            {
                MessageBox.Show("请填写角色描述！", "提示信息");
                txtRoleDesc.Focus();
                return;
            }
            // The new role belongs to the current admin's school. No RoleId is set here, so the id
            // comes from the store.
            AdminRoles role = new AdminRoles()
            {
                RoleName = txtNewRole.Text,
                RoleDesc = txtRoleDesc.Text,
                SchoolId = Program.objCurrentAdmin.SchoolId
            };
            objRightManager.AddRoles(role);
            txtNewRole.Clear();
            txtRoleDesc.Clear();
            // Reloads both role combos so the new role can be picked right away; this also clears
            // the selection in cboRoleList.
            this.ShowRoleList();

        }

        private void btnEditRoleName_Click(object sender, EventArgs e)
        {
            // txtRoleId is disabled, so it holds text only when cboRoleList_SelectedIndexChanged
            // has filled it.
            if (txtRoleId.Text.Trim().Length == 0)
            {
                MessageBox.Show("请首先选择一个角色！", "提示信息");
                return;
            }
            if (txtNewRole.Text.Trim().Length == 0)
            {
                MessageBox.Show("请填写角色名称！", "提示信息");
                txtNewRole.Focus();
                return;
            }
            if (txtRoleDesc.Text.Trim().Length == 0)
            {
                MessageBox.Show("请填写角色描述！", "提示信息");
                txtRoleDesc.Focus();
                return;
            }
            // SchoolId is not set on the edited role; only its id, name and description are passed
            // to EditRoles.
            AdminRoles role = new AdminRoles()
            {
                RoleId = Convert.ToInt32(txtRoleId.Text),
                RoleName = txtNewRole.Text,
                RoleDesc = txtRoleDesc.Text
            };
            objRightManager.EditRoles(role);
            this.ShowRoleList();
            // Clearing txtRoleId switches the panel back to add mode through
            // txtRoleId_TextChanged.
            this.btnClear_Click(null, null);
        }

        private void bthDelRole_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认要删除吗？", "删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The role to delete is read from the combo's selected item, not from txtRoleId.
                // Errors from DeleteRoles are caught and shown, and the lists are then left as
                // they were.
                AdminRoles role = (AdminRoles)cboRoleList.SelectedItem;

                try
                {
                    objRightManager.DeleteRoles(role.RoleId);
                    this.ShowRoleList();
                    this.btnClear_Click(null, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "提示信息");
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtRoleId.Clear();
            txtNewRole.Clear();
            txtRoleDesc.Clear();
        }

        /// <summary>
        /// Switches the role buttons by whether a role is loaded: empty text gives add mode, any
        /// text gives edit and delete mode.
        /// </summary>
        private void txtRoleId_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtRoleId.Text))
            {
                bthAddRole.Enabled = true;
                btnEditRoleName.Enabled = false;
                bthDelRole.Enabled = false;
            }
            else
            {
                bthAddRole.Enabled = false;
                btnEditRoleName.Enabled = true;
                bthDelRole.Enabled = true;
            }
        }
        #endregion
        #region 管理员操作
        private void btnAddAdmin_Click(object sender, EventArgs e)
        {
            // Validation with isAdd true also requires a password of six or more characters.
            if (!Isvalidate(true))
            {
                return;
            }
            // An empty admin id asks whether the login id is used by any admin, so two admins
            // cannot share one login id.
            if (objAdminManager.IsLoginID("", txtLoginId.Text))
            {
                MessageBox.Show("帐号已经存在，请重新选择");
                txtLoginId.Focus();
                return;
            }

            // The password is stored as the StringSecurity SHA-1 hash, never as typed. RoleType is
            // 2 for the whole school and 3 for the classes listed, and for type 2 AdminClasses is
            // sent as null. RoleId is whatever cboAdminRole shows now, apart from the roles in
            // roleList.
            SysAdmin admin = new SysAdmin
            {
                AdminName = txtAdminName.Text,
                LoginId = txtLoginId.Text,
                LoginPwd = StringSecurity.StringToSHA1Hash(txtLoginPwd.Text),
                RoleId = Convert.ToInt32(cboAdminRole.SelectedValue),
                StatusId = rdoOpen.Checked ? 1 : 0,
                SchoolId = Program.objCurrentAdmin.SchoolId,
                RoleType = ckbAllClass.Checked ? 2 : 3,
                AdminClasses = ckbAllClass.Checked ? null : classList,
                Roles = roleList
            };
            try
            {
                objAdminManager.AddAdmin(admin);
                MessageBox.Show("添加成功！", "信息提示");
                // Reloads from the store so the new AdminId shows. A BindingList wrapper gives the
                // grid a new source object, which makes it rebind.
                adminList = objAdminManager.GetAllSysAdmins(Program.objCurrentAdmin.SchoolId);
                BindingList<SysAdmin> bindingList = new BindingList<SysAdmin>(adminList);
                dgvAdmin.DataSource = bindingList;
                ClearText();
            }
            catch (Exception ex)
            {
                MessageBox.Show("添加失败！" + ex.Message, "信息提示");
            }

        }

        private void btnEditAdmin_Click(object sender, EventArgs e)
        {
            // txtAdminId is filled only by a double-click on the grid, so an empty box means no
            // admin is loaded.
            if (string.IsNullOrEmpty(txtAdminId.Text))
            {
                MessageBox.Show("请从右侧列表中，双击选择一个管理员", "错误提示");
                return;
            }
            // isAdd is false here, so the password box is not checked; an edit never changes the
            // password, and btnResetAdmin_Click does that.
            if (!Isvalidate(false))
            {
                return;
            }
            // The admin's own id goes with the login id to the duplicate check, so the admin's
            // unchanged login id is kept apart from a real clash.
            if (objAdminManager.IsLoginID(txtAdminId.Text, txtLoginId.Text))
            {
                MessageBox.Show("登陆名已经存在，请重新选择");
                txtLoginId.Focus();
                return;
            }

            SysAdmin admin = new SysAdmin
            {
                AdminId = Convert.ToInt32(txtAdminId.Text),
                AdminName = txtAdminName.Text,
                LoginId = txtLoginId.Text,
                RoleId = Convert.ToInt32(cboAdminRole.SelectedValue),
                StatusId = rdoOpen.Checked ? 1 : 0,
                SchoolId = Program.objCurrentAdmin.SchoolId,
                RoleType = ckbAllClass.Checked ? 2 : 3,
                AdminClasses = ckbAllClass.Checked ? null : classList,
                Roles = roleList
            };
            try
            {
                objAdminManager.EditAdmin(admin);
                MessageBox.Show("修改成功！", "信息提示");
                adminList = objAdminManager.GetAllSysAdmins(Program.objCurrentAdmin.SchoolId);
                BindingList<SysAdmin> bindingList = new BindingList<SysAdmin>(adminList);
                dgvAdmin.DataSource = bindingList;
                ClearText();
            }
            catch (Exception ex)
            {
                MessageBox.Show("修改失败！" + ex.Message, "信息提示");
            }
        }

        private void btnDelAdmin_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user answers OK.
            if (MessageBox.Show("确认要删除吗？", "删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    objAdminManager.DeleteAdmin(txtAdminId.Text);
                    MessageBox.Show("删除成功！", "信息提示");
                    // The deleted admin is removed from the local cache instead of reloading, and
                    // the grid is rebound to a new BindingList over that cache.
                    adminList.Remove(adminList.Where(b => b.AdminId == Convert.ToInt32(txtAdminId.Text)).FirstOrDefault());
                    BindingList<SysAdmin> bindingList = new BindingList<SysAdmin>(adminList);
                    dgvAdmin.DataSource = bindingList;
                    ClearText();
                }
                catch (SqlException dbex)
                {
                    // SQL Server error 547 is a constraint conflict: rows that reference this
                    // admin still exist, so the delete is refused.
                    if (dbex.Number == 547)
                    {
                        MessageBox.Show("不能册除管理员，管理员已经有权限、角色或其他记录，请先删除这些记录。", "错误提示");
                    }
                    else
                    {
                        MessageBox.Show(dbex.Message, "提示信息");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "提示信息");
                }
            }
        }

        private void btnResetAdmin_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtAdminId.Text))
            {
                MessageBox.Show("请从右侧列表中，双击选择一个管理员", "错误提示");
                return;
            }
            // The same six-character minimum as on add, counted after trimming; the untrimmed text
            // is hashed.
            if (txtLoginPwd.Text.Trim().Length < 6)
            {
                MessageBox.Show("登陆密码不能为空，或者长度不能小于6位", "错误提示");
                txtLoginPwd.Focus();
                return;
            }
            try
            {
                objAdminManager.ModifyPwd(txtAdminId.Text, StringSecurity.StringToSHA1Hash(txtLoginPwd.Text));
                MessageBox.Show("密码修改成功！", "信息提示");
                ClearText();
            }
            catch (Exception ex)
            {
                MessageBox.Show("重置密码失败！" + ex.Message, "信息提示");
            }
        }

        private bool Isvalidate(bool isAdd)
        {
            // Checks stop at the first failure, which shows a message, moves focus and returns
            // false. Example: the name "A" trims to length 1, which is below 2, so nothing after
            // it is checked.
            if (txtAdminName.Text.Trim().Length < 2)
            {
                MessageBox.Show("姓名不能为空，或者长度不能小于2位", "错误提示");
                txtAdminName.Focus();
                return false;
            }
            if (txtLoginId.Text.Trim().Length < 6)
            {
                MessageBox.Show("登陆账号不能为空，或者长度不能小于6位", "错误提示");
                txtLoginId.Focus();
                return false;
            }
            // The password is required only when adding; on edit an empty password box passes.
            if (txtLoginPwd.Text.Trim().Length < 6 && isAdd)
            {
                MessageBox.Show("登陆密码不能为空，或者长度不能小于6位", "错误提示");
                txtLoginPwd.Focus();
                return false;
            }

            // Counts the items shown in lstRoles, not roleList itself.
            if (lstRoles.Items.Count == 0)
            {
                MessageBox.Show("请添加角色！", "错误提示");
                cboAdminRole.Focus();
                return false;
            }
            // Classes are required only when ckbAllClass is unchecked, because a whole-school
            // admin is saved with no class list.
            if (!ckbAllClass.Checked && lstClass.Items.Count < 1)
            {
                MessageBox.Show("至少添加一个部门！", "错误提示");
                btnAddClass.Focus();
                return false;
            }

            return true;
        }

        private void ClearText()
        {
            txtAdminId.Clear();
            txtAdminName.Clear();
            txtLoginId.Clear();
            txtLoginPwd.Clear();
            // After a grid double-click these may be the same list objects as the Roles and
            // AdminClasses of an admin in adminList. Clearing them empties that cached admin too,
            // so its next double-click loads the lists again from the store.
            classList.Clear();
            roleList.Clear();
            // DataSource is dropped before Items.Clear, because a bound ListBox throws if its
            // Items are changed directly.
            lstClass.DataSource = null;
            if (lstClass.Items.Count > 0)
            {
                lstClass.Items.Clear();
            }
            // New list objects, so later adds in the panel do not touch the cleared instances.
            roleList = new List<AdminRoles>();
            classList = new List<AdminClass>();
            lstRoles.DataSource = null;
            if (lstRoles.Items.Count > 0)
            {
                lstRoles.Items.Clear();
            }
        }

        private void dgvAdmin_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvAdmin.CurrentRow == null)
            {
                return;
            }
            // The admin is found in the cache by the value of the grid's ID column (AdminId), not
            // read from the row's bound object.
            SysAdmin admin = adminList.Where(b => b.AdminId == Convert.ToInt32(dgvAdmin.CurrentRow.Cells["ID"].Value)).FirstOrDefault();
            if (admin != null)
            {
                lstRoles.ValueMember = "RoleId";
                lstRoles.DisplayMember = "RoleName";
                lstClass.DisplayMember = "ClassName";
                lstClass.ValueMember = "Classid";
                // Roles are loaded from the store only when the cached admin has none. After that,
                // roleList is the admin's own list, so later adds and removes in the panel change
                // the cached admin directly.
                if (admin.Roles == null || admin.Roles.Count == 0)
                {
                    admin = objAdminManager.GetAdminRoles(admin);
                }
                roleList = admin.Roles;
                BindingList<AdminRoles> bindingList = new BindingList<AdminRoles>(roleList);
                lstRoles.DataSource = bindingList;
                // RoleType above 2 (3 on save) means the admin is limited to listed classes. Any
                // other value is treated as whole school, and the checkbox is ticked.
                if (admin.RoleType > 2)
                {
                    if (admin.AdminClasses == null || admin.AdminClasses.Count == 0)
                    {
                        admin = objAdminManager.GetAdminClass(admin);
                    }
                    classList = admin.AdminClasses;
                    ckbAllClass.Checked = false;
                }
                else
                {
                    classList.Clear();
                    ckbAllClass.Checked = true;
                }
                // Binds classList even in the whole-school case, where it was just cleared, so
                // lstClass shows nothing.
                BindingList<AdminClass> bindingList2 = new BindingList<AdminClass>(classList);
                lstClass.DataSource = bindingList2;

                // Writing the id fires txtAdminId_TextChanged, which turns on edit, delete and
                // reset and turns off add.
                txtAdminId.Text = admin.AdminId.ToString();
                txtAdminName.Text = admin.AdminName;
                txtLoginId.Text = admin.LoginId;
                // The stored value is a hash and is not shown, so the password box is emptied and
                // only a new entry is used for a reset.
                txtLoginPwd.Text = "";
                rdoOpen.Checked = admin.StatusId == 1;
            }
        }

        private void txtAdminId_TextChanged(object sender, EventArgs e)
        {
            // txtAdminId is disabled, so only code changes it: a double-click fills it and
            // ClearText empties it.
            if (string.IsNullOrEmpty(txtAdminId.Text))
            {
                btnAddAdmin.Enabled = true;
                btnEditAdmin.Enabled = false;
                btnDelAdmin.Enabled = false;
                btnResetAdmin.Enabled = false;
            }
            else
            {
                btnAddAdmin.Enabled = false;
                btnEditAdmin.Enabled = true;
                btnDelAdmin.Enabled = true;
                btnResetAdmin.Enabled = true;
            }
        }

        private void lstClass_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (classList != null)
            {
                // Removes every entry whose Classid equals the selected value. Rebinding through a
                // new BindingList is needed because a plain List gives the ListBox no change
                // notice.
                classList.RemoveAll(b => b.Classid == Convert.ToInt32(lstClass.SelectedValue));
                BindingList<AdminClass> bindingList = new BindingList<AdminClass>(classList);
                lstClass.DataSource = bindingList;
            }
            else
            {
                lstClass.DataSource = null;
            }
        }

        private void ckbAllClass_CheckedChanged(object sender, EventArgs e)
        {
            // Only blocks adding classes; classes already in lstClass stay shown, but a save with
            // the box checked sends AdminClasses as null.
            if (ckbAllClass.Checked)
            {
                btnAddClass.Enabled = false;
            }
            else
            {
                btnAddClass.Enabled = true;
            }
        }

        private void btnAddClass_Click(object sender, EventArgs e)
        {
            if (cboClass.SelectedIndex == -1)
            {
                MessageBox.Show("请选择一个部门", "提示");
                cboClass.Focus();
                return;
            }

            // Member names are set again here, since ClearText sets DataSource to null before the
            // next binding.
            lstClass.DisplayMember = "ClassName";
            lstClass.ValueMember = "Classid";
            // classList can be null when a loaded admin had no classes returned; then a new
            // one-item list is made and bound.
            if (classList == null)
            {
                classList = new List<AdminClass>()
                {
                    new AdminClass()
                    {
                        Classid = Convert.ToInt32(cboClass.SelectedValue),
                        ClassName = cboClass.Text
                    }

                };
                BindingList<AdminClass> bindingList = new BindingList<AdminClass>(classList);
                lstClass.DataSource = bindingList;
                return;
            }
            else
            {
                // A class already in the list is skipped without a message, unlike roles, which
                // show one.
                AdminClass adminClass = classList.FirstOrDefault(b => b.Classid == Convert.ToInt32(cboClass.SelectedValue));
                if (adminClass == null)
                {
                    classList.Add(new AdminClass()
                    {
                        Classid = Convert.ToInt32(cboClass.SelectedValue),
                        ClassName = cboClass.Text
                    });
                    BindingList<AdminClass> bindingList = new BindingList<AdminClass>(classList);
                    lstClass.DataSource = bindingList;
                }
            }
        }

        private void btnAddRolse_Click(object sender, EventArgs e)
        {
            if (cboAdminRole.SelectedIndex == -1)
            {
                MessageBox.Show("请选择一个角色", "提示");
                cboRoleList.Focus();
                return;
            }

            lstRoles.ValueMember = "RoleId";
            lstRoles.DisplayMember = "RoleName";
            // roleList can be null when a loaded admin has no roles from GetAdminRoles; then a new
            // one-item list is started.
            if (roleList == null)
            {
                roleList = new List<AdminRoles>()
                {
                    new AdminRoles()
                    {
                        RoleId = Convert.ToInt32(cboAdminRole.SelectedValue),
                        RoleName = cboAdminRole.Text
                    }

                };
                BindingList<AdminRoles> bindingList = new BindingList<AdminRoles>(roleList);
                lstRoles.DataSource = bindingList;
                return;
            }

            // Matched by RoleId only. Example: with role 5 already listed, picking role 5 again
            // adds nothing and shows "角色已经添加！".
            AdminRoles theRole = roleList.FirstOrDefault(b => b.RoleId == Convert.ToInt32(cboAdminRole.SelectedValue));
            if (theRole == null)
            {
                roleList.Add(new AdminRoles()
                {
                    RoleId = Convert.ToInt32(cboAdminRole.SelectedValue),
                    RoleName = cboAdminRole.Text
                });
                BindingList<AdminRoles> bindingList = new BindingList<AdminRoles>(roleList);
                lstRoles.DataSource = bindingList;
                return;
            }
            MessageBox.Show("角色已经添加！", "信息提示");
        }

        private void lstRoles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (roleList != null)
            {
                // Removes the role whose RoleId matches the double-clicked item, then rebinds so
                // lstRoles and the count checked by Isvalidate match roleList.
                roleList.RemoveAll(b => b.RoleId == Convert.ToInt32(lstRoles.SelectedValue));

                BindingList<AdminRoles> bindingList = new BindingList<AdminRoles>(roleList);
                lstRoles.DataSource = bindingList;
            }
        }

        private void btnClearText_Click(object sender, EventArgs e)
        {
            // Resets the admin panel to add mode, because the emptied txtAdminId switches the
            // buttons.
            ClearText();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
