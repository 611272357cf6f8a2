/*
 * Lets the user pick one development goal, either by browsing a category tree or by text search,
 * and hands it back through returnTargetLibrary when the dialog closes with OK. The constructor
 * fills the system combo box with categories filtered by the current admin's ScPermission bitmask.
 * The Show button loads the selected system's category types into the tree. Clicking a leaf node
 * or running a text search replaces both targetLibraries and the grid source with the same list,
 * so a later double-click can resolve the clicked row back to its object.
 */
using BLL;
using Common;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmGoalList : Form
    {
        public FrmGoalList()
        {
            InitializeComponent();
            // The category list is filtered by permission before binding, and ValueMember makes
            // SelectedValue yield CboListID, which btnFind_Click converts to int.
            cboSystem.DataSource = GetSchoolSystem(BLL.CboInfoManager.GetCboList("目标库管理", "目标分类"));
            cboSystem.DisplayMember = "SelectText";
            cboSystem.ValueMember = "CboListID";
            dgvTarget.AutoGenerateColumns = false;
        }

        TargetLibraryTypeManager ObjTargetLibraryTypeManager = new TargetLibraryTypeManager();

        TargetLibraryManager objLibraryManager = new TargetLibraryManager();

        /// <summary>
        /// Holds the list currently bound to the grid; both loaders replace it together with the
        /// grid source so the double-click lookup matches what is shown.
        /// </summary>
        List<TargetLibrary> targetLibraries = new List<TargetLibrary>();

        /// <summary>
        /// 根据权限加载体系
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private List<CboListInfo> GetSchoolSystem(List<CboListInfo> list)
        {
            // Each of bits 0 to 9 of ScPermission gates one category ID, and a clear bit removes
            // that ID; the list is changed in place and returned. For example, ScPermission 5
            // (binary 101) keeps the IDs for bits 0 and 2 and removes those for bit 1 and bits 3
            // to 9.
            int permission = Program.objCurrentAdmin.ScPermission;
            if (!GetBit(permission, 0))
            {
                list.RemoveAll(b => b.CboListID == 60107);
            }
            if (!GetBit(permission, 1))
            {
                list.RemoveAll(b => b.CboListID == 60103);
            }
            if (!GetBit(permission, 2))
            {
                list.RemoveAll(b => b.CboListID == 60104);
            }
            if (!GetBit(permission, 3))
            {
                list.RemoveAll(b => b.CboListID == 60101);
            }
            if (!GetBit(permission, 4))
            {
                list.RemoveAll(b => b.CboListID == 60102);
            }
            if (!GetBit(permission, 5))
            {
                list.RemoveAll(b => b.CboListID == 60106);
            }
            if (!GetBit(permission, 6))
            {
                list.RemoveAll(b => b.CboListID == 60110);
            }
            if (!GetBit(permission, 7))
            {
                list.RemoveAll(b => b.CboListID == 60108);
            }
            if (!GetBit(permission, 8))
            {
                list.RemoveAll(b => b.CboListID == 60109);
            }
            if (!GetBit(permission, 9))
            {
                list.RemoveAll(b => b.CboListID == 60105);
            }
            return list;
        }

        /// <summary>
        /// 判断权限
        /// </summary>
        /// <param name="ScPermission"></param>
        /// <param name="position"></param>
        /// <returns></returns>
        bool GetBit(int ScPermission, int position)
        {
            // With ScPermission 6 (binary 110), position 1 gives 6 & 2 = 2, so true; position 0
            // gives 6 & 1 = 0, so false.
            return (ScPermission & (1 << position)) != 0;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Clearing first means each click rebuilds the tree from scratch for the selected
            // system.
            tvTarget.Nodes.Clear();

            List<TargetLibraryType> list = ObjTargetLibraryTypeManager.GetAllTargetLibraryType(Convert.ToInt32(cboSystem.SelectedValue));

            FillTreeView(tvTarget, list);
        }

        public void FillTreeView(TreeView treeView, List<TargetLibraryType> list)
        {
            // This is a single pass that needs each parent listed before its children. ParentId 1
            // marks a top-level node, any other parent is found by node Name (the NodeId string)
            // across the whole tree, and a node whose parent is not yet present is skipped.
            foreach (TargetLibraryType objType in list)
            {
                TreeNode tn = new TreeNode
                {
                    Text = objType.NodeName,
                    Name = objType.NodeId.ToString(),
                    Tag = objType,
                    ImageIndex = 0
                };
                if (objType.ParentId == 1)
                {
                    tn.ImageIndex = 2;
                    treeView.Nodes.Add(tn);
                }
                else
                {
                    TreeNode[] tns = treeView.Nodes.Find(objType.ParentId.ToString(), true);

                    TreeNode tnF = tns.FirstOrDefault<TreeNode>();
                    if (tnF != null)
                    {
                        // A node that gains a child switches to image 2, the same image
                        // AfterCollapse sets.
                        tnF.ImageIndex = 2;
                        tnF.Nodes.Add(tn);
                    }
                }
            }
        }

        private void tvTarget_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            e.Node.ImageIndex = 2;
        }

        private void tvTarget_AfterExpand(object sender, TreeViewEventArgs e)
        {
            e.Node.ImageIndex = 1;
        }

        /// <summary>
        /// 根据目标库分类ID查询目标库内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvTarget_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Branch nodes keep their current image when selected; only leaves load goals, using
            // the NodeId stored in Name.
            if (e.Node.Nodes.Count > 0)
            {
                e.Node.SelectedImageIndex = e.Node.ImageIndex;
            }
            else
            {
                e.Node.SelectedImageIndex = 3;
                targetLibraries = objLibraryManager.GetAllTargetLibrary(Convert.ToInt32(e.Node.Name));
                BindingList<TargetLibrary> list = new BindingList<TargetLibrary>(targetLibraries);
                dgvTarget.DataSource = list;
            }
        }

        private void ckbExpand_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbExpand.Checked)
            {
                tvTarget.ExpandAll();
            }
            else
            {
                tvTarget.CollapseAll();
            }
        }

        public TargetLibrary returnTargetLibrary;

        private void dgvTarget_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvTarget.CurrentRow == null)
            {
                return;
            }
            // The row is resolved through its ID column against targetLibraries, so
            // returnTargetLibrary is null if nothing matches. Setting DialogResult then closes the
            // modal dialog with OK.
            int TargetLibraryId = Convert.ToInt32(dgvTarget.CurrentRow.Cells["TargetLibraryId"].Value);

            returnTargetLibrary = targetLibraries.Where(b => b.TargetLibraryId == TargetLibraryId).FirstOrDefault();

            DialogResult = DialogResult.OK;
        }

        private void btnFindGoal_Click(object sender, EventArgs e)
        {
            // Only null or empty text is rejected; whitespace-only text goes to the search as is.
            if (string.IsNullOrEmpty(txtFindGoal.Text))
            {
                MessageBox.Show("请输入查询的内容", "信息提示");
                txtFindGoal.Focus();
                return;
            }
            targetLibraries = objLibraryManager.GetAllTargetLibrary(txtFindGoal.Text);
            BindingList<TargetLibrary> list = new BindingList<TargetLibrary>(targetLibraries);
            dgvTarget.DataSource = list;
        }
    }
}
