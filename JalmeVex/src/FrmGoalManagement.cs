/*
 * Runs one form that assigns goals to a child, changes or deletes a single goal, and lists a
 * child's goals in a grid. The upper panel is filled from the student and goal picker dialogs or
 * by double-clicking a grid row. Whether the ID box is empty decides if the panel is in add or
 * edit mode, and setRight runs after every such toggle so that permission codes have the last
 * word. Each search replaces the goalManagements list, and the grid always shows a BindingList
 * over that list, so the edit, delete and bulk handlers change it in place and rebind instead of
 * reloading. The two import buttons read one XML file through ReadXmlFile, split its value into
 * goal codes and save them in one batch insert.
 */
using BLL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Xml.Linq;
using System.Windows.Forms;
using Common;

namespace JalmeVex
{
    public partial class FrmGoalManagement : Form
    {
        /// <summary>
        /// Status of the goal loaded by the last grid double-click, kept so the edit handler can
        /// tell whether the user changed it.
        /// </summary>
        private int iGoalType;
        GoalManagementManager objGoalManagementManager = new GoalManagementManager();
        /// <summary>
        /// Rows from the last search, shared by the grid and by every handler that finds a goal by
        /// its ID; each search replaces it with a new list.
        /// </summary>
        List<GoalManagement> goalManagements = new List<GoalManagement>();
        TeacherInfoManager objTeacherInfoManager = new TeacherInfoManager();

        /// <summary>
        /// Binds every combo box before any search can run, because btnFind_Click reads their
        /// SelectedValue.
        /// </summary>
        public FrmGoalManagement()
        {
            InitializeComponent();
            this.cboLesson.DataSource = CboInfoManager.GetCboList("目标管理", "课程");
            this.cboLesson.DisplayMember = "SelectText";
            this.cboLesson.ValueMember = "CboListID";
            this.cboGoalType.DataSource = CboInfoManager.GetCboList("目标管理", "状态");
            this.cboGoalType.DisplayMember = "SelectText";
            this.cboGoalType.ValueMember = "CboListID";
            // Makes the third status the default for new goals; this raises
            // cboGoalType_SelectedIndexChanged before the teacher box has data, and the teacher
            // box is reset further down anyway.
            this.cboGoalType.SelectedIndex = 2;
            this.cboFindLesson.DataSource = CboInfoManager.GetCboList("目标管理", "课程");
            this.cboFindLesson.DisplayMember = "SelectText";
            this.cboFindLesson.ValueMember = "CboListID";
            List<CboListInfo> cboList = new List<CboListInfo>();
            cboList = CboInfoManager.GetCboList("目标管理", "状态");
            // Only the search box gets an extra first entry with ID 0, placed in front of the
            // loaded statuses; the add/edit status box offers just the real ones.
            cboList.Insert(0, new CboListInfo { SelectText = "所有", CboListID = 0 });
            this.cboFindGoalType.DataSource = cboList;
            this.cboFindGoalType.DisplayMember = "SelectText";
            this.cboFindGoalType.ValueMember = "CboListID";
            List<TeacherInfo> teacherInfos = objTeacherInfoManager.GetAllTeacherInfo(Program.objCurrentAdmin.CurrentClassId, 1);
            // A separate list, because two ComboBoxes bound to the same list share one
            // CurrencyManager and picking a teacher in one would move the other.
            List<TeacherInfo> teacherInfos2 = teacherInfos.ToList();
            this.cboTeahcher.ValueMember = "TeacherID";
            this.cboTeahcher.DisplayMember = "TeacherName";
            this.cboTeahcher.DataSource = teacherInfos;
            // Starts with no teacher chosen and the box disabled; it is enabled only through the
            // status handler.
            this.cboTeahcher.SelectedIndex = -1;
            this.cboTeahcher.Enabled = false;
            this.cboFinishName.ValueMember = "TeacherID";
            this.cboFinishName.DisplayMember = "TeacherName";
            this.cboFinishName.DataSource = teacherInfos2;
            this.cboFinishName.SelectedIndex = -1;
            this.dgvGoal.AutoGenerateColumns = false;
            setRight(Program.objCurrentAdmin);
        }
        /// <summary>
        /// The chained this() call binds the combos first, so the search below runs with the
        /// student passed in and each filter box at its first entry.
        /// </summary>
        public FrmGoalManagement(string StudentId, string StudentName) : this()
        {
            this.txtFindStudentId.Text = StudentId;
            this.txtFindStudentName.Text = StudentName;
            btnFind_Click(null, null);
        }

        /// <summary>
        /// Turns off buttons the admin has no right code for; it never turns a button on, so
        /// callers enable buttons first and call this last.
        /// </summary>
        private void setRight(SysAdmin sysAdmin)
        {
            // RoleType values below 2 skip every check and keep all buttons as they are.
            if (sysAdmin.RoleType < 2) return;
            // RightCode is a list, so Contains matches a whole code, and GoalEditAll does not
            // pass the GoalEdit check.
            if (!sysAdmin.RightCode.Contains("GoalAdd")) this.btnAddGoal.Enabled = false;
            if (!sysAdmin.RightCode.Contains("GoalEdit")) this.btnResourceEdit.Enabled = false;
            if (!sysAdmin.RightCode.Contains("GoalDel")) this.btnResourceDel.Enabled = false;
            if (!sysAdmin.RightCode.Contains("GoalEditAll")) this.btnEditFinish.Enabled = false;
        }
        /// <summary>
        /// Copies the picked child into the upper panel; setting txtStudentId raises
        /// txtStudentId_TextChanged, which enables the launched-goal search.
        /// </summary>
        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList frmStudentList = new FrmStudentList();
            if (frmStudentList.ShowDialog() == DialogResult.OK)
            {
                StudentInfo studentInfo = frmStudentList.retuenStudentInfo;
                if (studentInfo != null)
                {
                    this.txtStudentId.Text = studentInfo.StudentId.ToString();
                    this.txtStudentName.Text = studentInfo.StudentName.ToString();
                }
            }
        }

        /// <summary>
        /// Fills the target code and name from the goal picker; the add handler requires only the
        /// code box to be non-empty.
        /// </summary>
        private void btnAddGoal_Click(object sender, EventArgs e)
        {
            FrmGoalList frmGoalList = new FrmGoalList();
            if (frmGoalList.ShowDialog() == DialogResult.OK)
            {
                TargetLibrary targetLibrary = frmGoalList.returnTargetLibrary;
                if (targetLibrary != null)
                {
                    this.txtTargetEncoding.Text = targetLibrary.TargetEncoding.ToString();
                    this.txtTargetName.Text = targetLibrary.TargetLibraryName.ToString();
                }
            }
        }

        /// <summary>
        /// Checks lesson, status, child and goal in that order, focusing the first missing one
        /// before showing its message.
        /// </summary>
        private void btnResourceAdd_Click(object sender, EventArgs e)
        {
            if (this.cboLesson.SelectedIndex == -1)
            {
                this.cboLesson.Focus();
                MessageBox.Show("请选择课程", "信息提示");
                return;
            }
            if (this.cboGoalType.SelectedIndex == -1)
            {
                this.cboGoalType.Focus();
                MessageBox.Show("请选择目标状态", "信息提示");
                return;
            }
            if (string.IsNullOrEmpty(this.txtStudentId.Text))
            {
                this.btnAddStudent.Focus();
                MessageBox.Show("请选择儿童", "信息提示");
                return;
            }
            if (string.IsNullOrEmpty(this.txtTargetEncoding.Text))
            {
                this.btnAddGoal.Focus();
                MessageBox.Show("请选择目标", "信息提示");
                return;
            }
            GoalManagement goalManagement = new GoalManagement
            {
                ClassId = Program.objCurrentAdmin.CurrentClassId,
                LessonId = Convert.ToInt32(this.cboLesson.SelectedValue),
                StudentId = Convert.ToInt32(this.txtStudentId.Text),
                StudentName = this.txtStudentName.Text,
                TargetEncoding = this.txtTargetEncoding.Text,
                CreateName = Program.objCurrentAdmin.AdminName,
                GoalType = Convert.ToInt32(this.cboGoalType.SelectedValue)
            };
            // A positive count means a row was saved; any other result is reported as a goal that
            // already exists. The grid is not refreshed here.
            if (objGoalManagementManager.InsertGoalManagement(goalManagement) > 0)
            {
                MessageBox.Show("添加目标成功", "信息提示");
            }
            else
            {
                MessageBox.Show("未能添加，目标已经存在", "信息提示");
            }
        }

        private void btnFindStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList frmStudentList = new FrmStudentList();
            if (frmStudentList.ShowDialog() == DialogResult.OK)
            {
                StudentInfo studentInfo = frmStudentList.retuenStudentInfo;
                if (studentInfo != null)
                {
                    this.txtFindStudentId.Text = studentInfo.StudentId.ToString();
                    this.txtFindStudentName.Text = studentInfo.StudentName.ToString();
                }
            }
        }

        /// <summary>
        /// Convert.ToInt32 on the ID text needs a selected child, which the button's enabled state
        /// ensures; a filter value of 0 comes from the "所有" entry.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            goalManagements = objGoalManagementManager.GetAllGoalManagement(Convert.ToInt32(txtFindStudentId.Text), Convert.ToInt32(cboFindLesson.SelectedValue), Convert.ToInt32(cboFindGoalType.SelectedValue));
            // BindingList over an IList wraps that list rather than copying it, so the grid rows
            // are the same objects held in goalManagements.
            var bdList = new BindingList<GoalManagement>(goalManagements);
            dgvGoal.DataSource = bdList;
        }

        private void dgvGoal_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvGoal.CurrentRow == null) { return; }
            // Looks the goal up by the hidden GoalManagementId column instead of by row index,
            // which keeps working after the grid has been re-sorted into another list.
            var goalManagement = goalManagements.FirstOrDefault(s => s.GoalManagementId == Convert.ToInt32(dgvGoal.CurrentRow.Cells["GoalManagementId"].Value));
            if (goalManagement != null)
            {
                // Setting the ID first switches the panel to edit mode through
                // txtGoalManagementId_TextChanged.
                this.txtGoalManagementId.Text = goalManagement.GoalManagementId.ToString();
                this.cboLesson.SelectedValue = goalManagement.LessonId;
                this.txtStudentId.Text = goalManagement.StudentId.ToString();
                this.txtStudentName.Text = goalManagement.StudentName.ToString();
                this.txtTargetEncoding.Text = goalManagement.TargetEncoding.ToString();
                this.txtTargetName.Text = goalManagement.TargetName.ToString();
                // Setting the status raises cboGoalType_SelectedIndexChanged, which clears the
                // teacher box for any status other than "完成"; the teacher text is therefore set
                // last so it is not wiped.
                this.cboGoalType.SelectedValue = goalManagement.GoalType;
                iGoalType = goalManagement.GoalType;
                this.cboTeahcher.Text = goalManagement.FinishName;
            }
        }

        /// <summary>
        /// An empty ID means add mode: the add and picker buttons are on, edit and delete are off,
        /// and the lesson is locked while editing because only status and finisher are saved.
        /// </summary>
        private void txtGoalManagementId_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtGoalManagementId.Text))
            {
                this.btnResourceAdd.Enabled = true;
                this.btnResourceEdit.Enabled = false;
                this.btnResourceDel.Enabled = false;
                this.cboLesson.Enabled = true;
                this.btnAddStudent.Enabled = true;
                this.btnAddGoal.Enabled = true;
            }
            else
            {
                this.btnResourceAdd.Enabled = false;
                this.btnResourceEdit.Enabled = true;
                this.btnResourceDel.Enabled = true;
                this.cboLesson.Enabled = false;
                this.btnAddStudent.Enabled = false;
                this.btnAddGoal.Enabled = false;
            }
            // Runs after the toggle so that buttons this admin lacks rights for stay disabled in
            // both modes.
            setRight(Program.objCurrentAdmin);
        }

        private void btnResourceEdit_Click(object sender, EventArgs e)
        {
            // Blocks a save only when the status is unchanged and equals 90203; any other
            // unchanged status still goes through, which lets the finisher be changed alone.
            if (iGoalType == Convert.ToInt32(cboGoalType.SelectedValue) && iGoalType == 90203)
            {
                MessageBox.Show("目标状态没有变化，不能修改", "信息提示");
                return;
            }
            if (this.cboGoalType.SelectedIndex == -1)
            {
                this.cboGoalType.Focus();
                MessageBox.Show("请选择目标状态", "信息提示");
                return;
            }
            // Only ID, status, editor and finisher are sent, and the finisher is an empty string
            // when no teacher is picked.
            GoalManagement goalManagement = new GoalManagement
            {
                GoalManagementId = Convert.ToInt32(this.txtGoalManagementId.Text),
                GoalType = Convert.ToInt32(this.cboGoalType.SelectedValue),
                EditName = Program.objCurrentAdmin.AdminName,
                FinishName = cboTeahcher.SelectedIndex == -1 ? "" : cboTeahcher.Text
            };
            if (objGoalManagementManager.UpdateGoalTypeById(goalManagement) > 0)
            {
                // Patches the cached row instead of searching again; EndDate uses the local clock,
                // so it may differ from the stored value until the next search.
                var foundGoal = goalManagements.FirstOrDefault(s => s.GoalManagementId == goalManagement.GoalManagementId);
                if (foundGoal != null)
                {
                    foundGoal.GoalType = goalManagement.GoalType;
                    foundGoal.EditName = goalManagement.EditName;
                    foundGoal.FinishName = goalManagement.FinishName;
                    foundGoal.EndDate = DateTime.Now;

                    var bdList = new BindingList<GoalManagement>(goalManagements);
                    dgvGoal.DataSource = bdList;

                }
                MessageBox.Show("目标状态修改成功", "信息提示");
                // Clearing the ID puts the panel back into add mode.
                btnResourceClear_Click(null, null);
            }
        }

        /// <summary>
        /// Empties the panel's text boxes but leaves the combos; the cleared IDs raise their
        /// TextChanged handlers, which restore add mode and disable the launched-goal search.
        /// </summary>
        private void btnResourceClear_Click(object sender, EventArgs e)
        {
            this.txtGoalManagementId.Clear();
            this.txtStudentId.Clear();
            this.txtStudentName.Clear();
            this.txtTargetEncoding.Clear();
            this.txtTargetName.Clear();
        }

        private void btnResourceDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认删除当前目标吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (objGoalManagementManager.DeleteGoalManagement(Convert.ToInt32(this.txtGoalManagementId.Text)) > 0)
                {
                    MessageBox.Show("目标状态删除成功", "信息提示");
                    // Removes the row from the cache before the panel is cleared, because this
                    // lambda reads txtGoalManagementId, which btnResourceClear_Click empties.
                    goalManagements.RemoveAll(s => s.GoalManagementId == Convert.ToInt32(this.txtGoalManagementId.Text));

                    var bdList = new BindingList<GoalManagement>(goalManagements);
                    this.dgvGoal.DataSource = bdList;
                    btnResourceClear_Click(null, null);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Compares the displayed text, not the ID: only the "完成" status allows a finisher, and any
        /// other status clears the teacher so an edit saves an empty name.
        /// </summary>
        private void cboGoalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboGoalType.Text == "完成") { this.cboTeahcher.Enabled = true; }
            else
            {
                this.cboTeahcher.SelectedIndex = -1;
                this.cboTeahcher.Enabled = false;
            }
        }

        /// <summary>
        /// Gives every loaded goal with status 90202 and an empty finisher the chosen teacher, and
        /// saves them as one batch.
        /// </summary>
        private void btnEditFinish_Click(object sender, EventArgs e)
        {
            if (cboFinishName.SelectedIndex == -1)
            {
                this.cboFinishName.Focus();
                MessageBox.Show("请选择教师", "信息提示");
                return;
            }
            // Works only on the rows from the last search, not on every goal in the database, and
            // a null FinishName does not count as empty here.
            List<GoalManagement> editGoalManagements = goalManagements.FindAll(b => b.GoalType == 90202 && b.FinishName == "");
            if (editGoalManagements.Count > 0)
            {
                foreach (GoalManagement goalManagement in editGoalManagements)
                {
                    // The cached rows are changed before the save call, so the grid shows the new
                    // name once the list is rebound.
                    goalManagement.FinishName = cboFinishName.Text;
                }
                if (objGoalManagementManager.UpdateFinishName(editGoalManagements))
                {
                    var bdList = new BindingList<GoalManagement>(goalManagements);
                    dgvGoal.DataSource = bdList;
                    MessageBox.Show("批量添加成功", "信息提示");
                }
                else
                {
                    foreach (GoalManagement goalManagement in editGoalManagements)
                    {
                        goalManagement.FinishName = "";
                    }
                    MessageBox.Show("批量添加失败", "信息提示");
                }
            }
            else
            {
                MessageBox.Show("没有目标需要添加完成人", "信息提示");
            }
        }

        /// <summary>
        /// Lists goals with the fixed status 90203 for the child and lesson in the upper panel, and
        /// replaces the shared cache like a normal search.
        /// </summary>
        private void btnFind2_Click(object sender, EventArgs e)
        {
            goalManagements = objGoalManagementManager.GetAllGoalManagement(Convert.ToInt32(txtStudentId.Text), Convert.ToInt32(cboLesson.SelectedValue), 90203);
            var bdList = new BindingList<GoalManagement>(goalManagements);
            dgvGoal.DataSource = bdList;
        }

        /// <summary>
        /// Sorts by building a new list rather than through the grid. A header that shows no arrow
        /// or a descending arrow sorts ascending, and any other header sorts descending.
        /// </summary>
        private void dgvGoal_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn newColumn = dgvGoal.Columns[e.ColumnIndex];
            ListSortDirection direction;

            // 确定排序方向
            if (newColumn.HeaderCell.SortGlyphDirection == SortOrder.None ||
                newColumn.HeaderCell.SortGlyphDirection == SortOrder.Descending)
            {
                direction = ListSortDirection.Ascending;
            }
            else
            {
                direction = ListSortDirection.Descending;
            }

            if (newColumn.DataPropertyName != "")
            {
                // Reflection on DataPropertyName finds the model property; a column whose name
                // matches no property does nothing.
                var propInfo = typeof(GoalManagement).GetProperty(newColumn.DataPropertyName);
                if (propInfo != null)
                {
                    var dataSource = dgvGoal.DataSource as BindingList<GoalManagement>;
                    if (dataSource != null)
                    {
                        if (direction == ListSortDirection.Ascending)
                        {
                            // OrderBy compares the boxed values with the default comparer. The
                            // sorted list is separate from goalManagements, but it holds the same
                            // objects, so ID lookups still work.
                            dataSource = new BindingList<GoalManagement>(dataSource.OrderBy(x => propInfo.GetValue(x)).ToList());
                        }
                        else
                        {
                            dataSource = new BindingList<GoalManagement>(dataSource.OrderByDescending(x => propInfo.GetValue(x)).ToList());
                        }
                        var bdList = new BindingList<GoalManagement>(dataSource);
                        dgvGoal.DataSource = bdList;
                        newColumn.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                    }
                }
            }

        }

        /// <summary>
        /// Colours a row light green when its status column reads "启动". The style stays on the row,
        /// so another status needs a new binding to lose the colour.
        /// </summary>
        private void dgvGoal_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // 检查 "启动" 状态的单元格，并设置整行的颜色
            if (dgvGoal.Rows[e.RowIndex].Cells["GoalName"].Value.ToString() == "启动")
            {
                dgvGoal.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGreen; // 设置为浅绿色
            }
        }

        /// <summary>
        /// Keeps the search button off while no child is chosen, which protects the Convert.ToInt32
        /// in btnFind_Click from empty text.
        /// </summary>
        private void txtFindStudentId_TextChanged(object sender, EventArgs e)
        {
            btnFind.Enabled = !string.IsNullOrEmpty(txtFindStudentId.Text);
        }

        /// <summary>
        /// Does the same for the launched-goal search, then reapplies rights because the status and
        /// finisher buttons may have been re-enabled elsewhere.
        /// </summary>
        private void txtStudentId_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                btnFind2.Enabled = false;
            }
            else
            {
                btnFind2.Enabled = true;
            }
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// Asks for an XML file and returns the root's type attribute and the text of its value
        /// child; every failure path sets Success to false with a message instead of throwing.
        /// </summary>
        private XmlReadResult ReadXmlFile(string studentName)
        {
            XmlReadResult result = new XmlReadResult();

            // 打开文件选择对话框
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = "选择XML文件";
                openFileDialog.Filter = "XML文件 (*.xml)|*.xml|所有文件 (*.*)|*.*";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                // 用户取消选择
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    result.Success = false;
                    result.ErrorMessage = "用户取消了文件选择";
                    return result;
                }

                string filePath = openFileDialog.FileName;

                // 文件存在性检查
                if (!File.Exists(filePath))
                {
                    result.Success = false;
                    result.ErrorMessage = "文件不存在：" + filePath;
                    return result;
                }

                // A file name with an underscore is checked against the child's name: "A_b.xml"
                // splits into "A" and "b.xml", and "A" must match. A name without an underscore
                // gives one piece and is not checked.
                string[] fileMatchName = openFileDialog.SafeFileName.Split('_');
                if (fileMatchName.Length > 1 && fileMatchName[0] != studentName)
                {
                    if (MessageBox.Show("这个不是" + studentName + "的基线文件，是否继续导入？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        // Returns the result without setting any of its fields when the user
                        // declines the mismatched file.
                        return result;
                    }
                }
                try
                {
                    // 加载XML文档
                    XElement root = XDocument.Load(filePath).Root;

                    // 根节点存在性检查
                    if (root == null)
                    {
                        result.Success = false;
                        result.ErrorMessage = "XML文件格式错误：未找到根节点";
                        return result;
                    }

                    // 读取type属性
                    XAttribute typeAttr = root.Attribute("type");
                    // A missing or empty type fails, because the import handlers choose their
                    // format from it.
                    if (typeAttr == null || string.IsNullOrEmpty(typeAttr.Value))
                    {
                        result.Success = false;
                        result.ErrorMessage = "XML文件中未找到有效的type属性";
                        return result;
                    }

                    // 读取<value>子元素
                    XElement valueElement = root.Element("value");
                    // XElement.Value joins all descendant text, so the codes may also sit in
                    // nested elements under value.
                    if (valueElement == null || string.IsNullOrEmpty(valueElement.Value))
                    {
                        result.Success = false;
                        result.ErrorMessage = "XML文件中未找到有效的value元素";
                        return result;
                    }

                    // 成功读取数据
                    result.Success = true;
                    result.Type = typeAttr.Value;
                    result.Value = valueElement.Value;
                    result.ErrorMessage = string.Empty;
                }
                catch (UnauthorizedAccessException ex)
                {
                    result.Success = false;
                    result.ErrorMessage = "权限不足，无法读取文件：" + ex.Message;
                }
                catch (System.Xml.XmlException ex)
                {
                    result.Success = false;
                    result.ErrorMessage = "XML格式错误（可能文件已损坏）：" + ex.Message;
                }
                catch (Exception ex)
                {
                    result.Success = false;
                    result.ErrorMessage = "读取失败：" + ex.Message;
                }

                return result;
            }
        }

        private void btnImportBaseline_Click(object sender, EventArgs e)
        {
            // The file is read before the child is checked, so a missing child is reported only
            // after a file has been picked.
            XmlReadResult result = ReadXmlFile(this.txtStudentName.Text);

            if (result.Success)
            {
                // 成功处理逻辑
                if (string.IsNullOrEmpty(txtStudentId.Text))
                {
                    this.btnAddStudent.Focus();
                    MessageBox.Show("请选择儿童", "信息提示");
                    return;
                }
                // Only the ABLLSR and VBMAPP baseline types are accepted; plan types are refused
                // here.
                if (result.Type != "ABLLSR" && result.Type != "VBMAPP")
                {
                    MessageBox.Show("数据格式不对！", "信息提示");
                    return;
                }
                char[] charsToTrim = { ',' };
                // Splits on commas and keeps empty pieces. With type ABLLSR, the value "A1,A2"
                // becomes "ABSR-A1" and "ABSR-A2"; VBMAPP codes are stored unchanged.
                string[] targetEncondings = result.Value.Split(charsToTrim);
                // This local list hides the field of the same name, so the grid and its cache are
                // left untouched by the import.
                List<GoalManagement> goalManagements = new List<GoalManagement>();
                int studentId = Convert.ToInt32(txtStudentId.Text);
                string prefix = "";
                if (result.Type == "ABLLSR") { prefix = "ABSR-"; }
                foreach (string targetEncoding in targetEncondings)
                {
                    // Every baseline goal goes into lesson 90101 with status 90201.
                    goalManagements.Add(
                        new GoalManagement
                        {
                            ClassId = Program.objCurrentAdmin.CurrentClassId,
                            LessonId = 90101,
                            StudentId = studentId,
                            StudentName = this.txtStudentName.Text,
                            TargetEncoding = prefix + targetEncoding,
                            CreateName = Program.objCurrentAdmin.AdminName,
                            GoalType = 90201
                        }
                    );
                }

                // The batch insert reports success or failure as one bool; the messages give no
                // per-code detail.
                if (objGoalManagementManager.InsertGoalManagement(goalManagements))
                {
                    MessageBox.Show("导入基线成功", "信息提示");
                }
                else
                {
                    MessageBox.Show("未能导入基线", "信息提示");
                }
            }
            else
            {
                // 失败处理逻辑
                MessageBox.Show($"导入基线数据失败：{result.ErrorMessage}",
                               "错误",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
            }
        }

        private void btnImportPlan_Click(object sender, EventArgs e)
        {
            XmlReadResult result = ReadXmlFile(this.txtStudentName.Text);

            if (result.Success)
            {
                // 成功处理逻辑
                if (string.IsNullOrEmpty(txtStudentId.Text))
                {
                    this.btnAddStudent.Focus();
                    MessageBox.Show("请选择儿童", "信息提示");
                    return;
                }
                // Only the two IEP plan types are accepted, and their codes are separated by '|'
                // instead of commas.
                if (result.Type != "PEP3_IEP_Plan" && result.Type != "VBMAPP_IEP_Plan")
                {
                    MessageBox.Show("数据格式不对！", "信息提示");
                    return;
                }
                char[] charsToTrim = { '|' };
                string[] targetEncondings = result.Value.Split(charsToTrim);
                List<GoalManagement> goalManagements = new List<GoalManagement>();
                int studentId = Convert.ToInt32(txtStudentId.Text);
                foreach (string targetEncoding in targetEncondings)
                {
                    // Codes that map to lesson 0 are skipped, so an import where every code falls
                    // outside the ranges sends an empty list.
                    int iLessonId = GetPEP3PlanLessonId(targetEncoding);
                    if (iLessonId != 0)
                    {
                        // Plan goals take the lesson found for each code and always status 90204.
                        goalManagements.Add(
                            new GoalManagement
                            {
                                ClassId = Program.objCurrentAdmin.CurrentClassId,
                                LessonId = iLessonId,
                                StudentId = studentId,
                                StudentName = this.txtStudentName.Text,
                                TargetEncoding = targetEncoding,
                                CreateName = Program.objCurrentAdmin.AdminName,
                                GoalType = 90204
                            }
                        );

                    }
                }
                if (objGoalManagementManager.InsertGoalManagement(goalManagements))
                {
                    MessageBox.Show("导入计划成功", "信息提示");
                }
                else
                {
                    MessageBox.Show("未能导入计划", "信息提示");
                }
            }
            else
            {
                // 失败处理逻辑
                MessageBox.Show($"导入计划数据失败：{result.ErrorMessage}",
                               "错误",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Drops the first two characters and reads the rest as a number. "XX9600" gives 9600,
        /// inside 9540..12060, so it returns 90102; "XX9535" falls between two ranges and returns
        /// 0. A code shorter than two characters, or one with a non-numeric tail, also returns 0.
        /// </summary>
        private int GetPEP3PlanLessonId(string element)
        {
            int iTarget;
            if (element.Length < 2 || !int.TryParse(element.Substring(2), out iTarget)) return 0;
            // The ranges are not in numeric order, and only their union matters: any number in one
            // of them returns 90101.
            if ((iTarget >= 10 && iTarget <= 7290) ||
                (iTarget >= 16660 && iTarget <= 17070) ||
                (iTarget >= 12070 && iTarget <= 14470) ||
                (iTarget >= 7300 && iTarget <= 9530) ||
                (iTarget >= 17080 && iTarget <= 17320) ||
                (iTarget >= 14480 && iTarget <= 16650) ||
                iTarget == 16482)
            {
                return 90101;
            }
            if (iTarget >= 9540 && iTarget <= 12060)
            {
                return 90102;
            }
            return 0;
        }
    }
}
