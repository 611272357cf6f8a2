/*
 * Lets staff rename the time slots of the current department and change their begin and end
 * times. The slots are created with the department, so there is no add or delete here. Clicking a
 * row copies it into the edit boxes; 修改 checks the name and the times, saves the slot and reloads
 * the grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BLL;
using Common;
using Models;

namespace JalmeVex
{
    public partial class FrmTimeTable : Form
    {
        TimeTalbeManager objTimeTableManager = new TimeTalbeManager();
        /// <summary>
        /// Read once when the form is created, so every load and name check uses the department
        /// that was current when the form opened.
        /// </summary>
        int AdminClassId = Program.objCurrentAdmin.CurrentClassId;

        public FrmTimeTable()
        {
            InitializeComponent();
            // Set before LoadTimeTable binds data, so only the four designer columns appear.
            dgvTimeTable.AutoGenerateColumns = false;
            LoadTimeTable();
        }

        private void LoadTimeTable()
        {
            dgvTimeTable.DataSource = new BindingList<TimeTable>(objTimeTableManager.GetAllTimeTable(AdminClassId));
            // After each load the id and name are cleared and 修改 is disabled, so nothing stays
            // selected once the grid is rebuilt.
            txtTimeTableId.Text = "";
            txtTimeTableName.Text = "";
            btnEdit.Enabled = false;
        }

        private void dgvTimeTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvTimeTable.CurrentRow == null)
            {
                return;
            }
            // Cells are read by the column names given in the designer.
            txtTimeTableId.Text = dgvTimeTable.CurrentRow.Cells["TimeTableId"].Value.ToString();
            txtTimeTableName.Text = dgvTimeTable.CurrentRow.Cells["TimeTableName"].Value.ToString();
            // The cell holds time text such as 08:30; adding it to today gives 08:30 today, which
            // the HH:mm up-down picker shows.
            dtpBeginDate.Value = DateTime.Today.Add(TimeSpan.Parse(dgvTimeTable.CurrentRow.Cells["BeginDate"].Value.ToString()));
            dtpEndDate.Value = DateTime.Today.Add(TimeSpan.Parse(dgvTimeTable.CurrentRow.Cells["EndDate"].Value.ToString()));
            btnEdit.Enabled = true;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (txtTimeTableName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入作息时间名称", "验证信息");
                txtTimeTableName.Focus();
                return;
            }
            // The current id is passed, so a slot that keeps its own name is not counted as a
            // duplicate.
            if (objTimeTableManager.IsTimeTableName(AdminClassId.ToString(), txtTimeTableId.Text, txtTimeTableName.Text.Trim()))
            {
                MessageBox.Show("作息时间名称重复", "验证信息");
                txtTimeTableName.Focus();
                return;
            }
            // Only the time of day is compared. 09:00 to 09:00 or 18:00 to 08:00 is refused, so a
            // slot cannot end at or before its start.
            if (dtpBeginDate.Value.TimeOfDay >= dtpEndDate.Value.TimeOfDay)
            {
                MessageBox.Show("开始时间必须早于结束时间", "验证信息");
                return;
            }
            TimeTable objTimeTable = new TimeTable()
            {
                TimeTableId = Convert.ToInt32(txtTimeTableId.Text),
                TimeTableName = txtTimeTableName.Text.Trim(),
                BeginDate = dtpBeginDate.Value.ToString("HH:mm"),
                EndDate = dtpEndDate.Value.ToString("HH:mm")
            };
            try
            {
                // The grid reloads only when exactly one row was updated; an exception keeps the
                // edits in place.
                if (objTimeTableManager.UpdateTimeTableById(objTimeTable) == 1)
                {
                    MessageBox.Show("修改成功", "信息提示");
                    LoadTimeTable();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("修改失败" + exp.Message, "信息提示");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvTimeTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridViewStyle.DgvRowPostPaint(dgvTimeTable, e);
        }
    }
}
