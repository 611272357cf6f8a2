/*
 * Lets the user pick one child of the current class. The constructor lists all children of
 * CurrentClassId, and a name search narrows the list. A double-click stores the matching
 * StudentInfo in retuenStudentInfo and closes the dialog with OK.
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
    public partial class FrmStudentList : Form
    {
        public FrmStudentList()
        {
            InitializeComponent();
            dgvStuList.AutoGenerateColumns = false;
            studentlist = objStudentInfoManager.GetAllStudentInfo(Program.objCurrentAdmin.CurrentClassId.ToString(), 1);
            BindingList<StudentInfo> list = new BindingList<StudentInfo>(studentlist);
            dgvStuList.DataSource = list;
        }

        StudentInfoManager objStudentInfoManager = new StudentInfoManager();
        List<StudentInfo> studentlist = new List<StudentInfo>();
        private void btnQueryStudent_Click(object sender, EventArgs e)
        {
            // The trimmed text must be non-empty, and the same trimmed text is the search key
            // within the current class.
            if (txtQueryName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入要查找的儿童姓名", "信息提示");
                txtQueryName.Focus();
                return;
            }
            List<StudentInfo> foundlist = objStudentInfoManager.GetStudentByName(Program.objCurrentAdmin.CurrentClassId.ToString(), txtQueryName.Text.Trim());
            if (foundlist.Count == 0)
            {
                MessageBox.Show("没有查找的儿童姓名", "信息提示");
                return;
            }
            studentlist = foundlist;
            BindingList<StudentInfo> list = new BindingList<StudentInfo>(studentlist);
            dgvStuList.DataSource = list;
        }
        public StudentInfo retuenStudentInfo;

        private void dgvStuList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvStuList.CurrentRow == null)
            {
                return;
            }
            // The StudentId cell is converted through its string form and looked up in
            // studentlist; retuenStudentInfo is null if no entry has that id.
            int studentId = Convert.ToInt32(dgvStuList.CurrentRow.Cells["StudentId"].Value.ToString());
            retuenStudentInfo = studentlist.Where(b => b.StudentId == studentId).FirstOrDefault();
            DialogResult = DialogResult.OK;
        }
    }
}
