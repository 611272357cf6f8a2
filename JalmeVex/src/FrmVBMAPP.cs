/*
 * Draws one level of a child's VB-MAPP milestone chart as coloured labels on a scrolling panel and
 * lets staff change each milestone's status, as FrmAbllsr does for ABLLS-R. Picking a child fills
 * the id box, which clears the chart. The Show button places one
 * label per milestone at its stored position, tagged with its VbMappPoint. Clicking a label shows
 * its details; double-clicking it saves or deletes a goal record with the chosen status (none is
 * chosen at first) and recolours it.
 */
using BLL;
using Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmVBMAPP : Form
    {
        VbMappPointManager objVbMappPointManager = new VbMappPointManager();
        /// <summary>
        /// 目标状态对应的颜色，-1（没有目标）为白色
        /// </summary>
        Dictionary<int, System.Drawing.Color> keyValuePairs = new Dictionary<int, System.Drawing.Color>();

        public FrmVBMAPP()
        {
            InitializeComponent();
            keyValuePairs.Add(90203, this.lblStart.BackColor);
            keyValuePairs.Add(90202, this.lblFinish.BackColor);
            keyValuePairs.Add(90204, this.lblPause.BackColor);
            keyValuePairs.Add(90201, this.lblExisting.BackColor);
            keyValuePairs.Add(-1, System.Drawing.Color.White);
        }

        /// <summary>
        /// 描绘里程碑
        /// </summary>
        private void PaintVbMapp(VbMappPoint item)
        {
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.BackColor = this.keyValuePairs[item.GoalType];
            lbl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl.Location = new System.Drawing.Point(item.PointLeft, item.PointTop);
            lbl.Text = item.VbMappText;
            lbl.Tag = item;
            lbl.MouseDoubleClick += lbl_MouseDoubleClick;
            lbl.Click += lbl_Click;
            this.pnlMain.Controls.Add(lbl);
        }

        /// <summary>
        /// 显示目标详情
        /// </summary>
        private void lbl_Click(object sender, EventArgs e)
        {
            VbMappPoint point = (sender as Label).Tag as VbMappPoint;
            this.rTxtShow.Text = "【里程碑】\r\n(" + point.TargetEncoding + ")" + point.VbMappText
                + "\r\n【目标名称】\r\n" + point.TargetLibraryName;
        }

        /// <summary>
        /// 显示
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                MessageBox.Show("请选择儿童", "信息提示");
                btnAddStudent.Focus();
                return;
            }
            ClearPanel();
            int stage = 1;
            if (rad2.Checked)
            {
                stage = 2;
            }
            if (rad3.Checked)
            {
                stage = 3;
            }
            foreach (VbMappPoint item in objVbMappPointManager.GetAllVbMappPoint(stage, Convert.ToInt32(txtStudentId.Text)))
            {
                PaintVbMapp(item);
            }
        }

        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList frm = new FrmStudentList();
            if (frm.ShowDialog() == DialogResult.OK && frm.retuenStudentInfo != null)
            {
                this.txtStudentId.Text = frm.retuenStudentInfo.StudentId.ToString();
                this.txtStudentName.Text = frm.retuenStudentInfo.StudentName;
            }
        }

        /// <summary>
        /// 设置目标状态
        /// </summary>
        private void lbl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // 没有默认状态，必须先选择
            int iGoalType = 0;
            if (this.radStart.Checked)
            {
                iGoalType = 90203;
            }
            if (this.radFinish.Checked)
            {
                iGoalType = 90202;
            }
            if (this.radPause.Checked)
            {
                iGoalType = 90204;
            }
            if (this.radExisting.Checked)
            {
                iGoalType = 90201;
            }
            if (this.radDel.Checked)
            {
                iGoalType = -1;
            }
            if (iGoalType == 0)
            {
                MessageBox.Show("请选择目标状态", "信息提示");
                return;
            }
            GoalManagement goalManagement = new GoalManagement();
            goalManagement.ClassId = Program.objCurrentAdmin.CurrentClassId;
            goalManagement.LessonId = 90101;
            goalManagement.StudentId = Convert.ToInt32(txtStudentId.Text);
            goalManagement.StudentName = txtStudentName.Text;
            goalManagement.TargetEncoding = (((Label)sender).Tag as VbMappPoint).TargetEncoding;
            goalManagement.CreateName = Program.objCurrentAdmin.AdminName;
            goalManagement.GoalType = iGoalType;
            int result = iGoalType == -1 ? objVbMappPointManager.DeleteGoalManagement(goalManagement) : objVbMappPointManager.InsertGoalManagement(goalManagement);
            if (result > 0)
            {
                ((Label)sender).BackColor = keyValuePairs[iGoalType];
            }
        }

        /// <summary>
        /// 清空里程碑图，并释放旧标签和它们各自的字体
        /// </summary>
        private void ClearPanel()
        {
            Control[] old = new Control[this.pnlMain.Controls.Count];
            this.pnlMain.Controls.CopyTo(old, 0);
            foreach (Control ctl in old)
            {
                ctl.Font.Dispose();
                ctl.Dispose();
            }
        }

        /// <summary>
        /// 换了儿童就清空里程碑图
        /// </summary>
        private void txtStudentId_TextChanged(object sender, EventArgs e)
        {
            ClearPanel();
            this.rTxtShow.Clear();
        }
    }
}
