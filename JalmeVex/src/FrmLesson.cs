/*
 * Lets staff maintain the courses of the current admin's class and the fee totals, one row per
 * child count, of a selected course. Clicking a course row copies its values into the edit boxes
 * and sets txtLessonId, whose TextChanged handler switches the buttons between add mode (empty id)
 * and edit mode. Clicking a fee row sets txtPeriodId in the same way, which enables the fee
 * button. Every add, edit, delete or reset reloads dgvLesson with the same query and clears the
 * inputs. setRight can only turn buttons off, so it always runs after the code that turns them on.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Models;
using Common;
using System.Data.SqlClient;

namespace JalmeVex
{
    public partial class FrmLesson : Form
    {
        /// <summary>
        /// One manager instance serves every handler, so all loads and writes in this form go
        /// through it.
        /// </summary>
        LessonManager objLessonManager = new LessonManager();
        /// <summary>
        /// A field initializer runs once, when the form is built, so a later change to the admin's
        /// CurrentClassId is not seen here. The value is the ClassId on inserts and updates and the
        /// class filter for the list and for the name check.
        /// </summary>
        int AdminClassId = Program.objCurrentAdmin.CurrentClassId;
        public FrmLesson()
        {
            InitializeComponent();
            DataGridViewStyle.DgvCheckBoxColumns(dgvLesson);

            // Each item's CboListID becomes LessonType on save, and its SelectText is what
            // CellClick matches when it selects a type by text.
            cboLessonType.DataSource = CboInfoManager.GetCboList("课程管理", "课程类别");
            cboLessonType.ValueMember = "CboListID";
            cboLessonType.DisplayMember = "SelectText";

            // No course is selected yet. Assigning an empty id would not raise txtLessonId's
            // TextChanged, so add mode is set here directly.
            btnAdd.Enabled = true;
            btnDel.Enabled = false;
            btnEdit.Enabled = false;
            btnEditNum.Enabled = false;
            btnModifyPeriod.Enabled = false;
            // Only the designer columns are shown, bound by DataPropertyName. The CellClick
            // handlers look cells up by those column names.
            dgvLesson.AutoGenerateColumns = false;
            dgvPreiod.AutoGenerateColumns = false;
            // Every later reload uses these same arguments, so the grid keeps the same filter
            // after each change.
            this.dgvLesson.DataSource = new BindingList<LessonesInfo>(objLessonManager.GetAllLessonesInfo(2, AdminClassId.ToString()));
            // This runs last so that missing rights override the enabled states set above.
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// Rights are looked up as whole codes in RightCode, and a missing code disables its
        /// button. This method never enables a button, so the callers set the enabled state from
        /// the selection first and then call it.
        /// </summary>
        private void setRight(SysAdmin sysAdmin)
        {
            // Admins with RoleType 0 or 1 skip every check and keep whatever the caller enabled.
            if (sysAdmin.RoleType < 2)
            {
                return;
            }

            if (!sysAdmin.RightCode.Contains("kcadd"))
            {
                btnAdd.Enabled = false;
            }

            if (!sysAdmin.RightCode.Contains("kcedit"))
            {
                btnEdit.Enabled = false;
            }

            if (!sysAdmin.RightCode.Contains("kcdel"))
            {
                btnDel.Enabled = false;
            }

            if (!sysAdmin.RightCode.Contains("kcreset"))
            {
                btnEditNum.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("kceditsum"))
            {
                btnModifyPeriod.Enabled = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Passing true also validates the maximum child count, which only add mode allows the
            // user to type.
            if (Isvalidate(true))
            {
                LessonesInfo objLesson = new LessonesInfo()
                {
                    ClassId = this.AdminClassId,
                    LessonName = txtLessonName.Text.Trim(),
                    LessonType = Convert.ToInt32(cboLessonType.SelectedValue),
                    LessonNum = Convert.ToInt32(txtLessonNum.Text.Trim()),
                    LessonSort = Convert.ToInt32(txtSort.Text.Trim()),
                    LessonEnable = this.ckbLessonEnable.Checked ? 1 : 0
                };
                try
                {
                    // A false result shows no message and keeps the inputs. Exceptions are shown
                    // with their message instead.
                    if (objLessonManager.InsertLessonesAndPeriod(objLesson))
                    {
                        MessageBox.Show("添加成功", "信息提示");
                        ClearAllText();
                        BindingList<LessonesInfo> list = new BindingList<LessonesInfo>(objLessonManager.GetAllLessonesInfo(2, AdminClassId.ToString()));
                        dgvLesson.DataSource = list;

                    }
                }
                catch (Exception exp)
                {

                    MessageBox.Show("添加失败" + exp.Message, "信息提示");
                }
            }
        }

        /// <summary>
        /// Puts the form back into add mode. Clearing txtLessonId raises TextChanged, which
        /// re-enables Add and disables the rest. It also unlocks the type and maximum fields that
        /// CellClick locked, and empties the fee grid.
        /// </summary>
        private void ClearAllText()
        {
            txtLessonId.Text = "";
            this.txtLessonName.Text = "";
            ckbLessonEnable.Checked = true;
            txtSort.Text = "";
            // With no type selected, Isvalidate makes the user choose one again before saving.
            cboLessonType.SelectedIndex = -1;
            cboLessonType.Enabled = true;
            txtLessonNum.Text = "";
            txtLessonNum.Enabled = true;
            lblLessonName.Text = "课程名称";
            dgvPreiod.DataSource = null;
        }

        private void ClearPreAllText()
        {
            txtPeriodId.Text = "";
            txtStuNum.Text = "";
            txtPirceA.Text = "";
            txtPriceB.Text = "";
            txtPriceC.Text = "";
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message and
        /// focuses the field when one applies. With IsAdd false the maximum child count is skipped,
        /// because edit mode locks that box and only the reset button changes it.
        /// </summary>
        private bool Isvalidate(bool IsAdd)
        {
            if (this.txtLessonName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入课程名称", "验证信息");
                this.txtLessonName.Focus();
                return false;
            }
            // The current id goes along with the name. It is empty in add mode.
            if (objLessonManager.IsLessonName(AdminClassId.ToString(), txtLessonId.Text, this.txtLessonName.Text.Trim()))
            {
                MessageBox.Show("课程名称重复", "验证信息");
                this.txtLessonName.Focus();
                return false;
            }
            if (!DataValidate.IsInteger(this.txtSort.Text.Trim()))
            {
                MessageBox.Show("排序只能输入正整数，请正确输入排序序号", "验证信息");
                this.txtSort.Focus();
                return false;
            }
            if (this.cboLessonType.SelectedIndex == -1)
            {
                MessageBox.Show("请选择课程类型", "验证信息");
                return false;
            }
            if (IsAdd)
            {
                if (!DataValidate.IsInteger(this.txtLessonNum.Text.Trim()))
                {
                    MessageBox.Show("课程最大人数只能是正整数，请正确输入", "验证信息");
                    this.txtLessonNum.Focus();
                    return false;
                }
                // The range is inclusive: "1" and "40" pass, "0" and "41" are rejected.
                if (Convert.ToInt32(txtLessonNum.Text.Trim()) < 1 || Convert.ToInt32(txtLessonNum.Text.Trim()) > 40)
                {
                    MessageBox.Show("课程最大人数在1－40之间", "验证信息");
                    txtLessonNum.Focus();
                    return false;
                }
            }
            return true;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAllText();

        }

        /// <summary>
        /// This id box drives the mode switch. CellClick fills it and ClearAllText empties it, and
        /// the fee button is not handled here.
        /// </summary>
        private void txtLessonId_TextChanged(object sender, EventArgs e)
        {
            if (this.txtLessonId.Text.Length == 0)
            {
                btnAdd.Enabled = true;
                btnDel.Enabled = false;
                btnEdit.Enabled = false;
                this.btnEditNum.Enabled = false;

            }
            else
            {
                btnAdd.Enabled = false;
                btnDel.Enabled = true;
                btnEdit.Enabled = true;
                // CellClick sets the id before it disables this button, so after a row click reset
                // stays off until txtModifyStuNum gets text.
                this.btnEditNum.Enabled = true;

            }
            // Permissions are applied after the mode so that missing rights win.
            setRight(Program.objCurrentAdmin);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (Isvalidate(false))
            {
                // LessonNum is left unset here, because the maximum count changes only through
                // btnEditNum_Click.
                LessonesInfo objLesson = new LessonesInfo()
                {
                    LessonId = Convert.ToInt32(txtLessonId.Text),
                    ClassId = this.AdminClassId,
                    LessonName = txtLessonName.Text.Trim(),
                    LessonType = Convert.ToInt32(cboLessonType.SelectedValue),
                    LessonSort = Convert.ToInt32(txtSort.Text.Trim()),
                    LessonEnable = this.ckbLessonEnable.Checked ? 1 : 0
                };
                try
                {
                    // Only a result of exactly 1 counts as success. Any other result leaves the
                    // inputs and the grid as they are.
                    if (objLessonManager.UpdateLessonesNameById(objLesson) == 1)
                    {
                        MessageBox.Show("修改成功", "信息提示");
                        ClearAllText();
                        BindingList<LessonesInfo> list = new BindingList<LessonesInfo>(objLessonManager.GetAllLessonesInfo(2, AdminClassId.ToString()));
                        dgvLesson.DataSource = list;
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show("修改失败" + exp.Message, "信息提示");
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认要删除当前课程吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    // The delete runs before the reload and the clear, so if it throws, the grid
                    // and the inputs stay unchanged.
                    objLessonManager.DeleteLessonesInfo(txtLessonId.Text);
                    BindingList<LessonesInfo> list = new BindingList<LessonesInfo>(objLessonManager.GetAllLessonesInfo(2, AdminClassId.ToString()));
                    dgvLesson.DataSource = list;
                    ClearAllText();
                }
                catch (SqlException exp)
                {
                    // 547 is SQL Server's constraint-conflict error, raised here when other
                    // records still refer to the course.
                    if (exp.Number == 547)
                    {
                        MessageBox.Show("不能册除课程，课程已经排课或有收费、点名信息，请先删除排课、点名收费记录。", "错误提示");
                    }
                    else
                    {
                        MessageBox.Show("册除课程发生错误!" + exp.Message, "错误提示");
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show("册除课程发生错误!" + exp.Message, "错误提示");
                }
            }
        }

        private void btnEditNum_Click(object sender, EventArgs e)
        {
            // txtLessonNum holds the maximum copied from the grid. Entering the same value, for
            // example 20 for 20, is refused before any other check.
            if (this.txtLessonNum.Text == txtModifyStuNum.Text.Trim())
            {
                MessageBox.Show("重置的学生数的原来学生数一样", "信息提示");
                this.txtModifyStuNum.Focus();
                return;
            }

            if (!DataValidate.IsInteger(this.txtModifyStuNum.Text.Trim()))
            {
                MessageBox.Show("重置的学生数只能是正整数，请正确输入！", "信息提示");
                this.txtModifyStuNum.Focus();
                return;
            }
            // The same inclusive 1–40 range as on add applies.
            if (Convert.ToInt32(txtModifyStuNum.Text.Trim()) < 1 || Convert.ToInt32(txtModifyStuNum.Text.Trim()) > 40)
            {
                MessageBox.Show("课程最大人数在1－40之间，请正确输入", "验证信息");
                txtModifyStuNum.Focus();
                return;
            }
            // The lesson id, the old maximum and the new maximum are all passed, so the manager
            // receives both counts.
            if (objLessonManager.ResetLessonesAndPeriod(this.txtLessonId.Text.Trim(), Convert.ToInt32(this.txtLessonNum.Text.Trim()), Convert.ToInt32(this.txtModifyStuNum.Text.Trim())))
            {
                MessageBox.Show("重置成功！", "验证信息");
                dgvLesson.DataSource = objLessonManager.GetAllLessonesInfo(2, AdminClassId.ToString());
                ClearAllText();
            }
            else
            {
                MessageBox.Show("重置失败！", "验证信息");
            }
        }


        private void btnModifyPeriod_Click(object sender, EventArgs e)
        {
            // Prices A, B and C are checked in that order. The first invalid one stops the save
            // and gets the focus.
            if (!DataValidate.isRealnumber(this.txtPirceA.Text.Trim()))
            {
                MessageBox.Show("A级课时费只能是一位小数的正实数，如：3.5", "修改提示");
                txtPirceA.Focus();
                return;
            }
            if (!DataValidate.isRealnumber(this.txtPriceB.Text.Trim()))
            {
                MessageBox.Show("B级课时费只能是一位小数的正实数，如：3.5", "修改提示");
                txtPriceB.Focus();
                return;
            }
            if (!DataValidate.isRealnumber(this.txtPriceC.Text.Trim()))
            {
                MessageBox.Show("C级课时费只能是一位小数的正实数，如：3.5", "修改提示");
                txtPriceC.Focus();
                return;
            }

            // Only the fee row id and the three totals are sent, and the child count of the row is
            // not changed. txtPeriodId is filled only from a fee-row click, since the button stays
            // disabled while it is empty.
            LessonPeriod objLessonPeriod = new LessonPeriod()
            {
                LessonPeriodId = Convert.ToInt32(txtPeriodId.Text.Trim()),
                PriceA = Convert.ToDecimal(this.txtPirceA.Text.Trim()),
                PriceB = Convert.ToDecimal(this.txtPriceB.Text.Trim()),
                PriceC = Convert.ToDecimal(this.txtPriceC.Text.Trim())
            };
            try
            {
                objLessonManager.UpdateLessonPeriodById(objLessonPeriod);
                MessageBox.Show("课时费修改成功", "修改提示");
                // Clearing txtPeriodId disables this button again through its TextChanged handler.
                ClearPreAllText();
                // The reload uses txtLessonId, so it depends on the course still being selected.
                BindingList<LessonPeriod> list = new BindingList<LessonPeriod>(objLessonManager.GetAllLessonPeriod(txtLessonId.Text));
                dgvPreiod.DataSource = list;

            }
            catch (Exception exp)
            {
                MessageBox.Show("课时费修改错误" + exp.Message, "修改提示");
            }
        }

        /// <summary>
        /// dgvPreiod_CellClick fills this box and ClearPreAllText empties it, so the fee button is
        /// usable only while a fee row is chosen.
        /// </summary>
        private void txtPeriodId_TextChanged(object sender, EventArgs e)
        {
            if (this.txtPeriodId.Text.Length == 0)
            {
                this.btnModifyPeriod.Enabled = false;
            }
            else
            {
                this.btnModifyPeriod.Enabled = true;
            }
            setRight(Program.objCurrentAdmin);
        }

        private void dgvLesson_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Row painting is delegated to the shared DataGridViewStyle helper.
            DataGridViewStyle.DgvRowPostPaint(dgvLesson, e);
        }

        private void dgvLesson_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting on a header click is done by the shared DataGridViewStyle helper.
            DataGridViewStyle.SortDataView(sender, e);
        }

        /// <summary>
        /// Reset can be clicked only once a new count has been typed. btnEditNum_Click then
        /// validates that count.
        /// </summary>
        private void txtModifyStuNum_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtModifyStuNum.Text) || this.txtLessonId.Text.Length == 0)
            {
                btnEditNum.Enabled = false;
            }
            else
            {
                this.btnEditNum.Enabled = true;
            }
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// Copies the clicked course into the inputs. Setting txtLessonId first switches the
        /// buttons to edit mode. The type and the maximum are then locked, because they change only
        /// through reset.
        /// </summary>
        private void dgvLesson_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvLesson.CurrentRow == null)
            {
                return;
            }
            this.txtLessonId.Text = this.dgvLesson.CurrentRow.Cells["LessonId"].Value.ToString();

            this.txtLessonName.Text = this.dgvLesson.CurrentRow.Cells["LessonName"].Value.ToString();
            this.txtSort.Text = this.dgvLesson.CurrentRow.Cells["LessonSort"].Value.ToString();
            // The column's TrueValue is "1", so a cell holding 1 or "1" checks the box and
            // anything else clears it.
            this.ckbLessonEnable.Checked = this.dgvLesson.CurrentRow.Cells["LessonEnable"].Value.ToString() == "1" ? true : false;
            // Setting Text selects the item whose display text matches. Type names must therefore
            // match the SelectText values loaded in the constructor.
            this.cboLessonType.Text = this.dgvLesson.CurrentRow.Cells["LessonTypeName"].Value.ToString();
            this.cboLessonType.Enabled = false;
            this.txtLessonNum.Text = this.dgvLesson.CurrentRow.Cells["LessonNum"].Value.ToString();
            this.txtLessonNum.Enabled = false;
            this.txtModifyStuNum.Clear();
            this.btnEditNum.Enabled = false;

            // The fee rows of the newly selected course replace the previous course's rows.
            BindingList<LessonPeriod> list = new BindingList<LessonPeriod>(objLessonManager.GetAllLessonPeriod(txtLessonId.Text));
            dgvPreiod.DataSource = list;
            lblLessonName.Text = dgvLesson.CurrentRow.Cells["LessonTypeName"].Value.ToString() + "[" + dgvLesson.CurrentRow.Cells["LessonName"].Value.ToString() + "]课时费设置";

            // This clears any fee row picked for the previous course, and emptying txtPeriodId
            // disables the fee button until a new fee row is clicked.
            ClearPreAllText();
        }

        /// <summary>
        /// Fills the fee boxes from the clicked row. The child-count box is disabled and only shows
        /// the count. Setting txtPeriodId enables the fee button through its TextChanged handler.
        /// </summary>
        private void dgvPreiod_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPreiod.CurrentRow == null)
            {
                return;
            }
            txtPeriodId.Text = dgvPreiod.CurrentRow.Cells["LessonPeriodId"].Value.ToString();
            txtStuNum.Text = dgvPreiod.CurrentRow.Cells["LessonNumBer"].Value.ToString();
            txtPirceA.Text = dgvPreiod.CurrentRow.Cells["PriceA"].Value.ToString();
            txtPriceB.Text = dgvPreiod.CurrentRow.Cells["PriceB"].Value.ToString();
            txtPriceC.Text = dgvPreiod.CurrentRow.Cells["PriceC"].Value.ToString();
        }
    }
}
