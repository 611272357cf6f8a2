/*
 * Builds a weekly lesson grid inside pnlMain, placing one white panel per occupied
 * time-slot-and-teacher cell and one empty panel per free cell, with time labels on both sides and
 * teacher labels above and below. Data comes from UILessonTableManager.GetWeekTables; the lists it
 * returns are kept in fields so that single cells can later be redrawn without reloading the week.
 * Staff with the edit right, or with a role type below 2, can double-click cells to open
 * FrmEditLessonTable, drag pupil labels between lessons, or remove a pupil with a right
 * double-click. Each change redraws only the affected panels, while the reset and add actions
 * dispose of and rebuild the whole grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Common;
using Models;

namespace JalmeVex
{
    public partial class FrmUiTabelM : Form
    {
        /// <summary>
        /// Pupil label most recently pressed; it is the drag source read by lbl_MouseMove and
        /// pnlLesson_DragDrop, so a drop always acts on the label set by the last MouseDown.
        /// </summary>
        private Label lbl;
        UILessonTableManager objTable = new UILessonTableManager();
        /// <summary>
        /// Read once when the form is built, so later full reloads still use the class that was
        /// current at that moment.
        /// </summary>
        int AdminClassId = Program.objCurrentAdmin.CurrentClassId;
        List<UILessonTable> lessonTable = new List<UILessonTable>();
        List<UILessonTable> nullLessonTable = new List<UILessonTable>();
        List<UiTime> timeList = new List<UiTime>();
        /// <summary>
        /// Colour for each LessonId; RefreshTableByid and RefreshTableByTimeAndTeacher index it
        /// directly, so a redrawn lesson's LessonId must be a key here or the lookup throws.
        /// </summary>
        Dictionary<int, Color> lessonList = new Dictionary<int, Color>();
        /// <summary>
        /// Teacher columns: their Left and Width give the horizontal placement of every cell in
        /// that column.
        /// </summary>
        List<UiTeacher> teacherList = new List<UiTeacher>();
        /// <summary>
        /// 课表管理（日程表）
        /// </summary>
        public FrmUiTabelM()
        {
            InitializeComponent();

            // The out lists carry the grid geometry (time rows, teacher columns), the lesson
            // colours and the free cells; the returned list holds only cells that already have a
            // lesson.
            lessonTable = objTable.GetWeekTables(AdminClassId, -1, out timeList, out teacherList, out lessonList, out nullLessonTable);

            PrintAllTable(lessonTable, nullLessonTable);
            PrintTimeAndTeacher(timeList, teacherList);
            // Permissions are applied after drawing; the per-cell handlers check the same rights
            // themselves inside TableToPanel and PrintNullTalbe.
            setRight(Program.objCurrentAdmin);
            
        }
        #region 权限
        /// <summary>
        /// 权限
        /// </summary>
        /// <param name="sysAdmin">当前用户</param>
        private void setRight(SysAdmin sysAdmin)
        {
            // A role type below 2 keeps every button enabled, matching the bypass used when cell
            // handlers are attached.
            if (sysAdmin.RoleType < 2)
            {
                return;
            }
            // Other roles lose only the add button when their right codes lack the edit right; the
            // refresh and search buttons stay available.
            if (!sysAdmin.RightCode.Contains("LessonTableWEdit"))
            {
                btnAdd.Enabled = false;
            }
        }

        #endregion

        #region 绘制所有课表
        /// <summary>
        /// 绘制所有课表
        /// </summary>
        private void PrintAllTable(List<UILessonTable> Tables, List<UILessonTable> nullTables)
        {
            try
            {
                foreach (var item in Tables)
                {
                    // Occupied cells are added before free cells and before the axis labels, so
                    // all of them land in pnlMain.Controls in that order.
                    pnlMain.Controls.Add(TableToPanel(item));
                }
                foreach (var item in nullTables)
                {
                    PrintNullTalbe(item);
                }
                // Rebuilding enables refresh again, even if it was disabled while the rebuild was
                // running.
                btnReset.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("绘制课表发生错误：" + ex.Message, "错误提示");
            }

        }

      
        /// <summary>
        /// 课表转panel
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private Panel TableToPanel(UILessonTable item)
        {
            Panel pannel = new Panel();
            pannel.BackColor = Color.White;
            pannel.Height = item.PanelHeigth;
            pannel.Width = item.PanelWidth;
            // AutoScrollPosition is zero or negative once pnlMain is scrolled, so adding it turns
            // content coordinates into current client coordinates; scrolled down by 100, a cell at
            // PanelTop 300 is placed at Top 200.
            pannel.Top = item.PanelTop + pnlMain.AutoScrollPosition.Y;
            pannel.Left = item.PanelLeft + pnlMain.AutoScrollPosition.X;

            // Read-only users get a panel with no drop or double-click handlers, so they can still
            // view and highlight pupils but cannot change anything.
            if (Program.objCurrentAdmin.RightCode.Contains("LessonTableWEdit") 
                || Program.objCurrentAdmin.RoleType<2)
            {
                pannel.AllowDrop = true;
                pannel.DragDrop += new DragEventHandler(pnlLesson_DragDrop);
                pannel.DragEnter += new DragEventHandler(pnlLesson_DragEnter);
                pannel.MouseDoubleClick += new MouseEventHandler(pan_MouseDoubleClick);
            }
            // The Tag carries the lesson table id for drops and double-clicks, and the
            // "M"-suffixed Name is the key RefreshTableByid uses to remove this panel again.
            pannel.Tag = item.LessonTableId;
            pannel.Name = item.LessonTableId.ToString()+"M";

            //班级标签
            Label lblClass = new Label();
            lblClass.Text = item.LTClassName;
            // A head count is added only above three pupils; for example, five pupils show the
            // class name followed by 5人.
            if (item.ActualSchoolNum > 3)
            {
                lblClass.Text = lblClass.Text + item.ActualSchoolNum.ToString() + "人";
            }
            lblClass.TextAlign = ContentAlignment.MiddleCenter;
            lblClass.Width = item.PanelWidth;
            lblClass.AutoSize = false;
            lblClass.Height = 30;
            lblClass.Top = 0;
            lblClass.Left = 0;
            lblClass.BackColor = item.Color;
            if (Program.objCurrentAdmin.RightCode.Contains("LessonTableWEdit")
                || Program.objCurrentAdmin.RoleType < 2)
            {
                // Double-clicking the header does the same as double-clicking the panel, since the
                // header covers the panel's top 30 pixels.
                lblClass.MouseDoubleClick += new MouseEventHandler(lblName_MouseDoubleClick);
            }
            pannel.Controls.Add(lblClass);
            //学生标签
            int num = 0;
            foreach (var item1 in item.StudendList)
            {
                Label lblStudent = new Label();
                lblStudent.Text = item1.StuName;
                lblStudent.TextAlign = ContentAlignment.MiddleCenter;
                lblStudent.Width = 49;
                lblStudent.Height = 15;
                lblStudent.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                // Pupils are stacked three per column in 15-pixel rows starting just under the
                // 30-pixel header; the fifth pupil (num 4) gets Top 4%3*15+32 = 47 and Left 4/3*50
                // = 50, meaning column two, row two.
                lblStudent.Top = num % 3 * 15 + 32;
                lblStudent.Left = (int)(num / 3) * 50;
                // Only pupil labels receive a Tag, which is how SetLableColor and the search tell
                // them apart from the untagged class header.
                lblStudent.Tag = item1.LtStudnetId;
                lblClass.Name = item1.LtStudnetId.ToString(); 
                // MouseDown is attached for every user, so highlighting works without edit rights;
                // drag and delete are attached below only for editors.
                lblStudent.MouseDown += new MouseEventHandler(lbl_MouseDown);
                if (Program.objCurrentAdmin.RightCode.Contains("LessonTableWEdit")
                    || Program.objCurrentAdmin.RoleType < 2)
                {
                    lblStudent.MouseMove += new MouseEventHandler(lbl_MouseMove);
                    lblStudent.MouseDoubleClick += new MouseEventHandler(lbl_MouseDoubleClick);
                }
                num++;
                pannel.Controls.Add(lblStudent);
            }
            return pannel;
        }


        /// <summary>
        /// 空课表绘制
        /// </summary>
        /// <param name="item"></param>
        private void PrintNullTalbe(UILessonTable item)
        {
            Panel pannel = new Panel();
            pannel.BackColor = Color.White;
            pannel.Height = item.PanelHeigth;
            pannel.Width = item.PanelWidth;
            pannel.Top = item.PanelTop + pnlMain.AutoScrollPosition.Y;
            pannel.Left = item.PanelLeft + pnlMain.AutoScrollPosition.X;

            if (Program.objCurrentAdmin.RightCode.Contains("LessonTableWEdit") 
                || Program.objCurrentAdmin.RoleType<2)
            {
                pannel.MouseDoubleClick += new MouseEventHandler(panNull_MouseDoubleClick);
            }
            
            // Free cells are keyed by a "timeTableId,teacherId" string instead of a lesson id;
            // RefreshTableByTimeAndTeacher splits this same text and removes the panel by its
            // Name.
            pannel.Tag = item.TimeTableID +","+ item.TeacherId1;
            pannel.Name = item.TimeTableID.ToString()+"," + item.TeacherId1.ToString();
            pnlMain.Controls.Add(pannel);
        }
        #endregion

        #region 绘制时间和老师
        /// <summary>
        /// 绘制时间和老师
        /// </summary>
        /// <param name="listTime"></param>
        /// <param name="listTecher"></param>
        private void PrintTimeAndTeacher(List<UiTime> listTime, List<UiTeacher> listTecher)
        {
            try
            {
                // Both lists are needed, because each label position is taken from the last entry
                // of the other list.
                if (listTime.Count == 0 || listTecher.Count == 0)
                {
                    return;
                }
                //label的背景色 天蓝
                int teacherRightLable = listTecher.Last().Left + listTecher.Last().Width + 2;
                foreach (var item in listTime)
                {
                    Label lab = new Label();
                    lab.BackColor = Color.Azure;
                    lab.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    lab.ForeColor = SystemColors.ControlText;
                    // Time labels are 18 wide and 80 tall, so each row label assumes a row height
                    // of 80 pixels.
                    lab.Location = new Point(0, item.Top);
                    lab.TextAlign = ContentAlignment.MiddleCenter;
                    lab.Size = new Size(18, 80);
                    lab.Text = item.TimeTableName;
                    pnlMain.Controls.Add(lab);

                    Label lab1 = new Label();
                    lab1.BackColor = Color.Azure;
                    lab1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    lab1.ForeColor = SystemColors.ControlText;
                    lab1.Location = new Point(teacherRightLable, item.Top);
                    lab1.TextAlign = ContentAlignment.MiddleCenter;
                    lab1.Size = new Size(18, 80);
                    lab1.Text = item.BeginDate;
                    pnlMain.Controls.Add(lab1);
                }

                // The bottom teacher labels sit two pixels below the last time row, using that
                // same fixed 80-pixel row height.
                int teacherDownLable = listTime.Last().Top + 80 + 2;

                foreach (var item in listTecher)
                {
                    Label lab = new Label();
                    lab.BackColor = Color.Azure;
                    lab.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    lab.ForeColor = SystemColors.ControlText;
                    lab.Location = new Point(item.Left, 2);
                    lab.TextAlign = ContentAlignment.MiddleCenter;
                    lab.Size = new Size(item.Width, 18);
                    lab.Text = item.TeacherName;
                    pnlMain.Controls.Add(lab);

                    Label lab1 = new Label();
                    lab1.BackColor = Color.Azure;
                    lab1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    lab1.ForeColor = SystemColors.ControlText;
                    lab1.Location = new Point(item.Left, teacherDownLable);
                    lab1.TextAlign = ContentAlignment.MiddleCenter;
                    lab1.Size = new Size(item.Width, 18);
                    lab1.Text = item.TeacherName;
                    pnlMain.Controls.Add(lab1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("绘制课表发生错误：" + ex.Message, "错误提示");
            }

        }

       
        #endregion
        /// <summary>
        /// 刷新课表（不刷新课表其他课程产生的排序变化，控件太多，全刷新耗时）
        /// </summary>
        /// <param name="Id"></param>
        private void RefreshTableByid(int Id)
        {
            // The lesson is fetched again, but its geometry is copied from the cached entry, so
            // the cell keeps its place in the grid.
            UILessonTable newLT = objTable.GetLessonTableTeacherById(Id);
            if (newLT != null)
            {
                int index = lessonTable.FindIndex(b => b.LessonTableId == newLT.LessonTableId);
                // When the id is not in the cached list nothing is redrawn, though the refresh
                // button is still enabled below.
                if (index != -1)
                {
                    newLT.PanelTop = lessonTable[index].PanelTop;
                    newLT.PanelWidth = lessonTable[index].PanelWidth;
                    newLT.PanelLeft = lessonTable[index].PanelLeft;
                    newLT.PanelHeigth = lessonTable[index].PanelHeigth;
                    newLT.Color = lessonList[newLT.LessonId];
                    lessonTable[index] = newLT;
                    // The old panel is found by the "M"-suffixed Name given in TableToPanel; it is
                    // taken out of pnlMain and a freshly built panel is added in its place.
                    Control oldPanel = pnlMain.Controls[Id.ToString()+"M"];
                    pnlMain.Controls.RemoveByKey(Id.ToString()+"M");
                    if (oldPanel != null)
                    {
                        BeginInvoke(new MethodInvoker(oldPanel.Dispose));
                    }
                    pnlMain.Controls.Add(TableToPanel(newLT));
                }
            }
            btnReset.Enabled = true;
        }
        /// <summary>
        /// 儿童右键双击从课程中删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a right-button double-click removes a pupil; left double-clicks on pupil labels
            // do nothing here.
            if (e.Button == MouseButtons.Right)
            {
                // The lesson id is read from the parent panel before the delete call, so the same
                // cell can be redrawn afterwards.
                int tableId = Convert.ToInt32(((Label)sender).Parent.Tag);
                try
                {
                    objTable.DeleteStudentById(Convert.ToInt32(((Label)sender).Tag));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("删除学生发生错误" + ex.Message, "信息提示");
                }
                // The cell is redrawn even when the delete failed, so it always shows what the
                // store now returns.
                RefreshTableByid(tableId);
            }
        }

        #region 课表上双击打开课程编辑页面
        /// <summary>
        /// 课表双击打开课程编辑页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pan_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Panel pan = sender as Panel;
            EditOrDelTable(pan);
        }

        private void lblName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Panel pan = ((Label)sender).Parent as Panel;
            EditOrDelTable(pan);
        }
        /// <summary>
        /// 双击打开课程页面
        /// </summary>
        private void EditOrDelTable(Panel panel)
        {
            // The panel Tag holds the lesson table id only for occupied cells; a free cell's
            // "time,teacher" Tag would not convert here.
            int id = Convert.ToInt32(panel.Tag);
            FrmEditLessonTable FELT = new FrmEditLessonTable(id, (int)ClassType.HighF);
            DialogResult = FELT.ShowDialog();
            // Yes from the editor means the lesson was changed, so only its cell is redrawn.
            if (DialogResult == DialogResult.Yes)
            {
                RefreshTableByid(id);
            }
            else if (DialogResult == DialogResult.No)
            {
                UILessonTable ULT = lessonTable.FirstOrDefault(b => b.LessonTableId == id);
                panel.Tag = ULT.TimeTableID + "," + ULT.TeacherId1;
                panel.Name = ULT.TimeTableID.ToString() + "," + ULT.TeacherId1.ToString();
                // Delegates created from the same method on the same instance compare equal, so
                // this removes the handler that TableToPanel attached.
                panel.MouseDoubleClick -= new MouseEventHandler(pan_MouseDoubleClick);
                panel.AllowDrop = false;
                panel.MouseDoubleClick += new MouseEventHandler(panNull_MouseDoubleClick);
                panel.Controls.Clear();
            }
        }

        private void panNull_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string name = ((Panel)sender).Tag.ToString();
            // The editor receives the "time,teacher" key, so a lesson created here is meant for
            // this exact cell.
            FrmEditLessonTable FELT = new FrmEditLessonTable(name,(int)ClassType.HighF);
            if (FELT.ShowDialog() == DialogResult.OK)
            {
                RefreshTableByTimeAndTeacher(name);
            }
        }

        private void RefreshTableByTimeAndTeacher(string TimeAndTeacher)
        {
            string[] strs = TimeAndTeacher.Split(',');
            // The key must have exactly the two numeric parts written by PrintNullTalbe or
            // EditOrDelTable; any other text throws on conversion.
            int timeTableId = Convert.ToInt32(strs[0]);
            int teacherId = Convert.ToInt32(strs[1]);

            UILessonTable newLT = objTable.GetLessonTableTeacherAndTime(AdminClassId,
                timeTableId,teacherId, (int)ClassType.HighF);

            if (newLT != null)
            {
                // Position and size come from the cell's time row and teacher column; this needs
                // both ids to still be in timeList and teacherList.
                UiTime UT = timeList.FirstOrDefault(b => b.TimeTableId == timeTableId);
                UiTeacher UTE = teacherList.FirstOrDefault(b => b.TeacherId == teacherId);
                newLT.PanelTop = UT.Top;
                newLT.PanelHeigth = UT.Height;
                newLT.PanelLeft = UTE.Left;
                newLT.PanelWidth = UTE.Width;
                newLT.Color = lessonList[newLT.LessonId];
                // The new lesson is added to the cache so that later RefreshTableByid calls can
                // find it and reuse its geometry.
                lessonTable.Add(newLT);
                // The free panel is removed by its "time,teacher" Name before the occupied panel
                // is added in its place.
                Control freePanel = pnlMain.Controls[TimeAndTeacher];
                pnlMain.Controls.RemoveByKey(TimeAndTeacher);
                if (freePanel != null)
                {
                    BeginInvoke(new MethodInvoker(freePanel.Dispose));
                }
                pnlMain.Controls.Add(TableToPanel(newLT));
            }
            btnReset.Enabled = true;
        }
        #endregion
        #region 双击课表空白打开课程编辑窗口
        private void pnlMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left
                && (Program.objCurrentAdmin.RightCode.Contains("LessonTableWEdit")
                || Program.objCurrentAdmin.RoleType < 2))
            {
                // Adding from the blank area has no cell position, so a successful save reloads
                // the whole week instead of drawing a single cell.
                FrmEditLessonTable FELT = new FrmEditLessonTable((int)ClassType.HighF);
                if (FELT.ShowDialog() == DialogResult.OK)
                {
                    resetTabel();
                }
            }
        }
        #endregion

        private void resetTabel()
        {
            // All old controls are disposed before reloading, so nothing from the previous grid
            // stays visible or keeps its handlers.
            DisposeAllControls(pnlMain);
            // All cached lists are replaced, so later single-cell refreshes use the new geometry
            // and colours.
            lessonTable = objTable.GetWeekTables(AdminClassId, -1, out timeList, out teacherList, out lessonList, out  nullLessonTable);
            PrintAllTable(lessonTable, nullLessonTable);
            PrintTimeAndTeacher(timeList, teacherList);
        }

        #region 递归释放所有控件
        /// <summary>
        /// 递归释放所有控件
        /// </summary>
        /// <param name="parent">父控件</param>
        private void DisposeAllControls(Control parent)
        {
            // Disposing a WinForms control takes it out of its parent's Controls, so the loop runs
            // backwards to keep the remaining indexes valid.
            for (int i = parent.Controls.Count - 1; i >= 0; i--)
            {
                Control child = parent.Controls[i];
                // 如果子控件还有子控件，递归调用
                DisposeAllControls(child);
                // 释放当前控件
                child.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Colours every pupil label whose text equals stuName and turns every other pupil label
        /// white, so the same child is highlighted in every lesson at once and earlier highlights
        /// are cleared.
        /// </summary>
        private void SetLableColor(string stuName, Color color)
        {
            foreach (Control pnl in pnlMain.Controls)
            {
                if (pnl is Panel)
                {
                    foreach (Control ctrl in ((Panel)pnl).Controls)
                    {
                        if (ctrl is Label)
                        {
                            Label lbl = (Label)ctrl;
                            if (lbl.Tag != null)
                            {
                                if (lbl.Text == stuName)
                                {
                                    ctrl.BackColor = color;
                                }
                                else
                                {
                                    ctrl.BackColor = Color.White;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed label is stored first, because the drag code reads the field rather than
            // the event sender.
            lbl = (Label)sender;
            if (e.Button == MouseButtons.Left)
            {
                // Left press shows red and right press shows orange; other buttons keep the
                // label's current colour, which is then passed on to all matching labels.
                lbl.BackColor = Color.FromArgb(255, 0, 0);
            }
            if (e.Button == MouseButtons.Right)
            {
                lbl.BackColor = Color.FromArgb(255, 128, 0);
            }
            SetLableColor(lbl.Text, lbl.BackColor);
        }
        private void lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only movement with the left button down starts a drag; DoDragDrop passes the
                // label itself as data and allows only Move.
                lbl.DoDragDrop(sender, DragDropEffects.Move);
            }
        }
        private void pnlLesson_DragEnter(object sender, DragEventArgs e)
        {
            // A KeyState of 1 means only the left mouse button is down, with no modifier keys; in
            // any other case the effect stays None and the panel refuses the drop.
            if (e.KeyState == 1)
            {
                e.Effect = DragDropEffects.Move;
            }
        }
        private void pnlLesson_DragDrop(object sender, DragEventArgs e)
        {
            if (e.AllowedEffect == DragDropEffects.Move)
            {
                // The target panel's lesson id and the pupil's entry id are passed as text; a
                // match means the pupil is already in this lesson, so the move stops here and the
                // label keeps its highlight.
                if (objTable.IsStudent(((Panel)sender).Tag.ToString(), lbl.Tag.ToString()))
                {
                    MessageBox.Show("学生已经在课表中", "信息提示");
                    return;
                }
                try
                {
                    objTable.UpdateStudentById(Convert.ToInt32(lbl.Tag), Convert.ToInt32(((Panel)sender).Tag));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("调整学生发生错误" + ex.Message, "信息提示");
                }

                // The source lesson is read from the dragged label's parent panel, before either
                // refresh replaces that panel in the grid.
                int oldLtid = Convert.ToInt32(lbl.Parent.Tag);
                int newLtId = Convert.ToInt32(((Panel)sender).Tag);
                // Source and target cells are redrawn separately; other lessons are not reloaded,
                // so their order may be out of date until a full refresh.
                RefreshTableByid(oldLtid);
                RefreshTableByid(newLtId);
            }
            // The highlight is cleared on the dragged label only; other labels tinted by
            // SetLableColor keep their colour until the next press or search.
            lbl.BackColor = DefaultBackColor;
        }

        /// <summary>
        /// 添加课程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only OK from the editor triggers a reload; any other result leaves the grid
            // untouched.
            FrmEditLessonTable FELT = new FrmEditLessonTable((int)ClassType.HighF);
            if (FELT.ShowDialog() == DialogResult.OK)
            {
                resetTabel();
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The button is turned off during the rebuild so it cannot be pressed twice while the
            // panel is being redrawn.
            btnReset.Enabled = false;
            resetTabel();
            btnReset.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnFindStudent_Click(object sender, EventArgs e)
        {
            // An empty search box is refused, because an empty string would match every pupil.
            if (string.IsNullOrEmpty(txtFindStudent.Text))
            {
                MessageBox.Show("请输入学生姓名", "信息提示");
                txtFindStudent.Focus();
                return;
            }
            foreach (Control pnl in pnlMain.Controls)
            {
                if (pnl is Panel)
                {
                    foreach (Control ctrl in ((Panel)pnl).Controls)
                    {
                        if (ctrl is Label)
                        {
                            Label lbl = (Label)ctrl;
                            if (lbl.Tag != null)
                            {
                                // The search matches on a substring, so several pupils can be
                                // highlighted at once; this differs from SetLableColor, which
                                // needs an exact name match.
                                if (lbl.Text.Contains(txtFindStudent.Text))
                                {
                                    ctrl.BackColor = Color.Red;
                                }
                                else
                                {
                                    ctrl.BackColor = Color.White;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
