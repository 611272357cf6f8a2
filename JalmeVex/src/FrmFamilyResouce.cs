/*
 * Runs a Windows Forms screen that lists parent-guidance templates for the current admin's class
 * and lets staff add, edit, delete and search them, or pick one and return its text to the caller.
 * The families list is the single in-memory copy behind the grid: load, add, edit, delete and
 * search each change or replace it and then rebind the grid to a fresh BindingList. A grid click
 * fills the editor, and setting the ID box fires txtFamilyResourceId_TextChanged, which toggles
 * buttons and scope radios. SetScope then narrows those choices by the record's scope and the
 * admin's RoleType and RightCode, and setRight applies the add, edit and delete rights last. The
 * bool constructor turns the close button into a copy button and unhooks the ID handler, so the
 * form acts as a picker.
 */
using BLL;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmFamilyResouce : Form
    {
        /// <summary>
        /// Data-layer object used for every load, insert, update, delete and search on this form.
        /// </summary>
        FamilyResourceManager objFamilyResourceManager = new FamilyResourceManager();
        /// <summary>
        /// Backing list for the grid; handlers mutate or replace it and must rebind
        /// dgvFamilyResource afterwards, since changing the list alone does not refresh the grid.
        /// </summary>
        private List<FamilyResource> families = new List<FamilyResource>();
        /// <summary>
        /// Filled only by btnClose_Click in picking mode; a caller reads it after the dialog
        /// returns OK.
        /// </summary>
        public string returnCounselingContent;


        /// <summary>
        /// 无传参
        /// </summary>
        public FrmFamilyResouce()
        {
            InitializeComponent();
            //绑定单类别下拉框
            List<CboListInfo> objCboListInfo = CboInfoManager.GetCboList("家庭指导", "类别");
            // The same category list feeds the editor's category box, so templates are saved with
            // one of these CboListID values.
            cboType.DataSource = objCboListInfo;
            cboType.DisplayMember = "SelectText";
            cboType.ValueMember = "CboListID";

            //查找绑定单类别下拉框
            List<CboListInfo> objCboListInfoFind = new List<CboListInfo>(objCboListInfo);
            // A copy is made before inserting the -1 "all" entry so that entry shows only in the
            // search box, not in the editor's category box.
            objCboListInfoFind.Insert(0, new CboListInfo { SelectText = "-全部-", CboListID = -1 });
            cboFindType.DataSource = objCboListInfoFind;
            cboFindType.DisplayMember = "SelectText";
            cboFindType.ValueMember = "CboListID";

            //绑定教师
            List<TeacherInfo> objTeacherInfo = new TeacherInfoManager().GetAllTeacherInfo(Program.objCurrentAdmin.CurrentClassId, 1);
            // ValueMember and DisplayMember are set before DataSource, so binding uses the
            // intended properties from the start.
            cboTeacher.ValueMember = "TeacherID";
            cboTeacher.DisplayMember = "TeacherName";
            cboTeacher.DataSource = objTeacherInfo;

            // Turned off so only the designer's columns appear, each bound through its
            // DataPropertyName.
            dgvFamilyResource.AutoGenerateColumns = false;
            // 查找的年、月、范围从初始加载的条件开始：当前年月、全部范围
            npdMouthYear.Maximum = DateTime.Now.Year;
            npdMouthYear.Value = DateTime.Now.Year;
            cboMouth.SelectedIndex = DateTime.Now.Month - 1;
            cboCounselingScope.SelectedIndex = 0;
            // Initial load for the admin's current class and the current year and month, with -1
            // as the second argument and an empty search string.
            families = objFamilyResourceManager.GetAllFamilyResource(Program.objCurrentAdmin.CurrentClassId,-1,DateTime.Now.Year,DateTime.Now.Month,"");
            // 将 List<FamilyResource> 转换为 BindingList<FamilyResource>
            BindingList<FamilyResource> bindingList = new BindingList<FamilyResource>(families);

            // 绑定 BindingList 到 DataGridView
            dgvFamilyResource.DataSource = bindingList;
            // 检查当前用户的角色类型。
            // 角色类型大于0，表示当前用户不是系统管理员。
            if (Program.objCurrentAdmin.RoleType != 0) // 当前不是系统管理员
            {
                // 禁用系统父选项，因为普通用户无权访问。
                radSystem.Enabled = false; // 禁用“系统父”选项
            }

            // 检查当前用户的角色类型。
            // 角色类型小于2，表示当前用户不是超级管理员。
            if (Program.objCurrentAdmin.RoleType < 2) // 当前不是超级管理员
            {
                // 禁用学校选项，因为普通用户无权访问。
                radSchool.Enabled = false; // 禁用“学校”选项
            }
            // Runs after the role checks, so for RoleType 2 and above the add, edit and delete
            // buttons also follow RightCode.
            setRight(Program.objCurrentAdmin);

        }



        /// <summary>
        /// 设置目标里面（用于管理员更改）
        /// </summary>
        /// <param name="sysAdmin"></param>
        private void setRight(SysAdmin sysAdmin)
        {
            // RoleType 0 and 1 keep every button as it is; only RoleType 2 and above is filtered
            // by right codes.
            if (sysAdmin.RoleType < 2)
            {
                return;
            }
            else
            {
                if (!sysAdmin.RightCode.Contains("FamilyResourceAdd")) btnAdd.Enabled = false;
                if (!sysAdmin.RightCode.Contains("FamilyLinkEdit")) btnEdit.Enabled = false;
                if (!sysAdmin.RightCode.Contains("FamilyLinkDel")) btnDel.Enabled = false;
            }
           
        }
        /// <summary>
        /// 带有参数r，用于选择信息的
        /// </summary>
        /// <param name="r"></param>
        public FrmFamilyResouce(bool r) : this()
        {
            // btnClose_Click compares this caption with the designer's original text to tell the
            // picker mode apart.
            btnClose.Text = "复制模版"; // 设置按钮文本
            // The editing buttons are turned off for good here, because the TextChanged handler
            // that would re-enable them is unhooked below.
            btnAdd.Enabled = false; // 禁用添加按钮
            btnEdit.Enabled = false; // 禁用编辑按钮
            btnDel.Enabled = false; // 禁用删除按钮
            btnClear.Enabled = false; // 禁用清空按钮
            // Without this, clicking a row would set the ID box and turn Edit and Delete back on.
            txtFamilyResourceId.TextChanged -= txtFamilyResourceId_TextChanged; // 解绑文本框内容更改事件
        }

        private void btnAdd_Click(object sender, EventArgs e) // 添加按钮点击事件处理方法
        {
            // IsVerify shows its own message and focuses the empty box, so nothing more is needed
            // on failure.
            if (!IsVerify()) // 检查输入验证是否通过
            {
                return; // 如果验证不通过，则返回
            }
            FamilyResource objNewFamilyResource = new FamilyResource // 创建新的家长支持资源对象
            {
                CounselingClass = Convert.ToInt32(cboType.SelectedValue), // 设置辅导课程类别
                CounselingScope = GetCounselingScope(), // 设置辅导课程范围
                CounselingTitle = txtCounselingTitle.Text, // 设置辅导课程标题
                CounselingContent = txtCounselingContent.Text, // 设置辅导课程内容
                ClassId = Program.objCurrentAdmin.CurrentClassId, // 设置班级ID
                TeacherId = Convert.ToInt32(cboTeacher.SelectedValue), // 设置教师ID
                CreatDate = DateTime.Now, // 设置创建日期为当前时间
                UserCount = 0 // 初始化用户计数为0
            };
            // A result of 0 or less is reported to the user as a duplicate entry.
            if (objFamilyResourceManager.InsertFamilyResource(objNewFamilyResource) > 0) // 如果插入新资源成功
            {
                MessageBox.Show("添加家长指导模版成功！", "信息提示"); // 显示成功提示信息
                // The new record goes to the front of the local list, so it shows first after
                // rebinding without another database load.
                families.Insert(0, objNewFamilyResource); // 在数据集合开头插入新资源

                // 将 List<FamilyResource> 转换为 BindingList<FamilyResource>
                BindingList<FamilyResource> bindingList = new BindingList<FamilyResource>(families);

                dgvFamilyResource.DataSource = bindingList; // 重新绑定数据源
                // Clearing the ID box fires the TextChanged handler, which turns Add back on and
                // Edit and Delete off.
                ClearText(); // 清空文本输入框
            }
            else
            {
                MessageBox.Show("你要添加家长指导模版库内容，已经存在，不能重复添加！", "信息提示"); // 显示重复添加提示信息
            }
        }

        /// <summary>
        /// Maps the checked radio to the stored scope code: system 0, school 1, class 2, and self 3
        /// as the fallback.
        /// </summary>
        private int GetCounselingScope() // 获取辅导课程范围方法
        {
            if (radSystem.Checked) // 如果是系统级范围
            {
                return 0; // 返回0表示系统级范围
            }
            else if (radSchool.Checked) // 如果是学校级范围
            {
                return 1; // 返回1表示学校级范围
            }
            else if (radClass.Checked) // 如果是班级级范围
            {
                return 2; // 返回2表示班级级范围
            }
            else // 如果都不是上述范围
            {
                // radSelf has no explicit check; any state where none of the other three is
                // checked yields 3.
                return 3; // 返回3表示其他范围
            }
        }

        /// <summary>
        /// Inverse of GetCounselingScope; any value other than 0, 1 or 2 selects radSelf, so a
        /// stored 3 round-trips to 3.
        /// </summary>
        private void SetCounselingScope(int i) // 设置辅导课程范围方法
        {
            if (i == 0) // 如果值为0表示系统级范围
            {
                radSystem.Checked = true; // 选择系统级范围单选按钮
            }
            else if (i == 1) // 如果值为1表示学校级范围
            {
                radSchool.Checked = true; // 选择学校级范围单选按钮
            }
            else if (i == 2) // 如果值为2表示班级级范围
            {
                radClass.Checked = true; // 选择班级级范围单选按钮
            }
            else // 如果都不是上述范围
            {
                radSelf.Checked = true; // 选择其他范围单选按钮
            }
        }

        private void ClearText() // 清空文本输入框方法
        {
            // This fires txtFamilyResourceId_TextChanged with empty text, resetting the buttons to
            // add mode.
            txtFamilyResourceId.Clear(); // 清空家长指导模版库ID文本框
            txtCounselingTitle.Clear(); // 清空关键字文本框
            txtCounselingContent.Clear(); // 清空内容文本框
        }

        private bool IsVerify() // 验证输入方法
        {
            // Trimming is used only for the check; the saved title and content keep their spaces.
            if (string.IsNullOrEmpty(txtCounselingTitle.Text.Trim())) // 如果关键字为空
            {
                MessageBox.Show("关键字不能为空！", "信息提示"); // 显示提示信息
                txtCounselingTitle.Focus(); // 文本框获取焦点
                return false; // 返回false表示验证不通过
            }
            // Title is checked first, so when both are blank only the title message appears.
            if (string.IsNullOrEmpty(txtCounselingContent.Text.Trim())) // 如果内容为空
            {
                MessageBox.Show("内容不能为空！", "信息提示"); // 显示提示信息
                txtCounselingContent.Focus(); // 文本框获取焦点
                return false; // 返回false表示验证不通过
            }
            return true; // 验证通过返回true
        }

        private void dgvFamilyResource_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid can have no current row, such as when the list is empty.
            if (dgvFamilyResource.CurrentRow == null)
            {
                return;
            }
            // Reads the ID through the column named FamilyResourceId in the designer.
            int familyResourceId = Convert.ToInt32(dgvFamilyResource.CurrentRow.Cells["FamilyResourceId"].Value);
            FamilyResource objFamilyResource;

            // 检查familyResourceId是否等于0
            if (familyResourceId == 0)
            {
                // 重新获取所有FamilyResource并获取第一个
                families = objFamilyResourceManager.GetAllFamilyResource(Program.objCurrentAdmin.CurrentClassId,-1,DateTime.Now.Year,DateTime.Now.Month,"");
                // 将 List<FamilyResource> 转换为 BindingList<FamilyResource>
                BindingList<FamilyResource> bindingList = new BindingList<FamilyResource>(families);
                // 绑定 BindingList 到 DataGridView
                dgvFamilyResource.DataSource = bindingList;
                // An ID of 0 makes the list reload from the data layer; the record with the
                // largest ID is then shown as the newest.
                objFamilyResource = families.OrderByDescending(b => b.FamilyResourceId).First();
            }
            else
            {
                // 根据familyResourceId获取对应的FamilyResource对象
                objFamilyResource = families.FirstOrDefault(b => b.FamilyResourceId == familyResourceId);
            }

            if (objFamilyResource != null)
            {
                // Setting the ID first fires the TextChanged handler, which enables Edit and
                // Delete; SetScope below runs later so its restrictions take effect over that.
                txtFamilyResourceId.Text = objFamilyResource.FamilyResourceId.ToString();
                txtCounselingTitle.Text = objFamilyResource.CounselingTitle;
                txtCounselingContent.Text = objFamilyResource.CounselingContent;
                SetCounselingScope(objFamilyResource.CounselingScope);
                cboType.SelectedValue = objFamilyResource.CounselingClass;
                cboTeacher.SelectedValue = objFamilyResource.TeacherId;
                // Must stay last in this block, because it can disable buttons that the earlier ID
                // change just enabled.
                SetScope(objFamilyResource.CounselingScope, Program.objCurrentAdmin);
            }


        }
        //设置单选项的可见性。
        private void SetScope(int CounselingScope, SysAdmin sysAdmin)
        {
            // Everything starts disabled; the branches below enable only what the admin may choose
            // for this record.
            radSelf.Enabled = false; // 禁用“父”选项
            radClass.Enabled = false; // 禁用“班级”选项
            radSchool.Enabled = false; // 禁用“学校”选项
            radSystem.Enabled = false; // 禁用“系统”选项
            //当权限是小于2（非超管） 或者 权限包含选择系统的权限
            if (sysAdmin.RoleType < 2 || sysAdmin.RightCode.Contains("FamilyScopeSystem"))
            {
                radSelf.Enabled = true; // 启用“父”选项
                radClass.Enabled = true; // 启用“班级”选项
                radSchool.Enabled = true; // 启用“学校”选项
                radSystem.Enabled = true; // 启用“系统”选项
                return;
            }
            else
            {
                //包含选择学校的权限
                // 检查当前用户是否包含“选择学校服务范围”的权限
                if (sysAdmin.RightCode.Contains("FamilyScopeSchool"))
                {
                    // 如果服务范围大于0
                    if (CounselingScope > 0)
                    {
                        radSelf.Enabled = true; // 启用“父选项”选项
                        radClass.Enabled = true; // 启用“班级选项”选项
                        radSchool.Enabled = true; // 启用“学校选项”选项
                    }
                    else
                    {
                        // 禁用添加、编辑和删除按钮
                        btnAdd.Enabled = false; // 禁用添加按钮
                        btnEdit.Enabled = false; // 禁用编辑按钮
                        btnDel.Enabled = false; // 禁用删除按钮
                    }
                    return;
                }
                else
                {
                    //判断只有班级的权限
                    if (sysAdmin.RightCode.Contains("FamilyScopeClass"))// 当前只选班级服务
                    {
                        // 如果服务范围大于1
                        if (CounselingScope > 1)
                        {
                            radSelf.Enabled = true; // 启用“父选项”选项
                            radClass.Enabled = true; // 启用“班级选项”选项
                        }
                        else
                        {
                            // 禁用添加、编辑和删除按钮
                            btnAdd.Enabled = false; // 禁用添加按钮
                            btnEdit.Enabled = false; // 禁用编辑按钮
                            btnDel.Enabled = false; // 禁用删除按钮
                        }
                    }
                }
            }
            // Reached only by admins with no school scope right; it then applies the add, edit and
            // delete rights. With no scope right at all, every radio stays disabled.
            setRight(Program.objCurrentAdmin);
        }




        private void txtFamilyResourceId_TextChanged(object sender, EventArgs e)    //： 这个事件方法在家庭资源ID文本框的文本发生变化时被调用。
        {
            // An empty ID means a new record is being entered; a filled one means an existing
            // record is loaded.
            if (string.IsNullOrEmpty(txtFamilyResourceId.Text))//如果家庭资源ID为空：启用“添加”按钮，禁用“删除”和“编辑”按钮
            {
                btnAdd.Enabled = true;//在文本框没有文本时（通常是添加新资源时），启用“添加”按钮，禁用“删除”和“编辑”按钮。
                btnDel.Enabled = false;
                btnEdit.Enabled = false;
            }
            else//如果家庭资源ID不为空：禁用“添加”按钮，启用“删除”和“编辑”按钮
                                //在文本框有文本时（通常是编辑现有资源时），禁用“添加”按钮，启用“删除”和“编辑”按钮。
            {
                btnAdd.Enabled = false;
                btnDel.Enabled = true;
                btnEdit.Enabled = true;
            }
            // These three checks are not exclusive: the last one that matches wins, so an admin
            // holding both the system and class codes ends with only self and class enabled.
            if (Program.objCurrentAdmin.RightCode.Contains("FamilyScopeSystem"))  // 检查当前管理员是否具有“启用家庭资源系统范围”的权限，如果具有：启用“自己”、“班级”、“学校”、“系统”范围选择
            {
                radSelf.Enabled = true;//在当前管理员具有系统级权限时
                radClass.Enabled = true;
                radSchool.Enabled = true;
                radSystem.Enabled = true;
            }
            if (Program.objCurrentAdmin.RightCode.Contains("FamilyScopeSchool"))  //检查当前管理员是否有权限在学校级别操作。如果是，启用相关的UI选项
            {
                radSelf.Enabled = true;
                radClass.Enabled = true;
                radSchool.Enabled = true;
                radSystem.Enabled = false;
            }
            if (Program.objCurrentAdmin.RightCode.Contains("FamilyScopeClass"))//检查当前管理员是否有权限在班级级别操作。如果是，启用相关的UI选项
            {
                radSelf.Enabled = true;
                radClass.Enabled = true;
                radSchool.Enabled = false;
                radSystem.Enabled = false;
            }
            // Applied last so the add, edit and delete rights of RoleType 2 and above override the
            // toggling above.
            setRight(Program.objCurrentAdmin);//setRight(Program.objCurrentAdmin)： 最后调用setRight方法，进一步根据当前管理员的权限信息设置UI组件的启用状态。
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearText();
        }

        /// <summary>
        /// 修改窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!IsVerify())
            {
                return;
            }
            // The record is found in the local list and changed in place, so the grid shows the
            // new values once it is rebound.
            FamilyResource objFamilyResource = families.FirstOrDefault(b => b.FamilyResourceId == Convert.ToInt32(txtFamilyResourceId.Text));
            // The saved date becomes the edit time, so the date column shows the last change
            // rather than the first creation.
            var oldCreatDate = objFamilyResource.CreatDate;
            var oldCounselingClass = objFamilyResource.CounselingClass;
            var oldCounselingScope = objFamilyResource.CounselingScope;
            var oldCounselingTitle = objFamilyResource.CounselingTitle;
            var oldCounselingContent = objFamilyResource.CounselingContent;
            objFamilyResource.CreatDate = DateTime.Now;
            objFamilyResource.CounselingClass = Convert.ToInt32(cboType.SelectedValue);
            // Teacher and class are kept as loaded; only category, scope, title, content and date
            // are taken from the editor.
            objFamilyResource.CounselingScope = GetCounselingScope();
            objFamilyResource.CounselingTitle = txtCounselingTitle.Text;
            objFamilyResource.CounselingContent = txtCounselingContent.Text;
            if (objFamilyResourceManager.UpdateFamilyResourceById(objFamilyResource) > 0)
            {
                MessageBox.Show("修改家长指导模版成功！", "信息提示");
                // 将 List<FamilyResource> 转换为 BindingList<FamilyResource>
                BindingList<FamilyResource> bindingList = new BindingList<FamilyResource>(families);

                dgvFamilyResource.DataSource = bindingList;
                ClearText();
            }
            else
            {
                objFamilyResource.CreatDate = oldCreatDate;
                objFamilyResource.CounselingClass = oldCounselingClass;
                objFamilyResource.CounselingScope = oldCounselingScope;
                objFamilyResource.CounselingTitle = oldCounselingTitle;
                objFamilyResource.CounselingContent = oldCounselingContent;
                MessageBox.Show("修改家长指导模版失败！", "信息提示");
            }
        }


        /// <summary>
        /// 删除窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms with OK.
            if (MessageBox.Show("确认删除当前家长指导模版吗？", "删除询问！", MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    // An empty or non-numeric ID box throws FormatException here, which the
                    // general catch below reports.
                    int deleteCount = Convert.ToInt32(txtFamilyResourceId.Text);
                    // Only exactly one deleted row counts as success; any other count leaves the
                    // list and editor unchanged.
                    if (objFamilyResourceManager.DeleteFamilyResource(deleteCount) == 1)
                    {
                        // Removes every local entry with that ID so the grid matches the database
                        // after rebinding.
                        families.RemoveAll(b => b.FamilyResourceId == Convert.ToInt32(txtFamilyResourceId.Text));
                        BindingList<FamilyResource> bindingList = new BindingList<FamilyResource>(families);
                        dgvFamilyResource.DataSource = bindingList;
                        ClearText();
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // 547 is SQL Server's constraint-conflict error, raised here when other data
                    // still references this template.
                    if (ex.Number == 547)
                    {
                        MessageBox.Show("不能当前资源，当前资源已被使用！", "错误提示");
                    }
                    else
                    {
                        MessageBox.Show("册除家长指导模版发生错误!" + ex.Message, "错误提示");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("册除家长指导模版发生错误!" + ex.Message, "错误提示");
                }
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // An empty search box is rejected, so clearing the filter does not bring the full list
            // back from here.
            if (string.IsNullOrEmpty(txtFind.Text))
            {
                MessageBox.Show("请输入查找的内容！", "错误提示");
                return;
            }
            // 选了范围时查找教师框中教师可见的该范围模版（不分年月），否则查找部门所选年月的模版
            int findType = Convert.ToInt32(cboFindType.SelectedValue);
            if (cboCounselingScope.SelectedIndex > 0)
            {
                families = objFamilyResourceManager.GetAllFamilyResource(findType, cboCounselingScope.SelectedIndex - 1, txtFind.Text, Program.objCurrentAdmin.SchoolId, Program.objCurrentAdmin.CurrentClassId, Convert.ToInt32(cboTeacher.SelectedValue));
            }
            else
            {
                families = objFamilyResourceManager.GetAllFamilyResource(Program.objCurrentAdmin.CurrentClassId, findType, (int)npdMouthYear.Value, cboMouth.SelectedIndex + 1, txtFind.Text);
            }
            // 将 List<FamilyResource> 转换为 BindingList<FamilyResource>
            BindingList<FamilyResource> bindingList = new BindingList<FamilyResource>(families);
            dgvFamilyResource.DataSource = bindingList;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The designer's original caption means normal mode; any other caption means the bool
            // constructor set picker mode.
            if (btnClose.Text == "关闭窗口")
            {
                Close();
            }
            else
            {
                // Blocks returning when no template has been loaded into the editor, or its
                // content box is empty.
                if (string.IsNullOrEmpty(txtCounselingContent.Text))
                {
                    MessageBox.Show("没有要复制家庭指导模版内容！", "错误提示");
                    return;
                }
                returnCounselingContent = txtCounselingContent.Text;
                // On a form shown with ShowDialog, setting DialogResult closes it, and the caller
                // then reads returnCounselingContent.
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
