/*
 * Dialog that adds a sensory-integration library entry, or edits the one passed in. The category
 * list is the same one FrmSiManager shows. Save runs FrmSiManager's checks (a code of six
 * characters, a name, the content), writes the entry and closes with OK; returnModel then holds
 * the entry, and in edit mode it is the caller's own object, changed in place.
 */
using BLL;
using Models;
using System;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmSiAdd : Form
    {
        private TeachingResourceManager objTeachingResourceManager = new TeachingResourceManager();
        /// <summary>
        /// 保存后的方案，调用者读取它的NodeId
        /// </summary>
        public TeachingResource returnModel;

        /// <summary>
        /// 添加方案
        /// </summary>
        public FrmSiAdd()
        {
            InitializeComponent();
            cboSiType.DisplayMember = "NodeName";
            cboSiType.ValueMember = "NodeId";
            cboSiType.DataSource = new ResourceTypeManager().GetAllResourceType(80108);
        }

        /// <summary>
        /// 修改方案
        /// </summary>
        public FrmSiAdd(TeachingResource teach) : this()
        {
            returnModel = teach;
            cboSiType.SelectedValue = teach.NodeId;
            txtResourceEncoding.Text = teach.ResourceEncoding;
            txtResourceKey.Text = teach.ResourceKey;
            rtxResourceContent.Text = teach.ResourceContent;
            this.Text = "修改感统训练方案";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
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
            TeachingResource tr = new TeachingResource
            {
                NodeId = Convert.ToInt32(cboSiType.SelectedValue),
                NodeName = cboSiType.Text,
                ResourceEncoding = txtResourceEncoding.Text.Trim(),
                ResourceKey = txtResourceKey.Text.Trim(),
                ResourceContent = rtxResourceContent.Text.Trim()
            };
            // 添加返回-1、修改返回0都表示编码或名称与其他方案重复
            int result;
            if (returnModel == null)
            {
                result = objTeachingResourceManager.InsertTeachingResource(tr);
            }
            else
            {
                tr.ResourceId = returnModel.ResourceId;
                result = objTeachingResourceManager.UpdateTeachingResourceById(tr);
            }
            if (result < 1)
            {
                MessageBox.Show("编码或方案名称重复，请重新编码或写方案名称", "信息提示");
                return;
            }
            if (returnModel == null)
            {
                returnModel = tr;
            }
            else
            {
                returnModel.NodeId = tr.NodeId;
                returnModel.NodeName = tr.NodeName;
                returnModel.ResourceEncoding = tr.ResourceEncoding;
                returnModel.ResourceKey = tr.ResourceKey;
                returnModel.ResourceContent = tr.ResourceContent;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
