/*
 * Lists a child's home-guidance records with the parents' evaluation and feedback, and lets staff
 * add, edit and delete them. Picking a child fills the id box, whose TextChanged handler loads the
 * child's records. The guidance text is typed, or copied from a template through FrmFamilyResouce
 * in picker mode; it can also be saved as a new template of the writer's own scope while the
 * record is added. Clicking a row fills the editor and the hidden id box, whose TextChanged
 * handler enables edit and delete and then applies the rights. Each change reloads the list.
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
    public partial class FrmFamilyLink : Form
    {
        FamilyLinkManager objFamilyLinkManager = new FamilyLinkManager();
        /// <summary>
        /// 当前儿童的家庭指导记录，表格的数据源
        /// </summary>
        List<FamilyLink> list = new List<FamilyLink>();

        /// <summary>
        /// AutoGenerateColumns is off so the grid shows only the designer columns, filled through
        /// their DataPropertyName. setRight runs last, after both combos are bound.
        /// </summary>
        public FrmFamilyLink()
        {
            InitializeComponent();
            dgvFamilyLink.AutoGenerateColumns = false;
            cboTeacher.ValueMember = "TeacherID";
            cboTeacher.DisplayMember = "TeacherName";
            cboTeacher.DataSource = new TeacherInfoManager().GetAllTeacherInfo(Program.objCurrentAdmin.CurrentClassId, 1);
            cboType.ValueMember = "CboListID";
            cboType.DisplayMember = "SelectText";
            cboType.DataSource = CboInfoManager.GetCboList("家庭指导", "类别");
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// Roles below 2 leave every button as it is. Otherwise each missing right code disables
        /// its button. It only ever disables and never enables, so any caller that has just enabled
        /// buttons must call it again afterwards.
        /// </summary>
        private void setRight(SysAdmin sysAdmin)
        {
            if (sysAdmin.RoleType < 2)
            {
                return;
            }
            if (!sysAdmin.RightCode.Contains("FamilyResourceAdd")) btnAddResource.Enabled = false;
            if (!sysAdmin.RightCode.Contains("FamilyLinkEdit")) btnEdit.Enabled = false;
            if (!sysAdmin.RightCode.Contains("FamilyLinkDel")) btnDel.Enabled = false;
        }

        /// <summary>
        /// The name is set before the id because setting the id fires its TextChanged, which
        /// reloads the list. Cancel or no selection leaves both boxes as they were.
        /// </summary>
        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList frm = new FrmStudentList();
            if (frm.ShowDialog() == DialogResult.OK && frm.retuenStudentInfo != null)
            {
                this.txtStudentName.Text = frm.retuenStudentInfo.StudentName;
                this.txtStudentId.Text = frm.retuenStudentInfo.StudentId.ToString();
            }
        }

        private void txtStudentId_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires only when the text really changes, so picking the same child again
            // does not reload.
            LoadList();
        }

        /// <summary>
        /// 加载儿童的家庭指导记录
        /// </summary>
        private void LoadList()
        {
            // The id box is filled only from the picker or a fresh load, so it holds a number
            // here. The list is replaced, not merged, which keeps it in step with the grid for the
            // row lookup in CellClick.
            list = objFamilyLinkManager.GetAllFamilyLink(Convert.ToInt32(txtStudentId.Text));
            dgvFamilyLink.DataSource = new BindingList<FamilyLink>(list);
            // Clearing also empties the hidden id box, and its TextChanged then disables edit and
            // delete until a row is clicked again.
            ClearText();
        }

        private void ClearText()
        {
            txtFamilyLinkId.Clear();
            txtCounselingContent.Clear();
            txtCounselingTitle.Clear();
            dtpLinkDate.Value = DateTime.Now;
        }

        private void dgvFamilyLink_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvFamilyLink.CurrentRow == null)
            {
                return;
            }
            // Only the hidden id cell is read from the grid. The record itself comes from list, so
            // list must stay the grid's source. An empty or non-numeric cell value would make
            // Convert throw.
            FamilyLink link = list.FirstOrDefault(b => b.FamilyLinkId == Convert.ToInt32(dgvFamilyLink.CurrentRow.Cells["FamilyLinkId"].Value));
            if (link != null)
            {
                // Setting the hidden id enables edit and delete through its TextChanged. Title and
                // category are not taken from the record and keep whatever they held.
                txtFamilyLinkId.Text = link.FamilyLinkId.ToString();
                txtCounselingContent.Text = link.CounselingContent;
                cboTeacher.SelectedValue = link.TeacherId;
                dtpLinkDate.Value = link.LinkDate;
            }
        }

        private void txtFamilyLinkId_TextChanged(object sender, EventArgs e)
        {
            // Buttons follow the presence of a selected record first. setRight can then only
            // switch off those the user lacks rights for.
            btnEdit.Enabled = !string.IsNullOrEmpty(txtFamilyLinkId.Text);
            btnDel.Enabled = btnEdit.Enabled;
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: child, then teacher, then non-blank
        /// content.
        /// </summary>
        private bool IsVerify()
        {
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                MessageBox.Show("请选择儿童", "信息提示");
                btnAddStudent.Focus();
                return false;
            }
            if (cboTeacher.SelectedValue == null)
            {
                MessageBox.Show("请选择教师", "信息提示");
                return false;
            }
            if (string.IsNullOrEmpty(txtCounselingContent.Text.Trim()))
            {
                MessageBox.Show("内容不能为空！", "信息提示");
                txtCounselingContent.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 编辑框中的家庭指导
        /// </summary>
        private FamilyLink GetFamilyLink()
        {
            // FamilyLinkId is left unset. Add relies on that, and edit sets it afterwards. Call
            // this only after IsVerify, because an empty student id would make Convert.ToInt32
            // throw.
            return new FamilyLink
            {
                CounselingContent = txtCounselingContent.Text,
                StudentId = Convert.ToInt32(txtStudentId.Text),
                StudentName = txtStudentName.Text,
                TeacherId = Convert.ToInt32(cboTeacher.SelectedValue),
                LinkDate = dtpLinkDate.Value
            };
        }

        /// <summary>
        /// 复制模版
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            FrmFamilyResouce frm = new FrmFamilyResouce(true);
            // The content box is overwritten, not appended, and only when the picker closes with
            // OK.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtCounselingContent.Text = frm.returnCounselingContent;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!IsVerify())
            {
                return;
            }
            // A result of zero or less shows nothing and keeps the editor as it is.
            if (objFamilyLinkManager.InsertFamilyLink(GetFamilyLink()) > 0)
            {
                MessageBox.Show("添加家庭指导成功！", "信息提示");
                LoadList();
            }
        }

        /// <summary>
        /// 添加家庭指导，同时把内容存为自己的家庭指导模版
        /// </summary>
        private void btnAddResource_Click(object sender, EventArgs e)
        {
            if (!IsVerify())
            {
                return;
            }
            // The keyword is required only here, because only the template uses it.
            if (string.IsNullOrEmpty(txtCounselingTitle.Text.Trim()))
            {
                MessageBox.Show("关键字不能为空！", "信息提示");
                txtCounselingTitle.Focus();
                return;
            }
            FamilyLink link = GetFamilyLink();
            // The template takes the teacher from the combo rather than the logged-in admin, and
            // takes the class from the admin's current class.
            FamilyResource resource = new FamilyResource
            {
                CounselingClass = Convert.ToInt32(cboType.SelectedValue),
                CounselingScope = 3,
                CounselingTitle = txtCounselingTitle.Text,
                CounselingContent = link.CounselingContent,
                ClassId = Program.objCurrentAdmin.CurrentClassId,
                TeacherId = link.TeacherId,
                CreatDate = DateTime.Now
            };
            if (objFamilyLinkManager.InsertLinkAndResource(link, resource) > 0)
            {
                MessageBox.Show("添加家庭指导并存为模版成功！", "信息提示");
                LoadList();
            }
            else
            {
                // Every result of zero or less is reported as a duplicate template.
                MessageBox.Show("你要添加家长指导模版库内容，已经存在，不能重复添加！", "信息提示");
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!IsVerify())
            {
                return;
            }
            FamilyLink link = GetFamilyLink();
            // The id comes from the hidden box, which a row click filled. The button is enabled
            // only while that box is not empty.
            link.FamilyLinkId = Convert.ToInt32(txtFamilyLinkId.Text);
            if (objFamilyLinkManager.UpdateFamilyLinkById(link) > 0)
            {
                MessageBox.Show("修改家庭指导成功！", "信息提示");
                LoadList();
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认删除当前家庭指导吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (objFamilyLinkManager.DeleteFamilyLink(Convert.ToInt32(txtFamilyLinkId.Text)) > 0)
                {
                    // Reloading clears the editor, so the deleted record's id no longer stays
                    // selected.
                    LoadList();
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the editor is reset. The chosen child and the list stay, and edit and delete
            // become disabled.
            ClearText();
        }
    }
}
