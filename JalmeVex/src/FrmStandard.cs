/*
 * Lets staff keep the salary standards of the current department: one amount for each item of a
 * salary type (base pay grade, education, diploma, position, social security, attendance, safety).
 * FrmSalaryEdit reads these amounts by item text. 设置 adds the amount or replaces the amount of the
 * same type and item; clicking a row loads it for 修改 or 删除.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Common;
using Models;

namespace JalmeVex
{
    public partial class FrmStandard : Form
    {
        StandardManager objStandardManager = new StandardManager();
        /// <summary>
        /// Read once when the form is built, so every load and save on this form uses the
        /// department that was current at that moment.
        /// </summary>
        int AdminClassId = Program.objCurrentAdmin.CurrentClassId;
        /// <summary>
        /// Every type with its items, as the type and item combos offer them.
        /// </summary>
        List<CboListInfo> standardItems;

        /// <summary>
        /// Loads the type/item list once; the combos are fed from it and never from the database
        /// again while the form is open.
        /// </summary>
        public FrmStandard()
        {
            InitializeComponent();
            standardItems = objStandardManager.GetStandardSalary();
            // Setting a DataSource can raise cboTypeName_SelectedIndexChanged, which filters
            // standardItems, so standardItems must be filled before this line.
            cboTypeName.DataSource = standardItems.Select(b => b.TypeName).Distinct().ToList();
            cboSelectText.DisplayMember = "SelectText";
            // Only the designer's columns are shown, and dgvStandard_CellClick reads cells by
            // those column names.
            dgvStandard.AutoGenerateColumns = false;
            LoadStandard();
        }

        /// <summary>
        /// Reloads the grid for AdminClassId and clears the inputs. Emptying txtStandardId disables
        /// Edit and Delete through txtStandardId_TextChanged. Clearing the type selection refilters
        /// the item list by the cleared type text.
        /// </summary>
        private void LoadStandard()
        {
            dgvStandard.DataSource = new BindingList<SalaryStandard>(objStandardManager.GetAllSalaryStandard(AdminClassId));
            txtStandardId.Text = "";
            txtStandardNum.Text = "";
            cboTypeName.SelectedIndex = -1;
        }

        /// <summary>
        /// Shows only the items of the chosen type, with none selected, so Isvalidate makes the
        /// user pick an item each time the type changes.
        /// </summary>
        private void cboTypeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboSelectText.DataSource = standardItems.Where(b => b.TypeName == cboTypeName.Text).ToList();
            cboSelectText.SelectedIndex = -1;
        }

        /// <summary>
        /// Edit and Delete can run only while a row's id is loaded. btnDel_Click relies on this to
        /// parse a non-empty id.
        /// </summary>
        private void txtStandardId_TextChanged(object sender, EventArgs e)
        {
            btnEdit.Enabled = txtStandardId.Text.Length > 0;
            btnDel.Enabled = txtStandardId.Text.Length > 0;
        }

        private void dgvStandard_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvStandard.CurrentRow == null)
            {
                return;
            }
            // The type is set before the item. Setting the type refills and clears cboSelectText,
            // so the item would be lost if the order were reversed.
            txtStandardId.Text = dgvStandard.CurrentRow.Cells["SalaryStandardID"].Value.ToString();
            cboTypeName.Text = dgvStandard.CurrentRow.Cells["TypeName"].Value.ToString();
            cboSelectText.Text = dgvStandard.CurrentRow.Cells["SelectText"].Value.ToString();
            txtStandardNum.Text = dgvStandard.CurrentRow.Cells["StandardNum"].Value.ToString();
        }

        /// <summary>
        /// Checks type, then item, then amount, and stops at the first failure with one message.
        /// The message states the amount must be an integer of 0 or more, so "1.5" or "-5" is
        /// refused.
        /// </summary>
        private bool Isvalidate()
        {
            if (cboTypeName.SelectedIndex == -1)
            {
                MessageBox.Show("请选择工资类别", "验证信息");
                return false;
            }
            if (cboSelectText.SelectedIndex == -1)
            {
                MessageBox.Show("请选择工资项目", "验证信息");
                return false;
            }
            if (!DataValidate.IsInteger2(txtStandardNum.Text.Trim()))
            {
                MessageBox.Show("标准金额只能是大于等于0的整数", "验证信息");
                txtStandardNum.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Call only after Isvalidate passes, because the amount is converted without a check. An
        /// empty id becomes 0, and ClassId is always the form's department.
        /// </summary>
        private SalaryStandard GetStandard()
        {
            return new SalaryStandard()
            {
                SalaryStandardID = txtStandardId.Text.Length == 0 ? 0 : Convert.ToInt32(txtStandardId.Text),
                ClassId = AdminClassId,
                TypeName = cboTypeName.Text,
                SelectText = cboSelectText.Text,
                StandardNum = Convert.ToInt32(txtStandardNum.Text.Trim())
            };
        }

        /// <summary>
        /// The id is sent as well, so it is 0 when nothing is loaded and the loaded row's id
        /// otherwise.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            if (!Isvalidate())
            {
                return;
            }
            try
            {
                objStandardManager.UpInsertSalaryStandard(GetStandard());
                MessageBox.Show("设置成功", "信息提示");
                LoadStandard();
            }
            catch (Exception exp)
            {
                MessageBox.Show("设置失败" + exp.Message, "信息提示");
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!Isvalidate())
            {
                return;
            }
            try
            {
                // Success means exactly one row was reported. Any other count shows no message and
                // keeps the inputs as they are.
                if (objStandardManager.UpdateSalaryStandardById(GetStandard()) == 1)
                {
                    MessageBox.Show("修改成功", "信息提示");
                    LoadStandard();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("修改失败" + exp.Message, "信息提示");
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认要删除当前工资标准吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    // There is no validation here. If the delete fails, the inputs stay loaded, so
                    // the user can retry.
                    objStandardManager.DeleteSalaryStandard(Convert.ToInt32(txtStandardId.Text));
                    LoadStandard();
                }
                catch (Exception exp)
                {
                    MessageBox.Show("删除工资标准发生错误!" + exp.Message, "错误提示");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvStandard_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Row painting is handed to the shared helper.
            DataGridViewStyle.DgvRowPostPaint(dgvStandard, e);
        }
    }
}
