/*
 * Lists inspection records in a grid, sorts them by column header clicks, and lets the user change
 * or delete the opinion text of the selected record. Every query replaces objGoalCheckList and
 * binds the grid to a new BindingList over it. Edit and delete first change the database through
 * GoalCheckListManager, then change that same list and rebind, so the grid updates without another
 * query. Clicking a row fills txtGoalCheckListId only for a permitted user; its TextChanged
 * handler then enables edit and delete, and setRight disables again whatever the role lacks.
 */
using BLL;
using Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using System.Linq;
using System.Reflection;
using System.ComponentModel;

namespace JalmeVex
{
    public class FrmCheckManager : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnFindStudent;
        private System.Windows.Forms.TextBox txtFindStudentName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtFindStudentId;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridView dgvCheck;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.TextBox txtGoalCheckListId;
        private System.Windows.Forms.RichTextBox rtxCheckOpinions;
        private System.Windows.Forms.TextBox txtFindName;
        private System.Windows.Forms.Button btnQueryStudent;
        private System.Windows.Forms.Button btnFindMonth;
        private System.Windows.Forms.ComboBox cboMonth;
        private System.Windows.Forms.ComboBox cboTeacher;
        private System.Windows.Forms.Button btnFindTeacher;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoalCheckListId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeacherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LessonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckOpinions;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeacherOpinions;

        GoalCheckListManager objGoalCheckListManager = new GoalCheckListManager();
        /// <summary>
        /// Rows of the most recent query; edit and delete look up and change entries here by
        /// GoalCheckListId before rebinding.
        /// </summary>
        List<GoalCheckList> objGoalCheckList = new List<GoalCheckList>();
        TeacherInfoManager objTeacherInfoManager = new TeacherInfoManager();

        public FrmCheckManager()
        {
            InitializeComponent();
            // Only the eight designer columns are shown, each matched to a GoalCheckList property
            // by its DataPropertyName.
            dgvCheck.AutoGenerateColumns = false;

            DateTime dt = DateTime.Now;
            // i runs 0 to 11, so the current month comes first, then the eleven before it;
            // AddMonths handles the year change, and the "yyyy-MM" text is parsed back by the
            // month and teacher queries.
            for (int i = 0; i < 12; i++) //获取之前12个月份
            {
                DateTime dt1 = dt.AddMonths(-i);
                cboMonth.Items.Add(dt1.ToString("yyyy-MM"));
            }

            cboTeacher.DisplayMember = "TeacherName";
            cboTeacher.ValueMember = "TeacherId";
            // DisplayMember and ValueMember are set first, so SelectedValue later yields the
            // TeacherId used by btnFindTeacher_Click.
            cboTeacher.DataSource = objTeacherInfoManager.GetAllTeacherInfo(Program.objCurrentAdmin.CurrentClassId, 1);


            setRight(Program.objCurrentAdmin);
        }
        /// <summary>
        /// setRight only ever disables buttons, so it is safe to call again after anything that
        /// enables them. RoleType below 2 returns at once and keeps every button; other roles lose
        /// each button whose right code is missing from RightCode.
        /// </summary>
        private void setRight(SysAdmin sysAdmin)
        {
            if (sysAdmin.RoleType < 2) return;
            if (!sysAdmin.RightCode.Contains("GoalCheckAdd"))
            {
                btnAdd.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("GoalCheckEdit"))
            {
                btnEdit.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("GoalCheckDel"))
            {
                btnDel.Enabled = false;
            }
        }

        /// <summary>
        /// On OK with a chosen student, shows the student's id and name and loads all of that
        /// student's records, parsing the id back from the text box.
        /// </summary>
        private void btnFindStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList frm = new FrmStudentList();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                StudentInfo objStudent = frm.retuenStudentInfo;
                if (objStudent != null)
                {
                    txtFindStudentId.Text = objStudent.StudentId.ToString();
                    txtFindStudentName.Text = objStudent.StudentName.ToString();
                    objGoalCheckList = objGoalCheckListManager.GetAllGoalCheckList(Convert.ToInt32( txtFindStudentId.Text));
                    BindingList<GoalCheckList> blGoalCheckList = new BindingList<GoalCheckList>(objGoalCheckList);
                    dgvCheck.DataSource = blGoalCheckList;
                }
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens the new-inspection dialog modally; the grid is not reloaded here.
            FrmGoalCheck frm = new FrmGoalCheck();
            frm.ShowDialog();
        }
        private void dgvCheck_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The id goes into txtGoalCheckListId only when the current admin's name equals the
            // row's checker or RoleType is below 2. Otherwise the box is cleared, which leaves
            // edit and delete disabled. The opinion text is always copied, so anyone can read it.
            if (dgvCheck.CurrentRow == null) return;
            //修改只有检查人或管理员自己能修改
            if (Program.objCurrentAdmin.AdminName==dgvCheck.CurrentRow.Cells["CheckName"].Value.ToString() || Program.objCurrentAdmin.RoleType<2)
            {
                txtGoalCheckListId.Text = dgvCheck.CurrentRow.Cells["GoalCheckListId"].Value.ToString();//ID
            }
            else
            {
                txtGoalCheckListId.Clear();
            }
             
            rtxCheckOpinions.Text = dgvCheck.CurrentRow.Cells["CheckOpinions"].Value.ToString();
        }

        /// <summary>
        /// Edit and delete need both a selected id and the role's right. setRight must run after
        /// the two assignments, or a filled id box would re-enable a button the role is not allowed
        /// to use.
        /// </summary>
        private void txtGoalCheckListId_TextChanged(object sender, EventArgs e)
        {
            btnEdit.Enabled = !string.IsNullOrEmpty(this.txtGoalCheckListId.Text);
            btnDel.Enabled = !string.IsNullOrEmpty(this.txtGoalCheckListId.Text);

            setRight(Program.objCurrentAdmin);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // An empty opinion is rejected before any database call.
            if (string.IsNullOrEmpty(rtxCheckOpinions.Text))
            {
                MessageBox.Show("检查内容不能为空！", "信息提示");
                return;
            }
            // Only the id and the new opinion text are passed to the update.
            GoalCheckList objGoalCheck = new GoalCheckList()
            {
                GoalCheckListId = Convert.ToInt32(this.txtGoalCheckListId.Text),
                CheckOpinions = rtxCheckOpinions.Text
            };
            if (objGoalCheckListManager.UpdateGoalCheckListById(objGoalCheck) > 0)
            {
                // Changes the matching entry in the local list, then rebinds so the grid redraws
                // in query order. A later query may have left the entry out of the list.
                GoalCheckList goalCheck = this.objGoalCheckList.FirstOrDefault(b => b.GoalCheckListId == Convert.ToInt32(txtGoalCheckListId.Text));
                if (goalCheck != null) goalCheck.CheckOpinions = rtxCheckOpinions.Text;
                BindingList<GoalCheckList> blGoalCheckList = new BindingList<GoalCheckList>(objGoalCheckList);
                dgvCheck.DataSource = blGoalCheckList;
                MessageBox.Show("修改成功！", "信息提示");
                rtxCheckOpinions.Clear();
                // Clearing the id box disables edit and delete through its TextChanged handler
                // until another permitted row is clicked.
                this.txtGoalCheckListId.Clear();
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认删除当前检查记录吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                int iGoalId = Convert.ToInt32(this.txtGoalCheckListId.Text);
                if (objGoalCheckListManager.DeleteGoalCheckList(iGoalId) > 0)
                {
                    // RemoveAll drops every local entry with this id, so a duplicate id would also
                    // disappear from the grid.
                    objGoalCheckList.RemoveAll((GoalCheckList b) => b.GoalCheckListId == iGoalId);
                    BindingList<GoalCheckList> blGoalCheckList = new BindingList<GoalCheckList>(objGoalCheckList);
                    dgvCheck.DataSource = blGoalCheckList;
                }
            }
        }

        private void dgvCheck_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn newColumn = dgvCheck.Columns[e.ColumnIndex];

            System.ComponentModel.ListSortDirection direction;

            // Ascending unless the column already shows an ascending glyph. On CheckDate, the
            // first click gives Ascending, the second Descending, the third Ascending again.
            if (newColumn.HeaderCell.SortGlyphDirection == SortOrder.None || newColumn.HeaderCell.SortGlyphDirection == SortOrder.Descending)
            {
                direction = System.ComponentModel.ListSortDirection.Ascending;
            }
            else
            {
                direction = System.ComponentModel.ListSortDirection.Descending;
            }

            if (newColumn.DataPropertyName != "")
            {
                // The property is found by reflection from DataPropertyName; if none matches, rows
                // are not reordered but the glyphs below still change.
                PropertyInfo propInfo = typeof(GoalCheckList).GetProperty(newColumn.DataPropertyName);
                if (propInfo != null)
                {
                    // Before any query the DataSource is null, so the cast gives null and sorting
                    // is skipped.
                    BindingList<GoalCheckList> blGoalCheckList = (BindingList<GoalCheckList>)dgvCheck.DataSource;
                    if(blGoalCheckList != null)
                    {
                        if (direction == System.ComponentModel.ListSortDirection.Ascending)
                        {
                            // Keys are compared as objects through the default comparer, so
                            // property values must be comparable; nulls sort first in ascending
                            // order.
                            blGoalCheckList = new BindingList<GoalCheckList>(blGoalCheckList.OrderBy(x => propInfo.GetValue(x)).ToList());
                        }
                        else
                        {
                            blGoalCheckList = new BindingList<GoalCheckList>(blGoalCheckList.OrderByDescending(x => propInfo.GetValue(x)).ToList());
                        }

                        BindingList<GoalCheckList> tempBlGoalCheckList = new BindingList<GoalCheckList>(blGoalCheckList);
                        // The grid gets a sorted copy; objGoalCheckList keeps its query order.
                        dgvCheck.DataSource = tempBlGoalCheckList;
                    }
                }
            }

            // All glyphs are cleared, then only the clicked column gets one. That glyph is the
            // state the next click reads to choose its direction.
            foreach (DataGridViewColumn column in dgvCheck.Columns)
            {
                column.HeaderCell.SortGlyphDirection = SortOrder.None;
            }

            newColumn.HeaderCell.SortGlyphDirection = direction == System.ComponentModel.ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;

        }

        private void btnQueryStudent_Click(object sender, EventArgs e)
        {
            // An empty name is rejected and focus returns to the box.
            if (string.IsNullOrEmpty(txtFindName.Text))
            {
                MessageBox.Show("儿童姓名不能为空！","信息提示");
                txtFindName.Focus();
                return;
            }
            // The name query is limited to the admin's current class.
            objGoalCheckList = objGoalCheckListManager.GetAllGoalCheckList(Program.objCurrentAdmin.CurrentClassId, txtFindName.Text);
            BindingList<GoalCheckList> blGoalCheckList = new BindingList<GoalCheckList>(objGoalCheckList);
            dgvCheck.DataSource = blGoalCheckList;
        }

        private void btnFindMonth_Click(object sender, EventArgs e)
        {
            if (cboMonth.SelectedIndex == -1)
            {
                MessageBox.Show("请选择月份！","信息提示");
                cboMonth.Focus();
                return;
            }
            
            DateTime dtMonth;
            // TryParseExact with "yyyy-MM" yields the first day of that month at midnight; if
            // parsing fails, the grid is left unchanged.
            if(DateTime.TryParseExact(cboMonth.Text,"yyyy-MM",null,System.Globalization.DateTimeStyles.None,out dtMonth))
            {
                objGoalCheckList = objGoalCheckListManager.GetAllGoalCheckList(Program.objCurrentAdmin.CurrentClassId,dtMonth);
                BindingList<GoalCheckList> blGoalCheckList = new BindingList<GoalCheckList>(objGoalCheckList);
                dgvCheck.DataSource = blGoalCheckList;
            }
        }

        private void btnFindTeacher_Click(object sender, EventArgs e)
        {
            // Both a month and a teacher must be selected before the query runs.
            if (cboMonth.SelectedIndex == -1)
            {
                MessageBox.Show("请选择月份！","信息提示");
                cboMonth.Focus();
                return;
            }
            if (cboTeacher.SelectedIndex == -1)
            {
                MessageBox.Show("请选择教师！","信息提示");
                cboTeacher.Focus();
                return;
            }
            DateTime dtMonth;
            if (DateTime.TryParseExact(cboMonth.Text, "yyyy-MM", null, System.Globalization.DateTimeStyles.None, out dtMonth))
            {
                // SelectedValue is the TeacherId set as ValueMember; this query takes no class id,
                // only teacher and month.
                objGoalCheckList = objGoalCheckListManager.GetAllGoalCheckListByTeahcerId(Convert.ToInt32( cboTeacher.SelectedValue),dtMonth);
                BindingList<GoalCheckList> blGoalCheckList = new BindingList<GoalCheckList>(objGoalCheckList);
                dgvCheck.DataSource = blGoalCheckList;
            }

        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the read-only grid, whose column Names are used by the cell lookups and whose
        /// DataPropertyNames are used by sorting. Edit and delete start disabled, and the read-only
        /// id box's TextChanged event is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCheckManager));
            this.btnFindStudent = new System.Windows.Forms.Button();
            this.txtFindStudentName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtFindStudentId = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dgvCheck = new System.Windows.Forms.DataGridView();
            this.GoalCheckListId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeacherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LessonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckOpinions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeacherOpinions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.txtGoalCheckListId = new System.Windows.Forms.TextBox();
            this.rtxCheckOpinions = new System.Windows.Forms.RichTextBox();
            this.txtFindName = new System.Windows.Forms.TextBox();
            this.btnQueryStudent = new System.Windows.Forms.Button();
            this.btnFindMonth = new System.Windows.Forms.Button();
            this.cboMonth = new System.Windows.Forms.ComboBox();
            this.cboTeacher = new System.Windows.Forms.ComboBox();
            this.btnFindTeacher = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFindStudent
            // 
            this.btnFindStudent.Location = new System.Drawing.Point(280, 12);
            this.btnFindStudent.Name = "btnFindStudent";
            this.btnFindStudent.Size = new System.Drawing.Size(122, 25);
            this.btnFindStudent.TabIndex = 12;
            this.btnFindStudent.Text = "从列表选择儿童查找";
            this.btnFindStudent.UseVisualStyleBackColor = true;
            this.btnFindStudent.Click += new System.EventHandler(this.btnFindStudent_Click);
            // 
            // txtFindStudentName
            // 
            this.txtFindStudentName.Location = new System.Drawing.Point(200, 12);
            this.txtFindStudentName.Name = "txtFindStudentName";
            this.txtFindStudentName.ReadOnly = true;
            this.txtFindStudentName.Size = new System.Drawing.Size(74, 21);
            this.txtFindStudentName.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(141, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "儿童姓名";
            // 
            // txtFindStudentId
            // 
            this.txtFindStudentId.Location = new System.Drawing.Point(63, 12);
            this.txtFindStudentId.Name = "txtFindStudentId";
            this.txtFindStudentId.ReadOnly = true;
            this.txtFindStudentId.Size = new System.Drawing.Size(62, 21);
            this.txtFindStudentId.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 9;
            this.label9.Text = "儿童ID";
            // 
            // dgvCheck
            // 
            this.dgvCheck.AllowUserToAddRows = false;
            this.dgvCheck.AllowUserToDeleteRows = false;
            this.dgvCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoalCheckListId,
            this.TeacherName,
            this.StudentName,
            this.LessonName,
            this.CheckDate,
            this.CheckName,
            this.CheckOpinions,
            this.TeacherOpinions});
            this.dgvCheck.Location = new System.Drawing.Point(2, 44);
            this.dgvCheck.Name = "dgvCheck";
            this.dgvCheck.ReadOnly = true;
            this.dgvCheck.RowTemplate.Height = 23;
            this.dgvCheck.Size = new System.Drawing.Size(1191, 494);
            this.dgvCheck.TabIndex = 14;
            this.dgvCheck.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCheck_CellClick);
            this.dgvCheck.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCheck_ColumnHeaderMouseClick);
            // 
            // GoalCheckListId
            // 
            this.GoalCheckListId.DataPropertyName = "GoalCheckListId";
            this.GoalCheckListId.HeaderText = "ID";
            this.GoalCheckListId.Name = "GoalCheckListId";
            this.GoalCheckListId.ReadOnly = true;
            this.GoalCheckListId.Width = 60;
            // 
            // TeacherName
            // 
            this.TeacherName.DataPropertyName = "TeacherName";
            this.TeacherName.HeaderText = "康复师姓名";
            this.TeacherName.Name = "TeacherName";
            this.TeacherName.ReadOnly = true;
            this.TeacherName.Width = 90;
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "儿童姓名";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            this.StudentName.Width = 80;
            // 
            // LessonName
            // 
            this.LessonName.DataPropertyName = "LessonName";
            this.LessonName.HeaderText = "课程";
            this.LessonName.Name = "LessonName";
            this.LessonName.ReadOnly = true;
            this.LessonName.Width = 80;
            // 
            // CheckDate
            // 
            this.CheckDate.DataPropertyName = "CheckDate";
            this.CheckDate.HeaderText = "检查时间";
            this.CheckDate.Name = "CheckDate";
            this.CheckDate.ReadOnly = true;
            // 
            // CheckName
            // 
            this.CheckName.DataPropertyName = "CheckName";
            this.CheckName.HeaderText = "检查人";
            this.CheckName.Name = "CheckName";
            this.CheckName.ReadOnly = true;
            this.CheckName.Width = 80;
            // 
            // CheckOpinions
            // 
            this.CheckOpinions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CheckOpinions.DataPropertyName = "CheckOpinions";
            this.CheckOpinions.HeaderText = "检查意见";
            this.CheckOpinions.Name = "CheckOpinions";
            this.CheckOpinions.ReadOnly = true;
            // 
            // TeacherOpinions
            // 
            this.TeacherOpinions.DataPropertyName = "TeacherOpinions";
            this.TeacherOpinions.HeaderText = "反馈";
            this.TeacherOpinions.Name = "TeacherOpinions";
            this.TeacherOpinions.ReadOnly = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(1085, 7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(108, 35);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Text = "新建听课检查";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Enabled = false;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(1085, 664);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(108, 35);
            this.btnDel.TabIndex = 96;
            this.btnDel.Text = "删除检查";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(1085, 623);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(108, 35);
            this.btnEdit.TabIndex = 97;
            this.btnEdit.Text = "修改检查";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // txtGoalCheckListId
            // 
            this.txtGoalCheckListId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoalCheckListId.Location = new System.Drawing.Point(1085, 549);
            this.txtGoalCheckListId.Name = "txtGoalCheckListId";
            this.txtGoalCheckListId.ReadOnly = true;
            this.txtGoalCheckListId.Size = new System.Drawing.Size(108, 21);
            this.txtGoalCheckListId.TabIndex = 98;
            this.txtGoalCheckListId.TextChanged += new System.EventHandler(this.txtGoalCheckListId_TextChanged);
            // 
            // rtxCheckOpinions
            // 
            this.rtxCheckOpinions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxCheckOpinions.Font = new System.Drawing.Font("仿宋", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtxCheckOpinions.Location = new System.Drawing.Point(2, 545);
            this.rtxCheckOpinions.Name = "rtxCheckOpinions";
            this.rtxCheckOpinions.Size = new System.Drawing.Size(1077, 167);
            this.rtxCheckOpinions.TabIndex = 99;
            this.rtxCheckOpinions.Text = "";
            // 
            // txtFindName
            // 
            this.txtFindName.Location = new System.Drawing.Point(408, 15);
            this.txtFindName.Name = "txtFindName";
            this.txtFindName.Size = new System.Drawing.Size(76, 21);
            this.txtFindName.TabIndex = 100;
            // 
            // btnQueryStudent
            // 
            this.btnQueryStudent.Image = ((System.Drawing.Image)(resources.GetObject("btnQueryStudent.Image")));
            this.btnQueryStudent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQueryStudent.Location = new System.Drawing.Point(490, 10);
            this.btnQueryStudent.Name = "btnQueryStudent";
            this.btnQueryStudent.Size = new System.Drawing.Size(143, 29);
            this.btnQueryStudent.TabIndex = 101;
            this.btnQueryStudent.Tag = "jscx";
            this.btnQueryStudent.Text = "根据儿童姓名查找";
            this.btnQueryStudent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQueryStudent.UseVisualStyleBackColor = true;
            this.btnQueryStudent.Click += new System.EventHandler(this.btnQueryStudent_Click);
            // 
            // btnFindMonth
            // 
            this.btnFindMonth.Location = new System.Drawing.Point(735, 10);
            this.btnFindMonth.Name = "btnFindMonth";
            this.btnFindMonth.Size = new System.Drawing.Size(102, 26);
            this.btnFindMonth.TabIndex = 103;
            this.btnFindMonth.Text = "按月份查看";
            this.btnFindMonth.UseVisualStyleBackColor = true;
            this.btnFindMonth.Click += new System.EventHandler(this.btnFindMonth_Click);
            // 
            // cboMonth
            // 
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(639, 15);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(90, 20);
            this.cboMonth.TabIndex = 104;
            // 
            // cboTeacher
            // 
            this.cboTeacher.FormattingEnabled = true;
            this.cboTeacher.Location = new System.Drawing.Point(843, 13);
            this.cboTeacher.Name = "cboTeacher";
            this.cboTeacher.Size = new System.Drawing.Size(98, 20);
            this.cboTeacher.TabIndex = 105;
            // 
            // btnFindTeacher
            // 
            this.btnFindTeacher.Location = new System.Drawing.Point(947, 9);
            this.btnFindTeacher.Name = "btnFindTeacher";
            this.btnFindTeacher.Size = new System.Drawing.Size(98, 27);
            this.btnFindTeacher.TabIndex = 106;
            this.btnFindTeacher.Text = "根据康复师查找";
            this.btnFindTeacher.UseVisualStyleBackColor = true;
            this.btnFindTeacher.Click += new System.EventHandler(this.btnFindTeacher_Click);
            // 
            // FrmCheckManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1205, 711);
            this.Controls.Add(this.btnFindTeacher);
            this.Controls.Add(this.cboTeacher);
            this.Controls.Add(this.cboMonth);
            this.Controls.Add(this.btnFindMonth);
            this.Controls.Add(this.btnQueryStudent);
            this.Controls.Add(this.txtFindName);
            this.Controls.Add(this.rtxCheckOpinions);
            this.Controls.Add(this.txtGoalCheckListId);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvCheck);
            this.Controls.Add(this.btnFindStudent);
            this.Controls.Add(this.txtFindStudentName);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtFindStudentId);
            this.Controls.Add(this.label9);
            this.Name = "FrmCheckManager";
            this.Text = "FrmCheckManager";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheck)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
