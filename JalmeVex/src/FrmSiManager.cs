/*
 * Drives a two-pane admin form for plans submitted by therapists and the categorised library they
 * are approved into. The right pane lists submitted plans filtered by the radio buttons; clicking
 * one fills the edit fields, and btnAdd writes them into the library and marks the plan in siList.
 * The left pane lists library entries for the category in cboSiType, cached in list, with add,
 * edit and delete. The handlers share list and siList with the grids: after each change the code
 * mutates the list and rebinds a new BindingList. Button enabling runs in two steps, selection
 * state first and then setRight, which disables whatever the current admin lacks rights for.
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
    public partial class FrmSiManager : Form
    {
        /// <summary>
        /// Supplies the category list that both combo boxes bind to.
        /// </summary>
        private ResourceTypeManager objResourceTypeManager = new ResourceTypeManager();

        /// <summary>
        /// Library operations: loading by category, inserting approved plans, deleting entries.
        /// </summary>
        private TeachingResourceManager objTeachingResourceManager = new TeachingResourceManager();

        /// <summary>
        /// Loads and deletes therapist-submitted plans.
        /// </summary>
        private SiResourceManager objSiTeachingResource = new SiResourceManager();

        /// <summary>
        /// Library entries for the category selected in cboSiType; the source of
        /// dgvTeachingResource, reloaded on category change and edited in place by the add and
        /// delete handlers.
        /// </summary>
        List<TeachingResource> list = new List<TeachingResource>();

        /// <summary>
        /// Submitted plans under the current radio filter; the source of dgvSiResource.
        /// </summary>
        List<SiTeachingResource> siList = new List<SiTeachingResource>();
        public FrmSiManager()
        {
            InitializeComponent();
            dgvTeachingResource.AutoGenerateColumns = false;
            dgvSiResource.AutoGenerateColumns = false;
            cboSiType.DisplayMember = "NodeName";
            cboSiType.ValueMember = "NodeId";
            List<ResourceType> resourceTypes = objResourceTypeManager.GetAllResourceType(80108);
            cboSiType.DataSource = resourceTypes;

            cboAddType.DisplayMember = "NodeName";
            cboAddType.ValueMember = "NodeId";
            // Both combos are bound to the same list object, so under the form's shared
            // BindingContext they use one CurrencyManager and stay on the same position.
            cboAddType.DataSource = resourceTypes;
            
                // Filter 0 matches radNew, which the designer leaves checked, so the first list
                // agrees with the radio buttons.
                siList = objSiTeachingResource.GetAllSiTeachingResource(-1,0);
            
            BindingList<SiTeachingResource> bindingList = new BindingList<SiTeachingResource>(siList);
            dgvSiResource.DataSource = bindingList;
            // Runs last so it can disable buttons that the steps above left enabled.
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// Admins with RoleType below 2 return at once and keep whatever enabling the caller set;
        /// for the others, each button whose right code is missing from RightCode is disabled.
        /// Callers set selection-based enabling first, because this method only disables.
        /// </summary>
        private void setRight(SysAdmin sysAdmin)
        {
            if (sysAdmin.RoleType < 2)
            {
                return;
            }
            if (!sysAdmin.RightCode.Contains("SiResourceAdd"))
            {
                btnAdd.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("SiResourceDel"))
            {
                btndel.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("TeachingResourceDel"))
            {
                btnDelResource.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("TeachingResourceAdd"))
            {
                btnAddResource.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("TeachingResourceEdit"))
            {
                btnEditResource.Enabled = false;
            }
        }

        /// <summary>
        /// 语音理解方案表添加行选中事件 选择行更新SiResourceId为选中的SiResourceId
        /// 更新编码为所选类别的值 更新rtb的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSiResource_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSiResource.CurrentRow == null)
            {
                return;
            }
            // Writing the id fires txtSiResourceId_TextChanged, which enables the approve and
            // delete buttons for this plan.
            txtSiResourceId.Text = dgvSiResource.CurrentRow.Cells["SiResourceId"].Value.ToString();
            txtResourceKey.Text = dgvSiResource.CurrentRow.Cells["SiResourceKey"].Value.ToString();
            // Builds the library text from the plan, e.g. method "A" and considerations "B" give
            // "【训练方式】\nA\n【注意事项】\nB"; the considerations section is left out when that cell is
            // empty.
            string content = "【训练方式】\n"+dgvSiResource.CurrentRow.Cells["TrainingMethods"].Value.ToString();
            if (dgvSiResource.CurrentRow.Cells["Considerations"].Value.ToString() != string.Empty)
            {
                content = content + "\n【注意事项】\n" + dgvSiResource.CurrentRow.Cells["Considerations"].Value.ToString();
            }
            rtxResourceContent.Text = content;
            // Pre-fills the code with the three characters from index 1 of the category name, so
            // the name must be at least four characters long; btnAdd then needs six characters, so
            // the user must complete the code.
            txtResourceEncoding.Text = cboAddType.Text.Substring(1, 3);

        }

        /// <summary>
        /// 添加调动添加语音理解方案方法 添加成功后更新两个datagridView
        /// 被删除的选项从对应slist中删除（主要给删除行选用） 要被添加的插入对应list 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Checks run in on-screen order and stop at the first failure, putting the focus on
            // the field at fault.
            if (txtResourceEncoding.Text.Trim().Length != 6)
            {
                MessageBox.Show("编码长度为6位，请重新编码", "信息提示");
                txtResourceEncoding.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtResourceKey.Text.Trim()))
            {
                MessageBox.Show("名称不能为空", "信息提示");
                txtResourceKey.Focus();
                return;
            }
            if (string.IsNullOrEmpty(rtxResourceContent.Text.Trim()))
            {
                MessageBox.Show("方案内容不能为空", "信息提示");
                rtxResourceContent.Focus();
                return;
            }
            
                TeachingResource tr = new TeachingResource()
                {
                    NodeId = Convert.ToInt32(cboAddType.SelectedValue),
                    ResourceEncoding = txtResourceEncoding.Text.Trim(),
                    ResourceKey = txtResourceKey.Text.Trim(),
                    ResourceContent = rtxResourceContent.Text.Trim()
                };
               // A return of -1 from the insert is reported as a duplicate code or name, and
               // nothing is changed locally; the submitted plan's id is passed along with the
               // entry.
               if( objTeachingResourceManager.InsertTeachingResource(tr,
                    Program.objCurrentAdmin.AdminName,
                    Convert.ToInt32(txtSiResourceId.Text))==-1)
                {
                    MessageBox.Show("编码或方案名称重复，请重新编码或写方案名称", "信息提示");
                    return;
                }
                MessageBox.Show("方案添加成功", "信息提示");

                // Adds the entry to the cached library list and rebinds, because the grid does not
                // observe changes to a plain List.
                list.Add(tr);
                BindingList<TeachingResource> binding = new BindingList<TeachingResource>(list);
                dgvTeachingResource.DataSource = binding;
                // Updates the matching submitted plan in memory with the reviewer, time and
                // ResourceType 1, so the right grid shows the approval without a reload.
                // A later filter may have left the plan out of siList.
                SiTeachingResource si = siList.FirstOrDefault(b => b.SiResourceId == Convert.ToInt32(txtSiResourceId.Text));
                if (si != null)
                {
                    si.AddName = Program.objCurrentAdmin.AdminName;
                    si.AddDate = System.DateTime.Now;
                    si.ResourceType = 1;
                }

                BindingList<SiTeachingResource> nbindingList = new BindingList<SiTeachingResource>(siList);
                dgvSiResource.DataSource = nbindingList;
                // Clearing txtSiResourceId fires its TextChanged handler, which disables approve
                // and delete until another plan is clicked.
                ClearAllText();

               
            
        }

        /// <summary>
        /// 语音方案删除方法，删除成功后更新dgv和全局参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btndel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认删除当前方案吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                int num = objSiTeachingResource.DeleteSiTeachingResource(Convert.ToInt32(txtSiResourceId.Text));
                if (num > 0)
                {
                    MessageBox.Show("删除方案成功", "信息提示");
                    // Removal matches on the id still in the text box, so ClearAllText must run
                    // after it.
                    siList.RemoveAll(b => b.SiResourceId == Convert.ToInt32(txtSiResourceId.Text));
                    BindingList<SiTeachingResource> nbindingList = new BindingList<SiTeachingResource>(siList);
                    dgvSiResource.DataSource = nbindingList;
                    ClearAllText();
                }

            }
        }

        /// <summary>
        /// 选择新增 已添加 全部改变重新加载方案信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radNew_CheckedChanged(object sender, EventArgs e)
        {
            // Maps the radio buttons to the filter passed to GetAllSiTeachingResource: radNew
            // gives 0, radAdd 1, radAll 2. All three radios share this handler.
            int num = 0;
            if (radAdd.Checked)
            {
                num = 1;
            }
            else if (radAll.Checked)
            {
                num = 2;
            }

            siList = objSiTeachingResource.GetAllSiTeachingResource(-1, num);
            BindingList<SiTeachingResource> bindingList = new BindingList<SiTeachingResource>(siList);
            dgvSiResource.DataSource = bindingList;

        }

        /// <summary>
        /// 添加数据成功后清除文本内容
        /// </summary>
        private void ClearAllText()
        {
            this.txtSiResourceId.Clear();
            this.txtResourceEncoding.Clear();
            this.txtResourceKey.Clear();
            this.rtxResourceContent.Clear();
        }

        /// <summary>
        /// 当选中的SiResourceId改变是改变按钮可用性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSiResourceId_TextChanged(object sender, EventArgs e)
        {
            // Enables approve and delete only while a plan id is present, then lets setRight
            // remove the ones the admin has no right to.
            if (string.IsNullOrEmpty(txtSiResourceId.Text))
            {
                btndel.Enabled = false;
                btnAdd.Enabled = false;
            }
            else
            {
                btndel.Enabled = true;
                btnAdd.Enabled = true;
            }
            setRight(Program.objCurrentAdmin);
        }

     

        private void cboSiType_SelectedIndexChanged(object sender, EventArgs e)
        {
           // Both cboSiType and cboAddType raise this handler, and it always reloads using
           // cboSiType's value.
           list=objTeachingResourceManager.
                GetAllTeachingResource(Convert.ToInt32(cboSiType.SelectedValue));
            BindingList<TeachingResource> bindingList = new BindingList<TeachingResource>(list);
            dgvTeachingResource.DataSource = bindingList;
        }

        /// <summary>
        /// 当TxtResourceId改变是改变删除按钮可用性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtResourceId_TextChanged(object sender, EventArgs e)
        {
            // Same two-step enabling as for plan selection, applied to edit and delete of library
            // entries.
            if (string.IsNullOrEmpty(txtResourceId.Text))
            {
                btnDelResource.Enabled = false;
                btnEditResource.Enabled = false;
            }
            else
            {
                btnDelResource.Enabled = true;
                btnEditResource.Enabled = true;
            }
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// 方案内容被选中时更新RTB文本内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTeachingResource_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvTeachingResource.CurrentRow == null)
            {
                return;
            }
            // Only entries whose lock column reads "否" can be selected for edit or delete; for
            // locked rows the id is cleared, which disables both buttons, while their content is
            // still shown.
            if (dgvTeachingResource.CurrentRow.Cells["ResourceLockName"].Value.ToString() == "否")
            {
                txtResourceId.Text = dgvTeachingResource.CurrentRow.Cells["ResourceId"].Value.ToString();
            }
            else
            {
                txtResourceId.Clear();
            }
            rtxTeachingResource.Text = dgvTeachingResource.CurrentRow.Cells["ResourceContent"].Value.ToString();
        }

        /// <summary>
        /// 方案删除方法 从list中删除并重新绑定 清空rtb和txtResourceId文本内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelResource_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认删除当前方案吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                int num = objTeachingResourceManager.DeleteTeachingResource(Convert.ToInt32(txtResourceId.Text));
                if (num > 0)
                {
                    MessageBox.Show("删除方案成功", "信息提示");
                    // Matches on txtResourceId before it is cleared; clearing it afterwards
                    // disables edit and delete.
                    list.RemoveAll(b => b.ResourceId == Convert.ToInt32(txtResourceId.Text));
                    BindingList<TeachingResource> bindingList = new BindingList<TeachingResource>(list);
                    dgvTeachingResource.DataSource = bindingList;
                    rtxTeachingResource.Clear();
                    txtResourceId.Clear();
                }

            }
        }

        /// <summary>
        /// 添加方案调用FrmSiAdd页面 根据情况更新cboSiType.SelectedValue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddResource_Click(object sender, EventArgs e)
        {
            FrmSiAdd frmSiAdd = new FrmSiAdd();
            if (frmSiAdd.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("方案添加成功", "信息提示");
                // Selecting the new entry's category reloads the grid through
                // cboSiType_SelectedIndexChanged; if that category is already shown, the index
                // does not change and the grid is reloaded here.
                if (Convert.ToInt32(cboSiType.SelectedValue) == frmSiAdd.returnModel.NodeId)
                {
                    cboSiType_SelectedIndexChanged(cboSiType, EventArgs.Empty);
                }
                cboSiType.SelectedValue = frmSiAdd.returnModel.NodeId;
            }
        }
        /// <summary>
        /// 修改方案调用FrmSiAdd页面 根据情况更新对应list的某一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditResource_Click(object sender, EventArgs e)
        {
            // Looks the entry up in the cached list by the selected id; if no entry matches,
            // nothing happens.
            TeachingResource teach = list.FirstOrDefault(b => b.ResourceId == Convert.ToInt32(txtResourceId.Text));
            if (teach != null)
            {
                FrmSiAdd frmSiAdd = new FrmSiAdd(teach);
                if (frmSiAdd.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show("方案修改成功", "信息提示");
                    teach = frmSiAdd.returnModel;
                    BindingList<TeachingResource> bindingList = new BindingList<TeachingResource>(list);
                    dgvTeachingResource.DataSource = bindingList;
                }
            }
        }
    }
}
