/*
 * Shows one child's logs for a chosen month. Clicking a child in the left grid, or changing the
 * year or month spinner, reloads the right grid from GetLogAndCallDt for that child, year and
 * month. The chosen child's ID is kept in studentId, which the double-click handler reads before
 * deleting. Delete permission is held only as the visibility of lblDel, set once by setRight. A
 * delete removes that day's log of the column's kind and zeroes the cell without reloading the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Common;
using Models;

namespace JalmeVex
{
    public partial class FrmMonthLogList : Form
    {
        public FrmMonthLogList()
        {
            InitializeComponent();
            dgvStuList.AutoGenerateColumns = false;
            dgvLogAndCall.AutoGenerateColumns = false;
            studentlist = objStudentInfoManager.GetAllStudentInfo(Program.objCurrentAdmin.CurrentClassId.ToString(),1);
            BindingList<StudentInfo> objStudentInfoList = new BindingList<StudentInfo>(studentlist);
            dgvStuList.DataSource = objStudentInfoList;
            npdYear.Maximum = DateTime.Now.Year;
            npdYear.Minimum = 2024;
            // Defaults to the previous month, so in January this selects December of the prior
            // year; Maximum and Minimum are set first so the value falls inside the range.
            npdYear.Value = DateTime.Now.AddMonths(-1).Year;
            npdMonth.Value = DateTime.Now.AddMonths(-1).Month;
            setRight(Program.objCurrentAdmin);
        }
        StudentInfoManager objStudentInfoManager = new StudentInfoManager();
        private List<Models.StudentInfo> studentlist = new List<StudentInfo>();
        int studentId;
        RehabilitationLogManager logManager = new RehabilitationLogManager();

        private void setRight(SysAdmin sysAdmin)
        {
            // Role types below 2 keep the delete hint visible without a right check; others lose
            // it unless their RightCode contains MonthLogDel.
            if (sysAdmin.RoleType < 2) { return; }
            if (!sysAdmin.RightCode.Contains("MonthLogDel"))
            {
                lblDel.Visible = false;
            }
        }
        private void btnQueryStudent_Click(object sender, EventArgs e)
        {
            if (txtQueryName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入要查找的儿童姓名", "信息提示");
                txtQueryName.Focus();
                return;
            }
            studentlist = objStudentInfoManager.GetStudentByName(Program.objCurrentAdmin.CurrentClassId.ToString(), txtQueryName.Text.Trim());
            if (studentlist.Count == 0)
            {
                MessageBox.Show("没有查找的儿童姓名", "信息提示");
                return;
            }
            BindingList<StudentInfo> objStudentInfoList = new BindingList<StudentInfo>(studentlist);
            dgvStuList.DataSource = objStudentInfoList;
        }

        private void dgvStuList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // With no current row, studentId falls to 0, so the delete handler refuses to act.
            if (dgvStuList.CurrentRow == null)
            {
                studentId = 0;
                return;
            }
            studentId = Convert.ToInt32(dgvStuList.CurrentRow.Cells["StudentId"].Value.ToString());
            DataTable dt = logManager.GetLogAndCallDt(studentId, Convert.ToInt32(npdYear.Value), Convert.ToInt32(npdMonth.Value));
            dgvLogAndCall.DataSource = dt;
        }

        /// <summary>
        /// The month spinner is wired here too, so either spinner reloads the current child's
        /// month.
        /// </summary>
        private void npdYear_ValueChanged(object sender, EventArgs e)
        {
            if (dgvStuList.CurrentRow == null)
            {
                studentId = 0;
                return;
            }
            studentId = Convert.ToInt32(dgvStuList.CurrentRow.Cells["StudentId"].Value.ToString());
            DataTable dt = logManager.GetLogAndCallDt(studentId, Convert.ToInt32(npdYear.Value), Convert.ToInt32(npdMonth.Value));
            dgvLogAndCall.DataSource = dt;
        }

        private void dgvLogAndCall_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A hidden lblDel means setRight found no delete permission.
            if (!lblDel.Visible) { return; }
            DataGridViewRow rowData = dgvLogAndCall.CurrentRow;
            if (rowData == null || e.RowIndex < 0) { return; }
            if (studentId==0)
            {
                MessageBox.Show("请选择学生！","信息提示");
                return;
            }
            // By the grid's column order, index 1 is LanLog and index 2 is SiLog; double-clicks on
            // the date and lesson columns do nothing.
            if (e.ColumnIndex == 1)
            {
                // Only a positive integer in the cell counts as an existing log; zero or
                // non-numeric text skips the delete.
                if (int.TryParse(rowData.Cells["LanLog"].Value.ToString(), out int logcallId) && logcallId > 0)
                {
                    if (logManager.DeleteLog(studentId, 90101, Convert.ToDateTime(rowData.Cells["LoggingDate"].Value)) > 0)
                    {
                        // Zeroing the cell after a successful delete makes a second double-click a
                        // no-op without re-querying.
                        rowData.Cells["LanLog"].Value = 0;
                    }
                }
            }
            else if (e.ColumnIndex == 2)
            {
                if (int.TryParse(rowData.Cells["SiLog"].Value.ToString(), out int logcallId) && logcallId > 0)
                {
                    if (logManager.DeleteLog(studentId, 90102, Convert.ToDateTime(rowData.Cells["LoggingDate"].Value)) > 0)
                    {
                        rowData.Cells["SiLog"].Value = 0;
                    }
                }
            }
        }
    }
}
