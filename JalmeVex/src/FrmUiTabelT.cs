/*
 * Draws a daily timetable grid into pnlMain and keeps it in step with the data from
 * UILessonTableManager. One GetDayTables call returns the lesson cells, the empty cells, the time
 * rows, the teacher and day headers and the course colours. PrintAllTable and PrintTimeAndTeacher
 * turn these into panels and labels placed at absolute positions, and the fetched lists are kept
 * in fields. After an edit, resetPartTabel fetches again; if the headers are unchanged it diffs
 * old against new and redraws only the changed panels, otherwise it rebuilds everything. Drag and
 * drop depends on the lbl field, which is set on mouse down before any move or drop.
 */
using BLL;
using Common;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmUiTabelT : Form
    {
        /// <summary>
        /// The student label last pressed, set by lbl_MouseDown and read later by lbl_MouseMove and
        /// pnlLesson_DragDrop, so a drop always acts on the label where the drag began.
        /// </summary>
        private Label lbl;
        /// <summary>
        /// Every load and every edit of timetable data on this form goes through this one manager
        /// instance.
        /// </summary>
        private UILessonTableManager objTable = new UILessonTableManager();
        /// <summary>
        /// Read once, when the form is constructed; every later fetch on this form uses this value.
        /// </summary>
        private int AdminClassId = Program.objCurrentAdmin.CurrentClassId;
        /// <summary>
        /// The list currently bound to cboLessonInfo, including the inserted first entry;
        /// btnResetClass_Click compares fresh data against it.
        /// </summary>
        List<LessonesInfo> lessonesInfos;
        //课表 
        private List<UILessonTable> lessonTable = new List<UILessonTable>();//所有课表控件
        /// <summary>
        /// Each list below holds the last fetched data, and resetPartTabel uses it as the "old"
        /// side of its comparison, so these fields must always match what is drawn in pnlMain.
        /// </summary>
        private List<UILessonTable> nullLessonTable = new List<UILessonTable>();//空课表
        private List<UiTime> timeList = new List<UiTime>();//时间表
        private Dictionary<int, Color> lessonList = new Dictionary<int, Color>();//课程颜色列表
        private List<UiTeacher> teacherList = new List<UiTeacher>();//教师列表
        private List<UiTeacher> dayList = new List<UiTeacher>();//首行

        public FrmUiTabelT()
        {
            InitializeComponent();

            // DisplayMember and ValueMember are set before DataSource so the first binding already
            // shows names and yields LessonId as SelectedValue.
            cboLessonInfo.DisplayMember = "LessonName";
            cboLessonInfo.ValueMember = "LessonId";

            lessonesInfos = objTable.GetUiLessonesInfo(AdminClassId, 0);
            // The extra first entry has LessonId -1, and that value goes to GetDayTables through
            // SelectedValue whenever it is selected.
            lessonesInfos.Insert(0, new LessonesInfo { LessonId = -1, LessonName = "全部课程" });
            BindingList<LessonesInfo> dataSource = new BindingList<LessonesInfo>(lessonesInfos);
            cboLessonInfo.DataSource = dataSource;
            setRight(Program.objCurrentAdmin);
        }
        /// <summary>
        /// 设置按钮权限
        /// </summary>
        /// <param name="sysAdmin"></param>
        private void setRight(SysAdmin sysAdmin)
        {
            // Role types below 2 return early and keep btnAdd enabled whatever their right code;
            // other roles need "LessonTableDEdit" in RightCode.
            if (sysAdmin.RoleType < 2)
            {
                return;
            }
            if (!sysAdmin.RightCode.Contains("LessonTableDEdit"))
            {
                btnAdd.Enabled = false;
            }
        }
        /// <summary>
        /// 加载表
        /// </summary>
        /// <param name="Tables">课表</param>
        private void PrintAllTable(List<UILessonTable> Tables, List<UILessonTable> nullTables)
        {
            //打印正常课表
            foreach (UILessonTable item in Tables)
            {
                // Lesson panels are added before the empty-cell panels, and both kinds go straight
                // into pnlMain with no container in between.
                pnlMain.Controls.Add(TableToPanel(item));
            }
            //print空白面板
            foreach (UILessonTable item in nullTables)
            {
                PrintNullTalbe(item);
            }
        }
        /// <summary>
        /// Panel转换
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private Panel TableToPanel(UILessonTable item)
        {
            Panel panel = new Panel();
            panel.BackColor = Color.White;
            panel.Height = item.PanelHeigth;
            panel.Width = item.PanelWidth;
            // AutoScrollPosition is zero or negative once pnlMain is scrolled, so adding it turns
            // the stored layout position into current on-screen coordinates; without it, cells
            // added while scrolled would land offset by the scroll distance.
            panel.Top = item.PanelTop + pnlMain.AutoScrollPosition.Y;
            panel.Left = item.PanelLeft + pnlMain.AutoScrollPosition.X;
            // This is the same permission test as setRight, but inverted to opt in: without it the
            // panel gets no drop or double-click handlers and is display only.
            if (Program.objCurrentAdmin.RightCode.Contains("LessonTableDEdit") || Program.objCurrentAdmin.RoleType < 2)
            {
                panel.AllowDrop = true;
                panel.DragDrop += pnlLesson_DragDrop;
                panel.DragEnter += pnlLesson_DragEnter;
                panel.MouseDoubleClick += pan_MouseDoubleClick;
            }
            // The Tag holds the LessonTableId as a boxed int. Handlers read it back with
            // Convert.ToInt32, and updatePrintTable matches its ToString() against
            // LessonTableId.ToString().
            panel.Tag = item.LessonTableId;
            panel.Name = item.LessonTableId + "M";

            //添加课程名称
            Label label = new Label();
            label.Text = item.LTClassName;
            // The head count is appended only above 3 children; for example, 4 children gives the
            // class name followed by "4人", while 3 shows the name alone.
            if (item.ActualSchoolNum > 3)
            {
                label.Text = label.Text + item.ActualSchoolNum + "人";
            }
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Width = item.PanelWidth;
            label.AutoSize = false;
            // The header label is 30 high, and student rows start at 32, just below it.
            label.Height = 30;
            label.Top = 0;
            label.Left = 0;
            label.BackColor = item.Color;
            if (Program.objCurrentAdmin.RightCode.Contains("LessonTableDEdit") || Program.objCurrentAdmin.RoleType < 2)
            {
                label.MouseDoubleClick += lblName_MouseDoubleClick;
            }
            panel.Controls.Add(label);

            //添加学生
            int i = 0;
            foreach (UiStudent uiStudent in item.StudendList)
            {
                Label label1 = new Label();
                label1.Text = uiStudent.StuName;
                label1.TextAlign = ContentAlignment.MiddleCenter;
                label1.Width = 49;
                label1.Height = 15;
                label1.Font = new Font("宋体", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
                // Students fill columns of three from top to bottom: index i=4 gives Top = (4 %
                // 3)*15+32 = 47 and Left = (4/3)*50 = 50, so it is the second row of the second
                // column.
                label1.Top = (i % 3) * 15 + 32;
                label1.Left = (i / 3) * 50;
                // A non-null Tag marks a label as a student; SetLableColor and btnFindStudent use
                // this to skip the course-name label, whose Tag is never set.
                label1.Tag = uiStudent.LtStudnetId;
                label1.Name = uiStudent.LtStudnetId.ToString();
                // MouseDown is wired for every user, so anyone can highlight a child, but only
                // editors get the drag and delete handlers below.
                label1.MouseDown += lbl_MouseDown;
                if (Program.objCurrentAdmin.RightCode.Contains("LessonTableDEdit") || Program.objCurrentAdmin.RoleType < 2)
                {
                    label1.MouseMove += lbl_MouseMove;
                    label1.MouseDoubleClick += lbl_MouseDoubleClick;
                }
                i++;
                panel.Controls.Add(label1);
            }
            return panel;
        }
        /// <summary>
        /// 打印空白课表
        /// </summary>
        /// <param name="item"></param>
        private void PrintNullTalbe(UILessonTable item)
        {
            Panel panel = new Panel();
            panel.BackColor = Color.White;
            panel.Height = item.PanelHeigth;
            panel.Width = item.PanelWidth;
            panel.Top = item.PanelTop + pnlMain.AutoScrollPosition.Y;
            panel.Left = item.PanelLeft + pnlMain.AutoScrollPosition.X;
            if (Program.objCurrentAdmin.RightCode.Contains("LessonTableDEdit") || Program.objCurrentAdmin.RoleType < 2)
            {
                panel.MouseDoubleClick += panNull_MouseDoubleClick;
            }
            // The Tag of an empty cell is the composite
            // "TimeTableID,TeacherId1,PanelTop,PanelLeft". updatePrintTable rebuilds the same
            // format to find panels to remove, so the two must change together.
            panel.Tag = $"{item.TimeTableID},{item.TeacherId1},{item.PanelTop},{item.PanelLeft}";
            panel.Name = $"{item.TimeTableID},{item.TeacherId1}";
            pnlMain.Controls.Add(panel);
        }
        /// <summary>
        /// 打印时间和老师信息
        /// </summary>
        /// <param name="listTime"></param>
        /// <param name="listTecher"></param>
        private void PrintTimeAndTeacher(List<UiTime> listTime, List<UiTeacher> dayList, List<UiTeacher> listTecher)
        {
            //打印表头和表尾的时间
            if (listTime.Count == 0 || listTecher.Count==0)
            {
                return;
            }
            // The right-hand time column sits 2 pixels past the right edge of the last teacher
            // column, for example Left 900 + Width 200 + 2 = 1102.
            int maxleft = listTecher.Last().Left + listTecher.Last().Width + 2;
            foreach (UiTime uiTime in listTime)
            {
                Label label1 = new Label();
                label1.BackColor = Color.Azure;
                label1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
                label1.ForeColor = SystemColors.ControlText;
                // Each time row gets two 18×80 labels, one at x=0 with the slot name and one at
                // maxleft with BeginDate, both tagged with TimeTableId.
                label1.Location = new Point(0, uiTime.Top);
                label1.TextAlign = ContentAlignment.MiddleCenter;
                label1.Size = new Size(18, 80);
                label1.Text = uiTime.TimeTableName;
                label1.Tag = uiTime.TimeTableId;
                pnlMain.Controls.Add(label1);

                Label label2 = new Label();
                label2.BackColor = Color.Azure;
                label2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
                label2.ForeColor = SystemColors.ControlText;
                label2.Location = new Point(maxleft, uiTime.Top);
                label2.TextAlign = ContentAlignment.MiddleCenter;
                label2.Size = new Size(18, 80);
                label2.Text = uiTime.BeginDate;
                label2.Tag = uiTime.TimeTableId;
                pnlMain.Controls.Add(label2);
            }
            // The footer row of teacher names starts 2 pixels below the last time row, which is 80
            // high; a last Top of 400 gives 482.
            int fotter = listTime.Last().Top + 80 + 2;
            //打印老师和星期
            foreach (UiTeacher uiTecher in listTecher)
            {
                Label teacherLabel = new Label();
                teacherLabel.BackColor = Color.Azure;
                teacherLabel.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
                teacherLabel.ForeColor = SystemColors.ControlText;
                // Teacher names sit at y=2 and day names at y=22, each 18 high, which leaves rows
                // 2 to 40 for the two header lines.
                teacherLabel.Location = new Point(uiTecher.Left, 2);
                teacherLabel.TextAlign = ContentAlignment.MiddleCenter;
                teacherLabel.Size = new Size(uiTecher.Width, 18);
                teacherLabel.Text = uiTecher.TeacherName;
                teacherLabel.Tag = uiTecher.TeacherId;
                pnlMain.Controls.Add(teacherLabel);
                foreach (var item in dayList)
                {
                    Label dayLabel = new Label();
                    dayLabel.BackColor = Color.Bisque;
                    dayLabel.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
                    dayLabel.ForeColor = SystemColors.ControlText;
                    dayLabel.Location = new Point(item.Left, 22);
                    dayLabel.TextAlign = ContentAlignment.MiddleCenter;
                    dayLabel.Size = new Size(item.Width, 18);
                    // For day entries, TeacherName carries a dash-separated string whose second
                    // part DayName turns into a weekday name.
                    dayLabel.Text = DayName(item.TeacherName);
                    dayLabel.Tag = item.TeacherName;
                    pnlMain.Controls.Add(dayLabel);
                }

                Label tfLabel = new Label();//表尾的老师
                tfLabel.BackColor = Color.Azure;
                tfLabel.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
                tfLabel.ForeColor = SystemColors.ControlText;
                tfLabel.Location = new Point(uiTecher.Left, fotter);
                tfLabel.TextAlign = ContentAlignment.MiddleCenter;
                tfLabel.Size = new Size(uiTecher.Width, 18);
                tfLabel.Text = uiTecher.TeacherName;
                tfLabel.Tag = uiTecher.TeacherId;
                pnlMain.Controls.Add(tfLabel);
            }
        }
        /// <summary>
        /// 转换星期名称
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string DayName(string str)
        {
            // The input must contain a '-', because array[1] is read unconditionally; a value
            // after the dash that matches no case returns the empty string.
            string[] array = str.Split(new char[] { '-' });
            string day = "";
            switch (array[1])
            {
                // Weekdays are coded as powers of two, 1 for Monday up to 64 for Sunday, so "4" is
                // Wednesday, not "3".
                case "1":
                    day = "星期一";
                    break;
                case "2":
                    day = "星期二";
                    break;
                case "4":
                    day = "星期三";
                    break;
                case "8":
                    day = "星期四";
                    break;
                case "16":
                    day = "星期五";
                    break;
                case "32":
                    day = "星期六";
                    break;
                case "64":
                    day = "星期日";
                    break;
            }
            return day;
        }
        /// <summary>
        /// 删除学生节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a right-button double click deletes; a left double click on a student label
            // does nothing here.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                int pTag = Convert.ToInt32(((System.Windows.Forms.Label)sender).Parent.Tag);
                try
                {
                    // The Tag is the student-lesson link id set in TableToPanel, so this deletes
                    // that enrolment row.
                    objTable.DeleteStudentById(Convert.ToInt32(((System.Windows.Forms.Label)sender).Tag));
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"删除学生发生错误{ex.Message}", "信息提示");
                }
                // The view refreshes even when the delete threw, so the screen always shows what
                // the database holds.
                resetPartTabel();
            }

        }
        /// <summary>
        /// 面板加课
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pan_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The panel Tag is the LessonTableId, so the editor opens on the existing lesson.
            FrmEditLessonTable frm = new FrmEditLessonTable(Convert.ToInt32((sender as Panel).Tag), 0);
            DialogResult = frm.ShowDialog();
            // The grid refreshes on either Yes or No from the editor; any other result leaves it
            // unchanged.
            if (DialogResult == DialogResult.Yes || DialogResult == DialogResult.No)
            {
                resetPartTabel();
            }
        }
        /// <summary>
        /// label加课
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click on the course-name label opens the same editor as its parent panel,
            // taking the id from the parent's Tag.
            FrmEditLessonTable frm = new FrmEditLessonTable(Convert.ToInt32((((System.Windows.Forms.Label)sender).Parent as Panel).Tag), 0);
            DialogResult = frm.ShowDialog();
            if (DialogResult == DialogResult.Yes || DialogResult == DialogResult.No)
            {
                resetPartTabel();
            }
        }
        /// <summary>
        /// 空白加课
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panNull_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Empty cells pass their composite Tag string instead of an id, so the editor gets the
            // time slot, teacher and position of the new lesson.
            FrmEditLessonTable frm = new FrmEditLessonTable(((System.Windows.Forms.Panel)sender).Tag.ToString(), 0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                resetPartTabel();
            }
        }
        /// <summary>
        /// 主面板双击添加课程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left
                && (Program.objCurrentAdmin.RightCode.Contains("LessonTableDEdit")
                || Program.objCurrentAdmin.RoleType < 2))
            {
                FrmEditLessonTable frm = new FrmEditLessonTable(0);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    resetPartTabel();
                }
            }
        }
        /// <summary>
        /// 重新加载课表
        /// </summary>
        private void resetTabel()
        {
            // Every child of pnlMain is disposed before the redraw, because all cells and headers
            // are added to it with absolute positions and would otherwise stack.
            DisposeAllControls(this.pnlMain);
            lessonTable = objTable.GetDayTables(AdminClassId, Convert.ToInt32(cboLessonInfo.SelectedValue), out timeList, out teacherList, out dayList, out lessonList, out nullLessonTable);
            PrintAllTable(lessonTable, nullLessonTable);
            PrintTimeAndTeacher(timeList, dayList, teacherList);

            // The handler ignores its arguments, so it is called directly to reload the course
            // filter after a full rebuild.
            btnResetClass_Click(null, null);//重置课程
            // After a full rebuild there is nothing partial left to reconcile, so the manual
            // full-refresh button is turned off until the next partial refresh turns it on.
            btnResetTable.Enabled = false;
        }
        /// <summary>
        /// 清除所有子控件
        /// </summary>
        /// <param name="parent"></param>
        private void DisposeAllControls(Control parent)
        {
            // The loop counts down because disposing a control removes it from its parent's
            // Controls collection; counting up would skip every other child.
            for (int i = parent.Controls.Count - 1; i >= 0; i--)
            {
                Control child = parent.Controls[i];
                // Children are disposed depth first, before their parent.
                DisposeAllControls(child); // 递归调用
                child.Dispose(); //释放资源
            }
        }
        /// <summary>
        /// 更改其他儿童控件颜色
        /// </summary>
        /// <param name="panelName"></param>
        /// <param name="stuName"></param>
        /// <param name="color"></param>
        private void SetLableColor(string panelName, string stuName, Color color)
        {
            //面板颜色改变
            foreach (Control c in pnlMain.Controls)
            {
                // Every Panel in pnlMain is visited, including empty cells, and each one has a
                // non-null Tag.
                if (c is Panel)
                {
                    // Only the panel that holds the pressed label turns green; every other panel
                    // is reset to white.
                    if (c.Tag.ToString() == panelName)
                    {
                        c.BackColor = Color.Green;
                    }
                    else
                    {
                        c.BackColor = Color.White;
                    }
                    //儿童颜色改变
                    foreach (Control cp in ((Panel)c).Controls)
                    {
                        if (cp is Label)
                        {
                            Label labelParent = (Label)cp;
                            if (labelParent.Tag != null)
                            {
                                // Matching is by exact displayed name, so the same child in other
                                // lessons is highlighted in the same colour, while other student
                                // labels go back to white.
                                if (labelParent.Text == stuName)
                                {
                                    cp.BackColor = color;
                                }
                                else
                                {
                                    cp.BackColor = Color.White;
                                }
                            }
                        }
                    }
                }
            }
        }
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            lbl = (Label)sender;
            // 刚刚开始拖放
            // 设置标签以显示状态
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // A left press shows red and a right press shows orange; this colour is then
                // spread to all labels with the same name.
                lbl.BackColor = System.Drawing.Color.FromArgb(255, 0, 0);
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                lbl.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            }
            SetLableColor(lbl.Parent.Tag.ToString(), lbl.Text, lbl.BackColor);
        }
        private void lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                //开始拖动
                lbl.DoDragDrop(sender, DragDropEffects.Move);
            }
        }
        private void pnlLesson_DragEnter(object sender, DragEventArgs e)
        {
            // KeyState 1 means the left mouse button alone is held with no modifier keys, so drops
            // made with other buttons or keys are not accepted.
            if (e.KeyState == 1)
            {
                //声明允许拖动
                e.Effect = DragDropEffects.Move;
            }
        }
        private void pnlLesson_DragDrop(object sender, DragEventArgs e)
        {
            // The drag starts with Move as its only allowed effect, so this holds for drags begun
            // by lbl_MouseMove.
            if (e.AllowedEffect == DragDropEffects.Move)
            {
                // The target panel's LessonTableId and the dragged enrolment id are checked first;
                // returning here leaves the dragged label in its mouse-down colour.
                if (objTable.IsStudent(((System.Windows.Forms.Panel)sender).Tag.ToString(), lbl.Tag.ToString()))
                {
                    MessageBox.Show("学生已经在课表中", "信息提示");
                    return;
                }
                try
                {
                    // The enrolment named by the label Tag is moved to the lesson named by the
                    // target panel Tag.
                    objTable.UpdateStudentById(Convert.ToInt32(lbl.Tag), Convert.ToInt32(((System.Windows.Forms.Panel)sender).Tag));
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"调整学生发生错误{ex.Message}", "信息提示");
                }
                // The grid refreshes whether or not the update succeeded.
                resetPartTabel();
            }
            lbl.BackColor = System.Windows.Forms.Control.DefaultBackColor;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmEditLessonTable frm = new FrmEditLessonTable(0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                resetPartTabel();
            }
        }
        private void btnReset_Click(object sender, EventArgs e)
        {
            resetTabel();
            // resetTabel already disables this button.
            btnResetTable.Enabled = false;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnFindStudent_Click(object sender, EventArgs e)
        {
            // An empty search box only shows a prompt and puts focus back in the box.
            if (string.IsNullOrEmpty(txtFindStudent.Text))
            {
                MessageBox.Show("请输入学生姓名", "信息提示");
                txtFindStudent.Focus();
                return;
            }
            else
            {
                //面板颜色改变
                foreach (Control c in pnlMain.Controls)
                {
                    if (c is Panel)
                    {
                        //儿童颜色改变
                        foreach (Control cp in ((Panel)c).Controls)
                        {
                            if (cp is Label)
                            {
                                Label labelFind = (Label)cp;
                                if (labelFind.Tag != null)
                                {
                                    // The match is a case-sensitive substring test, so part of a
                                    // name finds every child whose name contains it; labels
                                    // without a Tag, which are course names, are skipped.
                                    if (labelFind.Text.Contains(txtFindStudent.Text))
                                    {
                                        cp.BackColor = Color.Red;
                                    }
                                    else
                                    {
                                        cp.BackColor = Color.White;
                                    }
                                }
                            }
                        }

                    }
                }
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // This is the same rebuild as resetTabel, but it leaves the course list and the
            // full-refresh button as they are.
            DisposeAllControls(pnlMain);
            lessonTable = objTable.GetDayTables(AdminClassId, Convert.ToInt32(cboLessonInfo.SelectedValue), out timeList, out teacherList, out dayList, out lessonList, out nullLessonTable);
            PrintAllTable(lessonTable, nullLessonTable);
            PrintTimeAndTeacher(timeList, dayList, teacherList);
        }

        /// <summary>
        /// 刷新课表
        /// </summary>
        private void resetPartTabel()
        {
            List<UILessonTable> lessonTable1 = new List<UILessonTable>();//所有课表控件          
            List<UILessonTable> nullLessonTable1 = new List<UILessonTable>();//空课表
            List<UiTime> timeList1 = new List<UiTime>();//时间表
            List<UiTeacher> teacherList1 = new List<UiTeacher>();//教师列表
            List<UiTeacher> dayList1 = new List<UiTeacher>();//首行
            Dictionary<int, Color> lessonList1 = new Dictionary<int, Color>();//课程颜色列表
            // Fresh data goes into local lists first so it can be compared with the fields, which
            // still describe what is drawn.
            lessonTable1 = objTable.GetDayTables(AdminClassId, Convert.ToInt32(cboLessonInfo.SelectedValue), out timeList1, out teacherList1, out dayList1, out lessonList1, out nullLessonTable1);

            //判断表头是否一致
            var uiTimeCompare = new UiTimeListEqualityComparer();
            // The time rows, teacher columns and day columns must all be unchanged before a
            // partial update is possible, because cell panels are positioned against them.
            bool isTimeEqual = uiTimeCompare.Equals(timeList, timeList1);

            var teacherCompare = new UiTeacherComparer();
            bool isTeacherEqual = teacherCompare.AreTeachersEqual(teacherList, teacherList1) && teacherCompare.AreTeachersEqual(dayList, dayList1);
            if (isTimeEqual && isTeacherEqual)
            {
                //刷新课表
                updatePrintTable(lessonTable, lessonTable1, false);
                updatePrintTable(nullLessonTable, nullLessonTable1, true);
                lessonTable = lessonTable1;
                nullLessonTable = nullLessonTable1;
                timeList = timeList1;
                teacherList = teacherList1;
                dayList = dayList1;
                lessonList = lessonList1;
                // Partial updates can leave the drawing out of order or stale in ways the diff
                // does not catch, so the full-refresh button is enabled to allow a rebuild.
                btnResetTable.Enabled = true;
                btnResetClass_Click(null, null);//刷新课程
            }
            else
            {
                // A changed header layout means every position may have moved, so the whole grid
                // is rebuilt.
                resetTabel();
            }
        }
        /// <summary>
        /// 更新部分课表
        /// </summary>
        /// <param name="oldTable"></param>
        /// <param name="newTable"></param>
        private void updatePrintTable(List<UILessonTable> oldTable, List<UILessonTable> newTable, bool IsNullTable)
        {
            UILessonTableComparer comparer = new UILessonTableComparer();
            //找到thingsToRemove  
            List<UILessonTable> thingsToRemove = oldTable.Except(newTable, comparer).ToList();
            //找到thingsToAdd  
            List<UILessonTable> thingsToAdd = newTable.Except(oldTable, comparer).ToList();
            //删除旧课表
            for (int i = pnlMain.Controls.Count - 1; i >= 0; i--)
            {
                Control child = pnlMain.Controls[i];
                if (child is Panel objPanel)
                {
                    string strTag = objPanel.Tag.ToString();
                    if (IsNullTable)
                    {
                        // Empty cells are matched by rebuilding the same four-part Tag string that
                        // PrintNullTalbe assigns.
                        var judgment = thingsToRemove.FirstOrDefault(b => $"{b.TimeTableID},{b.TeacherId1},{b.PanelTop},{b.PanelLeft}" == strTag);
                        if (judgment != null)
                        {
                            objPanel.Dispose();
                        }
                    }
                    else
                    {
                        // Lesson panels are matched by LessonTableId text. A lesson id has no
                        // commas, so it can never equal an empty cell's Tag.
                        var judgment = thingsToRemove.FirstOrDefault(b => b.LessonTableId.ToString() == strTag);
                        if (judgment != null)
                        {
                            objPanel.Dispose();
                        }
                    }
                }
            }
            // New panels are created with the current scroll offset applied by TableToPanel and
            // PrintNullTalbe.
            foreach (UILessonTable item in thingsToAdd)
            {
                if (IsNullTable)
                {
                    PrintNullTalbe(item);
                }
                else
                {
                    pnlMain.Controls.Add(TableToPanel(item));
                }
            }
        }
        private void btnResetClass_Click(object sender, EventArgs e)
        {
            // The course list is fetched again and gets the same first entry as in the
            // constructor, so the comparison is like for like.
            List<LessonesInfo> lessonesInfos1 = objTable.GetUiLessonesInfo(AdminClassId, 0);
            lessonesInfos1.Insert(0, new LessonesInfo { LessonId = -1, LessonName = "全部课程" });
            bool isClassSame = LessonComparer.AreListsEqual(lessonesInfos, lessonesInfos1);
            // The combo box is rebound only when the course list differs, so an unchanged list
            // leaves the current binding and selection as they are.
            if (!isClassSame)
            {
                BindingList<LessonesInfo> dataSource = new BindingList<LessonesInfo>(lessonesInfos1);
                cboLessonInfo.DataSource = dataSource;
                lessonesInfos = lessonesInfos1;
            }
        }
    }
}
