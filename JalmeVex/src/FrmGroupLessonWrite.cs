/*
 * Dialog that writes a new group lesson plan, or edits the one passed in. Each domain check box
 * carries in its Tag the bit it sets in GroupLessonDb.Domain, the same bit order that
 * GroupLessonDbManager.setRichText reads (一阶亲子 0-7, 二阶组训 8-16, 三阶集体 17-25). The type
 * list follows GroupLessonDbTypeName: its index plus 110201 is the stored type. The author
 * (TeacherID, joined to TeacherInfo by the list) is the teacher picked in 添加人 when the plan is
 * added and is kept as loaded, with the box disabled, when it is edited. Save checks the name, at least one domain and
 * the objectives, writes the plan and closes with OK; returnModel then holds it, and in edit mode
 * it is the caller's own object, changed in place.
 */
using BLL;
using Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmGroupLessonWrite : Form
    {
        private GroupLessonDbManager objGroupLessonDbManager = new GroupLessonDbManager();
        /// <summary>
        /// 保存后的教案
        /// </summary>
        public GroupLessonDb returnModel;

        /// <summary>
        /// 添加教案
        /// </summary>
        public FrmGroupLessonWrite()
        {
            InitializeComponent();
            cboType.SelectedIndex = 0;
            cboTeacher.ValueMember = "TeacherID";
            cboTeacher.DisplayMember = "TeacherName";
            cboTeacher.DataSource = new TeacherInfoManager().GetAllTeacherInfo(Program.objCurrentAdmin.CurrentClassId, 1);
        }

        /// <summary>
        /// 修改教案
        /// </summary>
        public FrmGroupLessonWrite(GroupLessonDb model) : this()
        {
            returnModel = model;
            txtGroupLessonDbName.Text = model.GroupLessonDbName;
            cboType.SelectedIndex = model.GroupLessonDbType - 110201;
            cboTeacher.SelectedValue = model.TeacherID;
            cboTeacher.Enabled = false;
            foreach (CheckBox ckb in Domains())
            {
                ckb.Checked = (model.Domain & (1 << Convert.ToInt32(ckb.Tag))) != 0;
            }
            txtTrainingObjectives.Text = model.TrainingObjectives;
            txtTrainingMaterials.Text = model.TrainingMaterials;
            txtTrainingProcess.Text = model.TrainingProcess;
            this.Text = "修改集体课教案";
        }

        /// <summary>
        /// 三个阶段的领域复选框
        /// </summary>
        private IEnumerable<CheckBox> Domains()
        {
            foreach (GroupBox grp in new[] { grpOne, grpTwo, grpThree })
            {
                foreach (CheckBox ckb in grp.Controls)
                {
                    yield return ckb;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtGroupLessonDbName.Text.Trim()))
            {
                MessageBox.Show("课题名称不能为空！", "信息提示");
                txtGroupLessonDbName.Focus();
                return;
            }
            int domain = 0;
            foreach (CheckBox ckb in Domains())
            {
                if (ckb.Checked)
                {
                    domain |= 1 << Convert.ToInt32(ckb.Tag);
                }
            }
            if (domain == 0)
            {
                MessageBox.Show("请至少选择一个领域！", "信息提示");
                return;
            }
            if (string.IsNullOrEmpty(txtTrainingObjectives.Text.Trim()))
            {
                MessageBox.Show("训练目标不能为空！", "信息提示");
                txtTrainingObjectives.Focus();
                return;
            }
            GroupLessonDb model = returnModel ?? new GroupLessonDb
            {
                TeacherID = Convert.ToInt32(cboTeacher.SelectedValue),
                TeacherName = cboTeacher.Text,
                CreateDate = DateTime.Now
            };
            model.GroupLessonDbName = txtGroupLessonDbName.Text.Trim();
            model.GroupLessonDbType = 110201 + cboType.SelectedIndex;
            model.Domain = domain;
            model.TrainingObjectives = txtTrainingObjectives.Text;
            model.TrainingMaterials = txtTrainingMaterials.Text;
            model.TrainingProcess = txtTrainingProcess.Text;
            int result = returnModel == null ? objGroupLessonDbManager.InsertGroupLessonDb(model) : objGroupLessonDbManager.UpdateGroupLessonDbById(model);
            if (result > 0)
            {
                returnModel = model;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
