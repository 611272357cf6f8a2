/*
 * Lets staff keep the therapists of the current department: list them (in service, left or all),
 * search by name, add, edit (leaving with an end date), delete, and reset the teacher-app password.
 * Education, diploma, position, post and star level are CboListInfo codes of 教师管理. Clicking a
 * therapist also lists his resume and certificate entries, which are added, edited, deleted and
 * locked below the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BLL;
using Common;
using Models;

namespace JalmeVex
{
    public partial class FrmTeacher : Form
    {
        /// <summary>
        /// One manager object serves the therapist list, the name search, the duplicate checks and
        /// every write; a second serves the resume entries. Both live as long as the form.
        /// </summary>
        TeacherInfoManager objTeacherInfoManager = new TeacherInfoManager();
        TeacherResumeManager objTeacherResumeManager = new TeacherResumeManager();
        /// <summary>
        /// Read once when the form is created, so every list, search, duplicate check and new row
        /// uses the department that was current then, even if the admin switches later.
        /// </summary>
        int AdminClassId = Program.objCurrentAdmin.CurrentClassId;

        public FrmTeacher()
        {
            InitializeComponent();
            // The five combos are bound before any row is shown, so the codes that a row click
            // sets and that GetTeacher reads can find their items. The first argument names the
            // 教师管理 group and the second the list within it.
            BindCbo(cboEducation, "教师学历");
            BindCbo(cboDiploma, "专业证书");
            BindCbo(cboPositionType, "职位");
            BindCbo(cboPostType, "岗位类别");
            BindCbo(cboProfessionallevel, "专业级别");
            // Set before LoadTeacher assigns a DataSource, so the grids show only the columns laid
            // out in the designer, matched by DataPropertyName.
            dgvTeacher.AutoGenerateColumns = false;
            dgvResume.AutoGenerateColumns = false;
            // Starts in add mode, with blank fields, only 添加 enabled and no resume list.
            ClearAllText();
            LoadTeacher();
        }

        /// <summary>
        /// With ValueMember set, SelectedValue is the stored CboListID code while the user sees
        /// SelectText.
        /// </summary>
        private void BindCbo(ComboBox cbo, string typeName)
        {
            cbo.DataSource = CboInfoManager.GetCboList("教师管理", typeName);
            cbo.ValueMember = "CboListID";
            cbo.DisplayMember = "SelectText";
        }

        /// <summary>
        /// 1 lists the therapists in service, 0 those who left, 2 all of them.
        /// </summary>
        private void LoadTeacher()
        {
            // With rdoIn checked the code is 1, with rdoHistory checked it is 0, and with neither
            // of them checked it falls through to 2.
            int historyTeacher = rdoIn.Checked ? 1 : (rdoHistory.Checked ? 0 : 2);
            // Each reload replaces the whole binding list, so a name search result shown in the
            // grid is replaced as well.
            dgvTeacher.DataSource = new BindingList<TeacherInfo>(objTeacherInfoManager.GetAllTeacherInfo(AdminClassId, historyTeacher));
        }

        private void ClearAllText()
        {
            // Only controls placed directly on the form are visited, and the query box is skipped
            // so a search term survives a reset.
            foreach (Control item in this.Controls)
            {
                if (item is TextBox && item != txtQueryName)
                {
                    item.Text = "";
                }
            }
            // Resets the pickers and check boxes to add-mode defaults: today's dates, in service
            // and GoalType off.
            cboGender.SelectedIndex = 0;
            dtpBirthday.Value = DateTime.Today;
            dtpBeginDate.Value = DateTime.Today;
            chkHistoryTeacher.Checked = true;
            dtpEndDate.Value = DateTime.Today;
            chkGoalType.Checked = false;
            dgvResume.DataSource = null;
            // Button states are set here as well as in txtTeacherID_TextChanged, because that
            // event does not fire when the id box was already empty.
            btnAdd.Enabled = true;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            btnResetPwd.Enabled = false;
        }

        private void txtTeacherID_TextChanged(object sender, EventArgs e)
        {
            // A non-empty id means a therapist is selected. Only then are edit, delete and
            // password reset possible, and adding is blocked so that a loaded row is not inserted
            // again.
            bool isEdit = txtTeacherID.Text.Length > 0;
            btnAdd.Enabled = !isEdit;
            btnEdit.Enabled = isEdit;
            btnDel.Enabled = isEdit;
            btnResetPwd.Enabled = isEdit;
        }

        private void rdoIn_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged is also raised for the button being unchecked; the guard reloads
            // once, for the newly checked one.
            if (((RadioButton)sender).Checked)
            {
                LoadTeacher();
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A blank name is refused instead of searching. The search call gets only the
            // department and the trimmed name, not the in-service or left code.
            if (txtQueryName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入要查找的教师姓名", "信息提示");
                txtQueryName.Focus();
                return;
            }
            dgvTeacher.DataSource = new BindingList<TeacherInfo>(objTeacherInfoManager.GetTeacherByName(AdminClassId, txtQueryName.Text.Trim()));
        }

        private void dgvTeacher_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // There is nothing to copy when the grid has no current row.
            if (dgvTeacher.CurrentRow == null)
            {
                return;
            }
            // The row's bound TeacherInfo is copied into the edit fields; when the id text
            // changes, its TextChanged handler switches the buttons to edit mode.
            TeacherInfo objTeacher = (TeacherInfo)dgvTeacher.CurrentRow.DataBoundItem;
            txtTeacherID.Text = objTeacher.TeacherID.ToString();
            txtTeacherName.Text = objTeacher.TeacherName;
            cboGender.Text = objTeacher.Gender;
            // Birthday and BeginDate are held as date strings and are parsed here for the pickers.
            dtpBirthday.Value = Convert.ToDateTime(objTeacher.Birthday);
            dtpBeginDate.Value = Convert.ToDateTime(objTeacher.BeginDate);
            txtIDNumber.Text = objTeacher.IDNumber;
            txtTelephone.Text = objTeacher.Telephone;
            txtHomeAddress.Text = objTeacher.HomeAddress;
            // Setting SelectedValue picks the combo item whose CboListID equals the stored code.
            cboEducation.SelectedValue = objTeacher.Education;
            cboDiploma.SelectedValue = objTeacher.Diploma;
            cboPositionType.SelectedValue = objTeacher.PositionType;
            cboPostType.SelectedValue = objTeacher.PostType;
            cboProfessionallevel.SelectedValue = objTeacher.Professionallevel;
            txtBankCardNo.Text = objTeacher.BankCardNo;
            txtBankName.Text = objTeacher.BankName;
            txtBankCardNo2.Text = objTeacher.BankCardNo2;
            txtBankName2.Text = objTeacher.BankName2;
            // The password box is emptied so that a selection never carries over a typed password;
            // 修改 and 重置密码 read whatever is typed after this.
            txtTeaPassWord.Text = "";
            chkHistoryTeacher.Checked = objTeacher.HistoryTeacher == "是";
            // An empty EndDate, as GetTeacher saves for therapists in service, shows today in the
            // picker.
            dtpEndDate.Value = objTeacher.EndDate == "" ? DateTime.Today : Convert.ToDateTime(objTeacher.EndDate);
            chkGoalType.Checked = objTeacher.GoalType == 1;
            // Loading the resume entries comes last because it reads the id just written to
            // txtTeacherID.
            LoadResume();
        }

        /// <summary>
        /// Checks stop at the first failure. The name and the phone number must be unique in the
        /// department; the current id, empty in add mode, is left out of the comparison.
        /// </summary>
        private bool Isvalidate(bool isAdd)
        {
            if (txtTeacherName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入教师姓名", "验证信息");
                txtTeacherName.Focus();
                return false;
            }
            // Passing the id box lets the check skip the therapist being edited. Editing therapist
            // 7 while keeping its own name passes, but taking another therapist's name fails; in
            // add mode the id is empty, so every row is compared.
            if (objTeacherInfoManager.IsTeacherName(AdminClassId.ToString(), txtTeacherID.Text, txtTeacherName.Text.Trim()))
            {
                MessageBox.Show("教师姓名重复", "验证信息");
                txtTeacherName.Focus();
                return false;
            }
            // A blank phone is not checked, so several therapists can be saved without one.
            if (txtTelephone.Text.Trim().Length > 0 && objTeacherInfoManager.IsTelephone(AdminClassId.ToString(), txtTeacherID.Text, txtTelephone.Text.Trim()))
            {
                MessageBox.Show("手机号码重复", "验证信息");
                txtTelephone.Focus();
                return false;
            }
            // Only adding requires a password of at least six trimmed characters. Editing does not
            // check it here, and the reset button has its own check.
            if (isAdd && txtTeaPassWord.Text.Trim().Length < 6)
            {
                MessageBox.Show("APP密码不能为空，或者长度不能小于6位", "验证信息");
                txtTeaPassWord.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// EndDate stays empty while the therapist is in service, so that the update leaves it out.
        /// </summary>
        private TeacherInfo GetTeacher()
        {
            // TeacherID is 0 in add mode, the combo codes come from SelectedValue, the dates are
            // written as yyyy-MM-dd, HistoryTeacher is written as 1 or 0, and the typed password
            // goes through StringSecurity.StringToSHA1Hash.
            return new TeacherInfo()
            {
                TeacherID = txtTeacherID.Text.Length == 0 ? 0 : Convert.ToInt32(txtTeacherID.Text),
                ClassId = AdminClassId,
                TeacherName = txtTeacherName.Text.Trim(),
                Gender = cboGender.Text,
                Birthday = dtpBirthday.Value.ToString("yyyy-MM-dd"),
                BeginDate = dtpBeginDate.Value.ToString("yyyy-MM-dd"),
                HistoryTeacher = chkHistoryTeacher.Checked ? "1" : "0",
                EndDate = chkHistoryTeacher.Checked ? "" : dtpEndDate.Value.ToString("yyyy-MM-dd"),
                Education = Convert.ToInt32(cboEducation.SelectedValue),
                Diploma = Convert.ToInt32(cboDiploma.SelectedValue),
                PositionType = Convert.ToInt32(cboPositionType.SelectedValue),
                PostType = Convert.ToInt32(cboPostType.SelectedValue),
                Professionallevel = Convert.ToInt32(cboProfessionallevel.SelectedValue),
                IDNumber = txtIDNumber.Text.Trim(),
                Telephone = txtTelephone.Text.Trim(),
                HomeAddress = txtHomeAddress.Text.Trim(),
                BankCardNo = txtBankCardNo.Text.Trim(),
                BankName = txtBankName.Text.Trim(),
                BankCardNo2 = txtBankCardNo2.Text.Trim(),
                BankName2 = txtBankName2.Text.Trim(),
                TeaPassWord = StringSecurity.StringToSHA1Hash(txtTeaPassWord.Text.Trim()),
                GoalType = chkGoalType.Checked ? 1 : 0
            };
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Validation comes first, so nothing is written when any check fails.
            if (!Isvalidate(true))
            {
                return;
            }
            try
            {
                // A reported count of exactly one row counts as success, and only then is the form
                // reset and the list reloaded. On an exception the typed fields stay for
                // correction.
                if (objTeacherInfoManager.InsertTeacherInfo(GetTeacher()) == 1)
                {
                    MessageBox.Show("添加成功", "信息提示");
                    ClearAllText();
                    LoadTeacher();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("添加失败" + exp.Message, "信息提示");
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!Isvalidate(false))
            {
                return;
            }
            try
            {
                // This follows the same flow as adding, but it is validated without the password
                // rule and written under the selected TeacherID.
                if (objTeacherInfoManager.UpdateTeacherInfoById(GetTeacher()) == 1)
                {
                    MessageBox.Show("修改成功", "信息提示");
                    ClearAllText();
                    LoadTeacher();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("修改失败" + exp.Message, "信息提示");
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Deleting needs an OK. No row count is checked, and an exception skips the reset, so
            // the selection stays.
            if (MessageBox.Show("确认要删除当前教师吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    // The button is enabled only while txtTeacherID holds a selected id, so the
                    // conversion has a number to read.
                    objTeacherInfoManager.DeleteTeacherInfo(Convert.ToInt32(txtTeacherID.Text));
                    ClearAllText();
                    LoadTeacher();
                }
                catch (Exception exp)
                {
                    MessageBox.Show("删除教师发生错误!" + exp.Message, "错误提示");
                }
            }
        }

        private void btnResetPwd_Click(object sender, EventArgs e)
        {
            // Uses the same six-character rule as adding. The new value is read from the password
            // box, which a row click empties.
            if (txtTeaPassWord.Text.Trim().Length < 6)
            {
                MessageBox.Show("APP密码不能为空，或者长度不能小于6位", "验证信息");
                txtTeaPassWord.Focus();
                return;
            }
            try
            {
                // Only the id and the converted password are sent; other edited fields are not
                // saved by this button.
                objTeacherInfoManager.ModifyPwd(txtTeacherID.Text, StringSecurity.StringToSHA1Hash(txtTeaPassWord.Text.Trim()));
                MessageBox.Show("密码重置成功！", "信息提示");
                // Emptied after success, as a row click also does.
                txtTeaPassWord.Text = "";
            }
            catch (Exception exp)
            {
                MessageBox.Show("重置密码失败！" + exp.Message, "信息提示");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAllText();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvTeacher_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridViewStyle.DgvRowPostPaint(dgvTeacher, e);
        }

        #region 履历
        /// <summary>
        /// Lists the entries of the therapist in txtTeacherID, so it runs only after an id is set.
        /// Clearing txtResumeID fires its TextChanged, which disables edit, delete and lock until
        /// an entry is clicked.
        /// </summary>
        private void LoadResume()
        {
            dgvResume.DataSource = new BindingList<TeacherResume>(objTeacherResumeManager.GetAllTeacherResume(Convert.ToInt32(txtTeacherID.Text)));
            txtResumeID.Text = "";
            txtResumeType.Text = "";
            txtResumeContent.Text = "";
        }

        private void txtResumeID_TextChanged(object sender, EventArgs e)
        {
            // Edit, delete and lock all need a selected entry id.
            btnResumeEdit.Enabled = txtResumeID.Text.Length > 0;
            btnResumeDel.Enabled = txtResumeID.Text.Length > 0;
            btnResumeLock.Enabled = txtResumeID.Text.Length > 0;
        }

        private void dgvResume_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvResume.CurrentRow == null)
            {
                return;
            }
            TeacherResume objResume = (TeacherResume)dgvResume.CurrentRow.DataBoundItem;
            txtResumeID.Text = objResume.ResumeID.ToString();
            txtResumeType.Text = objResume.ResumeType;
            dtpResumeBegin.Value = objResume.BeginDate;
            // EndDate is nullable; an entry without one shows today in the picker.
            dtpResumeEnd.Value = objResume.EndDate ?? DateTime.Today;
            txtResumeContent.Text = objResume.ResumeContent;
        }

        /// <summary>
        /// Returns null after a message when no therapist is selected or the content is blank, and
        /// the callers test for null before writing. ResumeID is 0 for a new entry, and EndDate is
        /// always taken from the picker.
        /// </summary>
        private TeacherResume GetResume()
        {
            if (txtTeacherID.Text.Length == 0)
            {
                MessageBox.Show("请先从列表中选择一个教师", "验证信息");
                return null;
            }
            if (txtResumeContent.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入履历内容", "验证信息");
                txtResumeContent.Focus();
                return null;
            }
            return new TeacherResume()
            {
                ResumeID = txtResumeID.Text.Length == 0 ? 0 : Convert.ToInt32(txtResumeID.Text),
                TeacherID = Convert.ToInt32(txtTeacherID.Text),
                ResumeType = txtResumeType.Text.Trim(),
                BeginDate = dtpResumeBegin.Value.Date,
                EndDate = dtpResumeEnd.Value.Date,
                ResumeContent = txtResumeContent.Text.Trim(),
                Creator = Program.objCurrentAdmin.AdminName
            };
        }

        private void btnResumeAdd_Click(object sender, EventArgs e)
        {
            TeacherResume objResume = GetResume();
            // Because of the short-circuit, nothing is inserted when GetResume returned null. The
            // list reloads only when one row was written.
            if (objResume != null && objTeacherResumeManager.InsertTeacherResume(objResume) == 1)
            {
                MessageBox.Show("添加成功", "信息提示");
                LoadResume();
            }
        }

        private void btnResumeEdit_Click(object sender, EventArgs e)
        {
            TeacherResume objResume = GetResume();
            // The id from txtResumeID makes the same fields update the selected entry instead of
            // adding one.
            if (objResume != null && objTeacherResumeManager.UpdateTeacherResumeById(objResume) == 1)
            {
                MessageBox.Show("修改成功", "信息提示");
                LoadResume();
            }
        }

        private void btnResumeDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认要删除当前履历吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The id comes from txtResumeID, and this button is enabled only while that box
                // holds one.
                objTeacherResumeManager.DeleteTeacherResume(Convert.ToInt32(txtResumeID.Text));
                LoadResume();
            }
        }

        /// <summary>
        /// Locks the selected entry, or unlocks it when it is locked.
        /// </summary>
        private void btnResumeLock_Click(object sender, EventArgs e)
        {
            // Toggles the flag between 是 and 否 on the bound object, then sends it to SetLock as a
            // one-element list. The reload shows the stored state.
            TeacherResume objResume = (TeacherResume)dgvResume.CurrentRow.DataBoundItem;
            objResume.ResumeLock = objResume.ResumeLock == "是" ? "否" : "是";
            objTeacherResumeManager.SetLock(new List<TeacherResume>() { objResume });
            LoadResume();
        }
        #endregion
    }
}
