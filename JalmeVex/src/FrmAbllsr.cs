/*
 * Draws a child's assessment targets as coloured labels on a scrolling panel and lets staff change
 * each target's status. Picking a child through the student-list dialog fills the id box, which
 * enables the view and age controls and clears the grid. The Show button then fetches one half of
 * the domains, draws a row of domain headers, and places one label per target, tagged with its
 * AbllsrTarget. Clicking a label shows its details. Double-clicking it saves or deletes a goal
 * record and recolours it. The status colours come from the legend labels, so the grid and the
 * legend always match.
 */
using BLL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Models;
using System.Linq;

namespace JalmeVex
{
    public partial class FrmAbllsr : Form
    {
        /// <summary>
        /// Reads the targets for the Show button; status writes go through objVbMappPointManager.
        /// </summary>
        AbllsrManager abllsrManager = new AbllsrManager();
        VbMappPointManager objVbMappPointManager = new VbMappPointManager();
        /// <summary>
        /// Maps a goal-type code to its grid colour. The codes are the same ones
        /// lbl_MouseDoubleClick writes, and -1 (deleted) maps to white.
        /// </summary>
        Dictionary<int, System.Drawing.Color> keyValuePairs = new Dictionary<int, System.Drawing.Color>();

        /// <summary>
        /// The index of a target number's first letter picks its column. A–M give 0–12; from N on,
        /// the index taken modulo 13 starts the second layout again at column 0.
        /// </summary>
        string[] PointLeft = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };

        /// <summary>
        /// The legend colours are read after InitializeComponent because the designer sets them
        /// there. setRight runs last so the rights can override the designer's default checked
        /// radio button.
        /// </summary>
        public FrmAbllsr()
        {
            InitializeComponent();
            keyValuePairs.Add(90203, this.lblStart.BackColor);
            keyValuePairs.Add(90202, this.lblFinish.BackColor);
            keyValuePairs.Add(90204, this.lblPause.BackColor);
            keyValuePairs.Add(90201, this.lblExisting.BackColor);
            keyValuePairs.Add(-1, System.Drawing.Color.White);
            setRight(Program.objCurrentAdmin);
        }
        private void setRight(SysAdmin sysAdmin)
        {
            // RoleType below 2 keeps every status option enabled.
            if (sysAdmin.RoleType < 2)
            {
                return;
            }
            // Without the finish right, no status radio button is left checked. A double-click
            // then reports that no status is chosen until the user picks delete, if that is
            // allowed.
            if (!sysAdmin.RightCode.Contains("ABLLSRFinish"))
            {
                radStart.Checked = false;
                radStart.Enabled = false;
                radPause.Enabled = false;
                radFinish.Enabled = false;
                radExisting.Enabled = false;
            }
            if (!sysAdmin.RightCode.Contains("ABLLSRDel"))
            {
                radDel.Enabled = false;
            }
        }
        /// <summary>
        /// iA 0 gives the 13 A–M domain headers, and any other value gives the 12 N–Z ones. Each
        /// header sits at x = i*115, on the same 115-pixel column pitch PaintAbllsr uses, in a
        /// strip at y 860 below the target rows. Headers have no Tag, which is how
        /// setLableBorderstyle tells them apart from targets.
        /// </summary>
        private void PaintLable(int iA)
        {
            List<string> listStrings = null;
            if (iA == 0)
            {
                listStrings = new List<string> { "合作及强化物", "视觉配对", "听者反应", "动作模仿", "语音模仿", "提要求", "命名", "交互式语言", "自发性语言", "语法", "游戏", "社交", "小组教学" };
            }
            else
            {
                listStrings = new List<string> { "课堂纪律", "反应泛化", "阅读", "数学", "书写", "拼音", "穿着", "饮食", "打扮", "如厕", "粗大动作", "精细运动" };
            }
            int i = 0;
            foreach (var item in listStrings)
            {
                Label lblItem = new Label();
                lblItem.BackColor = System.Drawing.Color.Azure;
                lblItem.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                lblItem.ForeColor = System.Drawing.SystemColors.ControlText;
                lblItem.Location = new System.Drawing.Point(i * 115, 860);
                i++;
                lblItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                lblItem.Size = new System.Drawing.Size(98, 20);
                lblItem.Text = item;
                this.pnlMain.Controls.Add(lblItem);
            }
        }
        /// <summary>
        /// 描绘目标
        /// </summary>
        /// <param name="item"></param>
        private void PaintAbllsr(AbllsrTarget item)
        {
            Label lbl = new Label();
            // The column comes from the first character of ValueNumber, and the row from the
            // number after it.
            int leftX = Array.IndexOf(PointLeft, item.ValueNumber[0].ToString()) % 13;
            leftX = 115 * leftX;
            // Targets scored in parts sit side by side within the column, offset by integer steps
            // of 100/TotalScore. For "C12" with Score 2 and TotalScore 4: column 2 gives 230, plus
            // 25*(2-1) gives x = 255, width 23. The row gives y = 855-15*12 = 675.
            leftX += 100 / item.TotalScore * (item.Score - 1);
            // Width 98 fills the column for any TotalScore other than 2 or 4.
            int width = 98;
            if (item.TotalScore == 2)
            {
                width = 48;
            }
            if (item.TotalScore == 4)
            {
                width = 23;
            } 
            int t = 855 - 15 * Convert.ToInt32(item.ValueNumber.Substring(1));
            // A GoalType that is not one of the five dictionary keys throws KeyNotFoundException
            // here.
            lbl.BackColor = this.keyValuePairs[item.GoalType];
            lbl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl.ForeColor = System.Drawing.SystemColors.ControlText;
            lbl.Location = new System.Drawing.Point(leftX, t);
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl.Size = new System.Drawing.Size(width, 13);
            // Only the first part of a multi-part target carries the number text; the other parts
            // stay blank unless an age checkbox reveals them.
            if (item.Score == 1)
            {
                lbl.Text = item.ValueNumber;
            }
            // The Tag holds the whole target, and every handler reads it back from the sender.
            lbl.Tag = item;
            lbl.MouseDoubleClick += lbl_MouseDoubleClick;
            lbl.Click += lbl_Click;
            this.pnlMain.Controls.Add(lbl);
        }
        /// <summary>
        /// 显示目标详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_Click(object sender, EventArgs e)
        {
            AbllsrTarget abllsrTarget = (sender as Label).Tag as AbllsrTarget;
            // Name, goal and criteria are always listed. The question and example sections are
            // appended only when they are non-empty.
            string strTaskName = "【任务名称】\r\n(" + abllsrTarget.ValueNumber + ")" + abllsrTarget.TaskName
                + "\r\n【任务目标】\r\n" + abllsrTarget.TaskGoal
                + "\r\n【标准】\r\n" + abllsrTarget.Criteria;
            if (!string.IsNullOrEmpty(abllsrTarget.Question))
            {
                strTaskName += "\r\n【提问】\r\n" + abllsrTarget.Question;
            }
            if (!string.IsNullOrEmpty(abllsrTarget.Example))
            {
                strTaskName += "\r\n【例子】\r\n" + abllsrTarget.Example;
            }
            this.rTxtShow.Text = strTaskName;
        }
        /// <summary>
        /// 显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The button is disabled during the synchronous load so it can't be pressed again. The
            // caption change may not repaint until the method returns.
            this.btnShow.Text = "正在查询";
            this.btnShow.Enabled = false;
            // Removes every old target and header label, so a reload never stacks on the previous
            // grid.
            ClearPanel();
            // The handlers are detached while the boxes are reset, so clearing them doesn't walk
            // the panel and restyle labels. They are reattached so later user clicks work again.
            this.ckb2.CheckedChanged -= this.ckb2_CheckedChanged;
            this.ckb3.CheckedChanged -= this.ckb3_CheckedChanged;
            this.ckb4.CheckedChanged -= this.ckb4_CheckedChanged;
            this.ckb5.CheckedChanged -= this.ckb5_CheckedChanged;
            this.ckb6.CheckedChanged -= this.ckb6_CheckedChanged;
            this.ckb7.CheckedChanged -= this.ckb7_CheckedChanged;
            this.ckb2.Checked = false;
            this.ckb3.Checked = false;
            this.ckb4.Checked = false;
            this.ckb5.Checked = false;
            this.ckb6.Checked = false;
            this.ckb7.Checked = false;
            this.ckb2.CheckedChanged += this.ckb2_CheckedChanged;
            this.ckb3.CheckedChanged += this.ckb3_CheckedChanged;
            this.ckb4.CheckedChanged += this.ckb4_CheckedChanged;
            this.ckb5.CheckedChanged += this.ckb5_CheckedChanged;
            this.ckb6.CheckedChanged += this.ckb6_CheckedChanged;
            this.ckb7.CheckedChanged += this.ckb7_CheckedChanged;
            List<AbllsrTarget> targets = new List<AbllsrTarget>();
            // This can't see empty text, because groupBox1, which holds this button, is enabled
            // only when the id box is non-empty.
            int studentId = Convert.ToInt32(txtStudentId.Text);
            // Any state other than rad2 checked, including neither button being checked, loads the
            // A–M half.
            if (rad2.Checked)
            {
                targets = abllsrManager.GetAllABLSSRTarget(1, studentId);
                PaintLable(1);
            }
            else
            {
                targets = abllsrManager.GetAllABLSSRTarget(0, studentId);
                PaintLable(0);
            }
            foreach (AbllsrTarget item in targets)
            {
                PaintAbllsr(item);
            }
            this.btnShow.Text = "显示";
            this.btnShow.Enabled = true;
        }
        /// <summary>
        /// Each age box passes its own age. Checking it highlights that age's targets, and
        /// unchecking restores them.
        /// </summary>
        private void ckb2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckb2.Checked)
            {
                setLableBorderstyle(2, true);
            }
            else
            {
                setLableBorderstyle(2, false);
            }
        }

        /// <summary>
        /// 目标是否显示年龄
        /// </summary>
        /// <param name="iAge"></param>
        /// <param name="b"></param>
        private void setLableBorderstyle(int iAge, bool b)
        {
            // Only labels with a Tag are targets; the domain headers have a null Tag and are
            // skipped. Several age boxes can be checked at once, and each one affects only labels
            // whose Age equals its own number.
            foreach (var item in pnlMain.Controls)
            {
                if (item is Label)
                {
                    Label lb = (Label)item;
                    if (lb.Tag != null)
                    {
                        AbllsrTarget abllsrTarget = lb.Tag as AbllsrTarget;
                        if (abllsrTarget.Age == iAge)
                        {
                            if (b)
                            {
                                // Highlighting writes the number onto every part of the target,
                                // not only the first.
                                lb.ForeColor = System.Drawing.Color.DeepPink;
                                lb.Text = abllsrTarget.ValueNumber;
                            }
                            else
                            {
                                lb.ForeColor = System.Drawing.SystemColors.ControlText;
                                // Score-1 parts keep their number on unhighlight, because
                                // PaintAbllsr always shows it there.
                                if (abllsrTarget.Score != 1)
                                {
                                    lb.Text = "";
                                }
                            }
                        }
                    }
                }
            }
        }
        private void ClearPanel()
        {
            List<Control> old = this.pnlMain.Controls.Cast<Control>().ToList();
            foreach (Control ctl in old)
            {
                System.Drawing.Font font = ctl.Font;
                ctl.Dispose();
                if (font != this.pnlMain.Font)
                {
                    font.Dispose();
                }
            }
            this.pnlMain.Controls.Clear();
        }
        private void ckb3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckb3.Checked)
            {
                setLableBorderstyle(3, true);
            }
            else
            {
                setLableBorderstyle(3, false);
            }
        }

        private void ckb4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckb4.Checked)
            {
                setLableBorderstyle(4, true);
            }
            else
            {
                setLableBorderstyle(4, false);
            }
        }

        private void ckb5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckb5.Checked)
            {
                setLableBorderstyle(5, true);
            }
            else
            {
                setLableBorderstyle(5, false);
            }
        }

        private void ckb6_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckb6.Checked)
            {
                setLableBorderstyle(6, true);
            }
            else
            {
                setLableBorderstyle(6, false);
            }
        }

        private void ckb7_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckb7.Checked)
            {
                setLableBorderstyle(7, true);
            }
            else
            {
                setLableBorderstyle(7, false);
            }
        }

        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList frm = new FrmStudentList(); 
            // The id and name change only on OK with a non-null result. Setting the id raises
            // txtStudentId_TextChanged, which resets the grid.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                StudentInfo studentInfo = frm.retuenStudentInfo;
                if (studentInfo != null)
                {
                    this.txtStudentId.Text = studentInfo.StudentId.ToString();
                    this.txtStudentName.Text = studentInfo.StudentName.ToString();
                }
            }
        }
        /// <summary>
        /// 设置目标状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A target label can exist only after a child was loaded, but the child is checked
            // again before anything is written.
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                MessageBox.Show("请选择儿童", "信息提示");
                btnAddStudent.Focus();
                return;
            }
            // 0 means no status is selected. Only one radio button in the group can be checked, so
            // at most one branch below assigns a value.
            int iGoalType = 0;
            System.Drawing.Color color = System.Drawing.Color.White;
            if (this.radStart.Checked)
            {
                iGoalType = 90203;
                color = this.lblStart.BackColor;
            }
            if (this.radFinish.Checked)
            {
                iGoalType = 90202;
                color = this.lblFinish.BackColor;
            }
            if (this.radPause.Checked)
            {
                iGoalType = 90204;
                color = this.lblPause.BackColor;
            }
            if (this.radExisting.Checked)
            {
                iGoalType = 90201;
                color = this.lblExisting.BackColor;
            }
            if (this.radDel.Checked)
            {
                iGoalType = -1;
                color = this.lblDel.BackColor;
            }
            if (iGoalType == 0)
            {
                MessageBox.Show("请选择目标状态", "信息提示");
                return;
            }
            // The record combines the current admin's class and name, the chosen child, the
            // clicked target's encoding and the chosen status code.
            GoalManagement goalManagement = new GoalManagement();
            goalManagement.ClassId = Program.objCurrentAdmin.CurrentClassId;
            goalManagement.LessonId = 90101;
            goalManagement.StudentId = Convert.ToInt32(txtStudentId.Text);
            goalManagement.StudentName = txtStudentName.Text;
            goalManagement.TargetEncoding = (((Label)sender).Tag as AbllsrTarget).TargetEncoding;
            goalManagement.CreateName = Program.objCurrentAdmin.AdminName;
            goalManagement.GoalType = iGoalType;
            // Delete and insert both recolour the label only when the manager reports more than
            // zero affected rows. On zero, the label keeps its old colour and no message is shown.
            // The Tag's GoalType is not changed.
            if (iGoalType == -1)
            {
                if (objVbMappPointManager.DeleteGoalManagement(goalManagement) > 0)
                {
                    ((Label)sender).BackColor = color;
                    return;
                }
            }
            else if (objVbMappPointManager.InsertGoalManagement(goalManagement) > 0)
            {
                ((Label)sender).BackColor = color;
            }
        }

        /// <summary>
        /// Both groups start disabled and are enabled only for a non-empty id. For a new child, the
        /// grid and the age boxes are cleared, so the previous child's targets never show under the
        /// new name.
        /// </summary>
        private void txtStudentId_TextChanged(object sender, EventArgs e)
        {
            groupBox1.Enabled = false;
            groupAge.Enabled = false;
            if (!string.IsNullOrEmpty(txtStudentId.Text))
            {
                groupBox1.Enabled = true;
                groupAge.Enabled = true;
                ClearPanel();
                // The handlers are detached for the same reason as in btnShow_Click: the panel was
                // just cleared, so there is nothing to restyle.
                this.ckb2.CheckedChanged -= this.ckb2_CheckedChanged;
                this.ckb3.CheckedChanged -= this.ckb3_CheckedChanged;
                this.ckb4.CheckedChanged -= this.ckb4_CheckedChanged;
                this.ckb5.CheckedChanged -= this.ckb5_CheckedChanged;
                this.ckb6.CheckedChanged -= this.ckb6_CheckedChanged;
                this.ckb7.CheckedChanged -= this.ckb7_CheckedChanged;
                this.ckb2.Checked = false;
                this.ckb3.Checked = false;
                this.ckb4.Checked = false;
                this.ckb5.Checked = false;
                this.ckb6.Checked = false;
                this.ckb7.Checked = false;
                this.ckb2.CheckedChanged += this.ckb2_CheckedChanged;
                this.ckb3.CheckedChanged += this.ckb3_CheckedChanged;
                this.ckb4.CheckedChanged += this.ckb4_CheckedChanged;
                this.ckb5.CheckedChanged += this.ckb5_CheckedChanged;
                this.ckb6.CheckedChanged += this.ckb6_CheckedChanged;
                this.ckb7.CheckedChanged += this.ckb7_CheckedChanged;
            }
        }
    }
}
