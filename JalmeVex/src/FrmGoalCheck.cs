/*
 * Lets staff pick a child from the left grid, list that child's goals for one lesson and one
 * status, sort those goals by clicking a header, and save a review opinion for the child, the
 * lesson and a chosen teacher. The constructor loads the child, lesson and teacher lists once. The
 * double-click handler is the single goal-query path, and it is rerun whenever the lesson or a
 * status radio changes. That query fills or clears the read-only ID box, and the ID box's text
 * enables or disables the add button, so a query must succeed before anything can be saved.
 */
using BLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmGoalCheck : Form
    {
        StudentInfoManager objStudentInfoManager = new StudentInfoManager();
        /// <summary>
        /// The last list of children loaded; the student grid is bound to a BindingList that wraps
        /// it.
        /// </summary>
        List<Models.StudentInfo> studentList = new List<Models.StudentInfo>();
        GoalManagementManager objGoalManagementManager = new GoalManagementManager();
        /// <summary>
        /// Goals from the last query, in query order; sorting rebinds the grid to new lists and
        /// leaves this field unchanged.
        /// </summary>
        List<Models.GoalManagement> goalManagements = new List<Models.GoalManagement>();
        GoalCheckListManager objGoalCheckListManager = new GoalCheckListManager();
        TeacherInfoManager objTeacherInfoManager = new TeacherInfoManager();
        public FrmGoalCheck()
        {
            InitializeComponent();
            dgvStudentList.AutoGenerateColumns = false;
            dgvGoal.AutoGenerateColumns = false;
            // The designer already wires this handler. Removing it while the DataSource is set
            // keeps the binding's index change from running the goal query during construction,
            // and adding it back leaves exactly one subscription.
            cboFindLesson.SelectedIndexChanged -= cboFindLesson_SelectedIndexChanged;
            cboFindLesson.DataSource = BLL.CboInfoManager.GetCboList("目标管理", "课程");
            cboFindLesson.DisplayMember = "SelectText";
            cboFindLesson.ValueMember = "CboListID";
            cboFindLesson.SelectedIndexChanged += cboFindLesson_SelectedIndexChanged;
            cboTeacher.DisplayMember = "TeacherName";
            cboTeacher.ValueMember = "TeacherId";
            // DisplayMember and ValueMember are set before DataSource, and the list depends on the
            // admin's current class, as the student list below does.
            cboTeacher.DataSource = objTeacherInfoManager.GetAllTeacherInfo((Program.objCurrentAdmin.CurrentClassId), 1);
            studentList = objStudentInfoManager.GetAllStudentInfo(Program.objCurrentAdmin.CurrentClassId.ToString(), 1);
            BindingList<Models.StudentInfo> binding = new BindingList<Models.StudentInfo>(studentList);
            dgvStudentList.DataSource = binding;
        }

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            // Reloads the whole class list, undoing a name search.
            studentList = objStudentInfoManager.GetAllStudentInfo(Program.objCurrentAdmin.CurrentClassId.ToString(), 1);
            BindingList<Models.StudentInfo> binding = new BindingList<Models.StudentInfo>(studentList);
            dgvStudentList.DataSource = binding;
        }

        private void btnQueryStudent_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtQueryName.Text))
            {
                MessageBox.Show("姓名不能为空", "信息提示");
                txtQueryName.Focus();
                return;
            }
            // Searches within the current class by the trimmed name; when nothing matches, the
            // grid keeps showing the previous results.
            studentList = objStudentInfoManager.GetStudentByName(Program.objCurrentAdmin.CurrentClassId.ToString(), txtQueryName.Text.Trim());
            if (studentList.Count == 0)
            {
                MessageBox.Show(" 没有查到此学生", "信息提示");
                txtQueryName.SelectAll();
                txtQueryName.Focus();
                return;
            }
            BindingList<Models.StudentInfo> binding = new BindingList<Models.StudentInfo>(studentList);
            dgvStudentList.DataSource = binding;
        }

        /// <summary>
        /// Never reads sender or e, which is why the lesson and status handlers call it with nulls
        /// to refresh the goal grid.
        /// </summary>
        private void dgvStudentList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (cboFindLesson.SelectedIndex == -1)
            {
                MessageBox.Show("请选择课程", "信息提示");
                cboFindLesson.Focus();
                return;
            }
            // Each status radio maps to a fixed code passed to the query; 0 means none is checked,
            // and because radStart starts checked this check normally passes.
            int goalState = 0;
            if (radStart.Checked) { goalState = 90203; }
            if (radFinish.Checked) { goalState = 90202; }
            if (radPause.Checked) { goalState = 90204; }
            if (radExisting.Checked) { goalState = 90201; }
            if (goalState == 0)
            {
                MessageBox.Show("请选择目标状态", "信息提示");
                return;
            }
            // With no current row, for example an empty student grid, the goal grid is left as it
            // was.
            if (dgvStudentList.CurrentRow == null)
            {
                return;
            }
            goalManagements = objGoalManagementManager.GetAllGoalManagement(Convert.ToInt32(dgvStudentList.CurrentRow.Cells["StudentId"].Value)
                ,Convert.ToInt32(cboFindLesson.SelectedValue)
                , goalState);
            // The ID and name boxes are filled only when goals were found. Clearing the ID box
            // disables btnAdd through txtStudentId_TextChanged, so an opinion can only be saved
            // for a child with matching goals.
            if (goalManagements.Count == 0)
            {
                txtStudentId.Clear();
                txtStudentName.Clear();
            }
            else 
            {
                txtStudentId.Text = dgvStudentList.CurrentRow.Cells["StudentId"].Value.ToString();
                txtStudentName.Text = dgvStudentList.CurrentRow.Cells["StudentName"].Value.ToString();
            }
            // Rebinding even an empty list clears goals left over from another child or filter.
            BindingList<Models.GoalManagement> binding = new BindingList<Models.GoalManagement>(goalManagements);
            dgvGoal.DataSource = binding;
        }

        /// <summary>
        /// Shared by all four status radios, so any status change reruns the goal query.
        /// </summary>
        private void radStart_CheckedChanged(object sender, EventArgs e)
        {
            dgvStudentList_CellDoubleClick(null, null);
        }

        private void cboFindLesson_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvStudentList_CellDoubleClick(null, null);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(rtxCheckOpinions.Text))
            {
                MessageBox.Show("不能添加空内容", "信息提示");
                rtxCheckOpinions.Focus();
                return;
            }
            if(cboTeacher.SelectedIndex==-1)
            {
                MessageBox.Show("请选择教师", "信息提示");
                cboTeacher.Focus();
                return;
            }
            // txtStudentId is non-empty here because btnAdd is enabled only then, and it holds the
            // StudentId cell value. The lesson is the current combo selection, which produced the
            // goals shown.
            Models.GoalCheckList goalCheckList = new Models.GoalCheckList()
            {
                StudentId = Convert.ToInt32(txtStudentId.Text),
                StudentName = txtStudentName.Text,
                LessonId= Convert.ToInt32(cboFindLesson.SelectedValue),
                TeacherId= Convert.ToInt32(cboTeacher.SelectedValue),
                CheckName = Program.objCurrentAdmin.AdminName,
                CheckOpinions = rtxCheckOpinions.Text,
            };
            // The opinion is cleared only when the insert reports at least one row; otherwise it
            // stays in the box and no message appears.
            if (objGoalCheckListManager.InsertGoalCheckList(goalCheckList) > 0)
            {
                MessageBox.Show("添加成功！", "信息提示");
                rtxCheckOpinions.Clear();
            }
        }

        private void txtStudentId_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                btnAdd.Enabled = false;
                return;
            }
            btnAdd.Enabled = true;
        }

        /// <summary>
        /// Sorts the goal grid in memory on the clicked column's bound property, alternating
        /// direction with each click.
        /// </summary>
        private void dgvGoal_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn column = dgvGoal.Columns[e.ColumnIndex];
            // 设置排序方向（升序或降序）
            System.ComponentModel.ListSortDirection sortDirection;
            // The header glyph records the last direction: a column showing none or descending
            // sorts ascending, and one showing ascending sorts descending. Clicking CreateDate
            // three times gives ascending, descending, ascending.
            if (column.HeaderCell.SortGlyphDirection == SortOrder.None || column.HeaderCell.SortGlyphDirection == SortOrder.Descending)
            {
                sortDirection = System.ComponentModel.ListSortDirection.Ascending;
            }
            else
            {
                sortDirection = System.ComponentModel.ListSortDirection.Descending;
            }
            if (column.DataPropertyName != "")
            {
                // Reflection looks up the property named by the column's DataPropertyName; a
                // column with no such property is not sorted, but its glyph is still set below.
                var propInfo = typeof(Models.GoalManagement).GetProperty(column.DataPropertyName);
                if (propInfo != null)
                {
                    // This form only ever binds dgvGoal to a BindingList of GoalManagement; before
                    // any query DataSource is null and sorting is skipped.
                    var data = (BindingList<Models.GoalManagement>)dgvGoal.DataSource;
                    if (data != null)
                    {
                        // OrderBy keeps rows with equal values in their current order, so the
                        // previous sort decides ties.
                        if (sortDirection == System.ComponentModel.ListSortDirection.Ascending)
                        {
                            // 升序排序
                            data = new BindingList<Models.GoalManagement>(data.OrderBy(x => propInfo.GetValue(x)).ToList());
                        }
                        else
                        {
                            // 降序排序
                            data = new BindingList<Models.GoalManagement>(data.OrderByDescending(x => propInfo.GetValue(x)).ToList());
                        }
                        // Binding a new list makes the grid redraw in the sorted order.
                        BindingList<Models.GoalManagement> binding = new BindingList<Models.GoalManagement>(data);
                        dgvGoal.DataSource = binding;
                    }
                }
            }
            // 更新列标题
            foreach (DataGridViewColumn col in dgvGoal.Columns)
            {
                // All glyphs are cleared first so only the clicked column shows one, and a first
                // click on any other column starts ascending.
                col.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            column.HeaderCell.SortGlyphDirection = (sortDirection == System.ComponentModel.ListSortDirection.Ascending) ? SortOrder.Ascending : SortOrder.Descending;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
