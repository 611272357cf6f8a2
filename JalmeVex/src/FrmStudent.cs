/*
 * Lets staff keep the children of the current department: list them (in training, ended or all),
 * search by name, add, edit (ending the training with an end date), delete, and reset the
 * parent-app password. Clicking a row loads the whole record and sets txtStudentId, whose
 * TextChanged handler switches the buttons between add mode (empty id) and edit mode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BLL;
using Common;
using Models;

namespace JalmeVex
{
    public partial class FrmStudent : Form
    {
        StudentInfoManager objStudentInfoManager = new StudentInfoManager();
        /// <summary>
        /// The field initializer runs once, when the form is created, so every query, check and new
        /// record in this form uses the department that was current at that moment, passed to the
        /// manager as a string.
        /// </summary>
        int AdminClassId = Program.objCurrentAdmin.CurrentClassId;

        public FrmStudent()
        {
            InitializeComponent();
            // With auto-generation off, the grid shows only its designed columns, bound through
            // their DataPropertyName; dgvStudent_CellClick needs a column whose Name is
            // "StudentId".
            dgvStudent.AutoGenerateColumns = false;
            // ClearAllText runs before the first load so the fields start in add mode; LoadStudent
            // then reads whichever radio button is checked.
            ClearAllText();
            LoadStudent();
        }

        /// <summary>
        /// 1 lists the children in training, 0 those whose training ended, 2 all of them.
        /// </summary>
        private void LoadStudent()
        {
            // For example, rdoIn checked gives 1, rdoHistory checked gives 0, and any other choice
            // gives 2.
            int historyStudent = rdoIn.Checked ? 1 : (rdoHistory.Checked ? 0 : 2);
            // A new BindingList replaces the grid's whole data source, so the previous rows and
            // the current selection are dropped.
            dgvStudent.DataSource = new BindingList<StudentInfo>(objStudentInfoManager.GetAllStudentInfo(AdminClassId.ToString(), historyStudent));
        }

        private void ClearAllText()
        {
            // Only direct children of the form are visited, so text boxes inside containers keep
            // their text; the search box is skipped so the search term survives.
            foreach (Control item in this.Controls)
            {
                if (item is TextBox && item != txtQueryName)
                {
                    item.Text = "";
                }
            }
            // Index 0 needs cboGender to hold at least one item.
            cboGender.SelectedIndex = 0;
            dtpBirthday.Value = DateTime.Today;
            // The box starts checked, so a new record is saved with HistoryStudent "1" unless the
            // user unchecks it.
            chkHistoryStudent.Checked = true;
            dtpEndDate.Value = DateTime.Today;
            // The buttons are set here as well because TextChanged does not fire when txtStudentId
            // was already empty, and edit mode would then stay on.
            btnAdd.Enabled = true;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            btnResetPwd.Enabled = false;
        }

        private void txtStudentId_TextChanged(object sender, EventArgs e)
        {
            // Any non-empty id counts as edit mode; dgvStudent_CellClick sets the id and
            // ClearAllText empties it.
            bool isEdit = txtStudentId.Text.Length > 0;
            btnAdd.Enabled = !isEdit;
            btnEdit.Enabled = isEdit;
            btnDel.Enabled = isEdit;
            btnResetPwd.Enabled = isEdit;
        }

        private void rdoIn_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the button being unchecked as well as on the one being
            // checked, so this test reloads once per switch; using sender lets any radio button
            // share the handler.
            if (((RadioButton)sender).Checked)
            {
                LoadStudent();
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A blank search shows a prompt and leaves the grid as it is. The name search takes no
            // in-training filter, so it ignores the radio buttons.
            if (txtQueryName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入要查找的儿童姓名", "信息提示");
                txtQueryName.Focus();
                return;
            }
            dgvStudent.DataSource = new BindingList<StudentInfo>(objStudentInfoManager.GetStudentByName(AdminClassId.ToString(), txtQueryName.Text.Trim()));
        }

        private void dgvStudent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is null when the grid is empty; e.RowIndex is not checked, so a header
            // click reloads the current row.
            if (dgvStudent.CurrentRow == null)
            {
                return;
            }
            // The grid supplies only the id; every field below comes from a fresh fetch by that
            // id.
            StudentInfo objStudent = objStudentInfoManager.GetStudentInfoById(Convert.ToInt32(dgvStudent.CurrentRow.Cells["StudentId"].Value));
            // Setting the id fires txtStudentId_TextChanged, which switches the buttons to edit
            // mode.
            txtStudentId.Text = objStudent.StudentId.ToString();
            txtStudentName.Text = objStudent.StudentName;
            cboGender.Text = objStudent.Gender;
            // Birthday is held as text; GetStudent writes it back as "yyyy-MM-dd".
            dtpBirthday.Value = Convert.ToDateTime(objStudent.Birthday);
            txtStudentType.Text = objStudent.StudentType;
            txtNationality.Text = objStudent.Nationality;
            txtStudentIDNumber.Text = objStudent.StudentIDNumber;
            txtDisabilityCertificatesType.Text = objStudent.DisabilityCertificatesType;
            txtDisabilityCertificatesNumber.Text = objStudent.DisabilityCertificatesNumber;
            txtStuSource.Text = objStudent.StuSource;
            txtintroducer.Text = objStudent.introducer;
            txtParentName.Text = objStudent.ParentName;
            txtRelationship.Text = objStudent.Relationship;
            txtParentIDNumber.Text = objStudent.ParentIDNumber;
            txtPhoneNumber1.Text = objStudent.PhoneNumber1;
            txtParentName2.Text = objStudent.ParentName2;
            txtRelationship2.Text = objStudent.Relationship2;
            txtParentIDNumber2.Text = objStudent.ParentIDNumber2;
            txtPhoneNumber2.Text = objStudent.PhoneNumber2;
            txtStuAddress.Text = objStudent.StuAddress;
            // GetStudent stores passwords as SHA-1 hashes, so there is no plain text to show; the
            // box is left for btnResetPwd_Click.
            txtStuPassWord.Text = "";
            // Only the exact text 是 checks the box; any other value, null included, unchecks it.
            chkHistoryStudent.Checked = objStudent.HistoryStudent == "是";
            // A null EndDate shows today, and GetStudent will then save that date.
            dtpEndDate.Value = objStudent.EndDate == null ? DateTime.Today : Convert.ToDateTime(objStudent.EndDate);
        }

        /// <summary>
        /// Checks stop at the first failure. The name and the first phone number must be unique in
        /// the department; the current id, empty in add mode, is left out of the comparison.
        /// </summary>
        private bool Isvalidate(bool isAdd)
        {
            if (txtStudentName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入儿童姓名", "验证信息");
                txtStudentName.Focus();
                return false;
            }
            // In add mode the id passed is the empty string.
            if (objStudentInfoManager.IsStuName(AdminClassId.ToString(), txtStudentId.Text, txtStudentName.Text.Trim()))
            {
                MessageBox.Show("儿童姓名重复", "验证信息");
                txtStudentName.Focus();
                return false;
            }
            // The phone check runs only when a number is typed, so any number of children may be
            // saved without a phone.
            if (txtPhoneNumber1.Text.Trim().Length > 0 && objStudentInfoManager.IsPhoneNumber(AdminClassId.ToString(), txtStudentId.Text, txtPhoneNumber1.Text.Trim()))
            {
                MessageBox.Show("手机号码重复", "验证信息");
                txtPhoneNumber1.Focus();
                return false;
            }
            // The password is required only when adding. After trimming, "abc12" (5 characters) is
            // rejected and "  abcdef  " passes.
            if (isAdd && txtStuPassWord.Text.Trim().Length < 6)
            {
                MessageBox.Show("APP密码不能为空，或者长度不能小于6位", "验证信息");
                txtStuPassWord.Focus();
                return false;
            }
            return true;
        }

        private StudentInfo GetStudent()
        {
            // An empty id maps to 0 for a new record. Both dates are written as "yyyy-MM-dd", so
            // any time part is dropped, and EndDate is always filled even when the box is
            // unchecked.
            return new StudentInfo()
            {
                StudentId = txtStudentId.Text.Length == 0 ? 0 : Convert.ToInt32(txtStudentId.Text),
                ClassId = AdminClassId,
                StudentName = txtStudentName.Text.Trim(),
                Gender = cboGender.Text,
                Birthday = dtpBirthday.Value.ToString("yyyy-MM-dd"),
                StudentType = txtStudentType.Text.Trim(),
                Nationality = txtNationality.Text.Trim(),
                StudentIDNumber = txtStudentIDNumber.Text.Trim(),
                DisabilityCertificatesType = txtDisabilityCertificatesType.Text.Trim(),
                DisabilityCertificatesNumber = txtDisabilityCertificatesNumber.Text.Trim(),
                StuSource = txtStuSource.Text.Trim(),
                introducer = txtintroducer.Text.Trim(),
                ParentName = txtParentName.Text.Trim(),
                Relationship = txtRelationship.Text.Trim(),
                ParentIDNumber = txtParentIDNumber.Text.Trim(),
                PhoneNumber1 = txtPhoneNumber1.Text.Trim(),
                ParentName2 = txtParentName2.Text.Trim(),
                Relationship2 = txtRelationship2.Text.Trim(),
                ParentIDNumber2 = txtParentIDNumber2.Text.Trim(),
                PhoneNumber2 = txtPhoneNumber2.Text.Trim(),
                StuAddress = txtStuAddress.Text.Trim(),
                StuPassWord = StringSecurity.StringToSHA1Hash(txtStuPassWord.Text.Trim()),
                HistoryStudent = chkHistoryStudent.Checked ? "1" : "0",
                EndDate = dtpEndDate.Value.ToString("yyyy-MM-dd")
            };
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!Isvalidate(true))
            {
                return;
            }
            try
            {
                // Only a result of 1 counts as success; any other count shows nothing and keeps
                // the entered values on screen.
                if (objStudentInfoManager.InsertStudentInfo(GetStudent()) == 1)
                {
                    MessageBox.Show("添加成功", "信息提示");
                    // Clearing before reloading returns the form to add mode, so the next save
                    // cannot overwrite the record just added.
                    ClearAllText();
                    LoadStudent();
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
                // As with adding, only a result of 1 clears the form and reloads the grid.
                if (objStudentInfoManager.UpdateStudentInfoById(GetStudent()) == 1)
                {
                    MessageBox.Show("修改成功", "信息提示");
                    ClearAllText();
                    LoadStudent();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("修改失败" + exp.Message, "信息提示");
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认要删除当前儿童吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    // The button is enabled only in edit mode, so the id text is non-empty; the
                    // return value is not checked, and the form clears whenever no exception is
                    // thrown.
                    objStudentInfoManager.DeleteStudentInfo(txtStudentId.Text);
                    ClearAllText();
                    LoadStudent();
                }
                catch (Exception exp)
                {
                    MessageBox.Show("删除儿童发生错误!" + exp.Message, "错误提示");
                }
            }
        }

        private void btnResetPwd_Click(object sender, EventArgs e)
        {
            // The same rule as Isvalidate: at least 6 characters after trimming.
            if (txtStuPassWord.Text.Trim().Length < 6)
            {
                MessageBox.Show("APP密码不能为空，或者长度不能小于6位", "验证信息");
                txtStuPassWord.Focus();
                return;
            }
            try
            {
                // Only the hash is passed on, never the typed text.
                objStudentInfoManager.ModifyPwd(txtStudentId.Text, StringSecurity.StringToSHA1Hash(txtStuPassWord.Text.Trim()));
                MessageBox.Show("密码重置成功！", "信息提示");
                // The id is left as it is, so the form stays in edit mode after a reset.
                txtStuPassWord.Text = "";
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

        private void dgvStudent_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Row painting is handed to the shared DataGridViewStyle helper.
            DataGridViewStyle.DgvRowPostPaint(dgvStudent, e);
        }
    }
}
