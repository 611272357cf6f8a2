/*
 * Lesson editor of the weekly (classType 255) and daily (classType 0) timetables. It adds a
 * lesson, adds one in a given "timeTableId,teacherId" cell, or edits, and deletes, an existing
 * lesson with its children. The timetables read the result: OK = added, Yes = changed,
 * No = deleted. Weekly lessons run every day (WeekOrDay 255); daily lessons keep the ticked
 * weekdays as a bit mask (周一 1 … 周日 64).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Common;
using Models;

namespace JalmeVex
{
    public partial class FrmEditLessonTable : Form
    {
        /// <summary>
        /// Business managers created once per form; every lookup, conflict check and save or delete
        /// in this dialog goes through these instances.
        /// </summary>
        LessonTableManager objLessonTableManager = new LessonTableManager();
        LessonManager objLessonManager = new LessonManager();
        StudentInfoManager objStudentInfoManager = new StudentInfoManager();
        /// <summary>
        /// Read from the current admin when the form is constructed, before any constructor body
        /// runs, so every list and query is scoped to that class id.
        /// </summary>
        int AdminClassId = Program.objCurrentAdmin.CurrentClassId;
        int classType;
        /// <summary>
        /// Zero means a new lesson: it decides insert vs update and OK vs Yes on save, and is
        /// stamped on each child added. Only the editing constructor sets it and enables btnDel.
        /// </summary>
        int lessonTableId = 0;
        /// <summary>
        /// Working set of children for the lesson; the list box always gets a fresh ToList copy,
        /// while save sends this list itself along with its count.
        /// </summary>
        List<LessonTableStudent> studentList = new List<LessonTableStudent>();

        /// <summary>
        /// 添加课程
        /// </summary>
        public FrmEditLessonTable(int classType)
        {
            InitializeComponent();
            this.classType = classType;
            // Weekly timetables ignore weekdays, so the day boxes are hidden and neither
            // validation nor save reads them when classType is 255.
            grpWeek.Visible = classType != 255;
            cboTimeTable.DataSource = new TimeTalbeManager().GetAllTimeTableLongName(AdminClassId);
            cboTimeTable.DisplayMember = "TimeTableName";
            cboTimeTable.ValueMember = "TimeTableId";
            cboTeacher1.DataSource = new TeacherInfoManager().GetAllTeacherInfo(AdminClassId, 1);
            cboTeacher1.DisplayMember = "TeacherName";
            cboTeacher1.ValueMember = "TeacherID";
            // 辅康复师可以为空（TeacherID 0）
            List<TeacherInfo> teachers = new TeacherInfoManager().GetAllTeacherInfo(AdminClassId, 1);
            // Placeholder at index 0 makes "none" the default second teacher; later code treats a
            // selected value above 0 as a real second teacher.
            teachers.Insert(0, new TeacherInfo { TeacherID = 0, TeacherName = "无" });
            cboTeacher2.DataSource = teachers;
            cboTeacher2.DisplayMember = "TeacherName";
            cboTeacher2.ValueMember = "TeacherID";
            cboLesson.DataSource = objLessonManager.GetAllLessonesInfo(1, AdminClassId.ToString());
            cboLesson.DisplayMember = "LessonName";
            cboLesson.ValueMember = "LessonId";
            lstStudent.DisplayMember = "StuName";
            btnDel.Enabled = false;
        }

        /// <summary>
        /// 在课表空白格添加课程，timeAndTeacher 为 "时间段ID,康复师ID"
        /// </summary>
        public FrmEditLessonTable(string timeAndTeacher, int classType) : this(classType)
        {
            string[] strs = timeAndTeacher.Split(',');
            // Converted to int so it matches the int ValueMember. For "3,7" this selects time slot
            // 3 and main teacher 7.
            cboTimeTable.SelectedValue = Convert.ToInt32(strs[0]);
            cboTeacher1.SelectedValue = Convert.ToInt32(strs[1]);
            // 课表按该格刷新，时间段和主康复师不可改
            cboTimeTable.Enabled = false;
            cboTeacher1.Enabled = false;
        }

        /// <summary>
        /// 修改课程
        /// </summary>
        public FrmEditLessonTable(int lessonTableId, int classType) : this(classType)
        {
            // Loads the stored lesson and copies each field into the controls; the base
            // constructor has already filled the combo boxes these values select from.
            LessonTableTeacher lt = objLessonTableManager.GetLessonTableTeacherById(AdminClassId, lessonTableId);
            this.lessonTableId = lessonTableId;
            cboTimeTable.SelectedValue = lt.TimeTableID;
            CheckBox[] weeks = WeekBoxes();
            for (int i = 0; i < weeks.Length; i++)
            {
                // Bit i maps to box i, so a mask of 5 ticks 周一 and 周三. 255 would set all seven
                // bits, so it is tested first and leaves every box unticked.
                weeks[i].Checked = lt.WeekOrDay != 255 && (lt.WeekOrDay & (1 << i)) != 0;
            }
            txtClassName.Text = lt.LTClassName;
            cboTeacher1.SelectedValue = lt.TeacherId1;
            // A null second teacher selects the 0 placeholder, "无".
            cboTeacher2.SelectedValue = lt.TeacherId2 ?? 0;
            txtProportion1.Text = lt.LPProportion1.ToString();
            txtProportion2.Text = lt.LPProportion2.ToString();
            // Changing the lesson selection runs cboLesson_SelectedIndexChanged, which refills
            // cboStudent for the loaded lesson.
            cboLesson.SelectedValue = lt.LessonId;
            txtLessonNum.Text = lt.LessonNum.ToString();
            // "0.##" drops trailing zeros: 12.50 shows as "12.5" and 0 as "0".
            txtLessonPeriod.Text = lt.LessonPeriod.ToString("0.##");
            txtPlanNum.Text = lt.PlanSchoolNum.ToString();
            // Same list object as the loaded model's StudendList, so adding or removing children
            // changes that list too.
            studentList = lt.StudendList;
            lstStudent.DataSource = studentList.ToList();
            btnDel.Enabled = true;
            this.Text = "修改课程";
        }

        /// <summary>
        /// Array order is the bit order used by WeekMask and the edit constructor; reordering it
        /// would shift the stored days.
        /// </summary>
        private CheckBox[] WeekBoxes()
        {
            return new CheckBox[] { chkWeek1, chkWeek2, chkWeek3, chkWeek4, chkWeek5, chkWeek6, chkWeek7 };
        }

        /// <summary>
        /// 按课程类型列出可排课的儿童：包月课程为包月有效的儿童，课时课程为有课时余额的儿童
        /// </summary>
        private void cboLesson_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection falls through every branch, leaving an empty list, which empties
            // cboStudent.
            LessonesInfo lesson = cboLesson.SelectedItem as LessonesInfo;
            List<StudentInfo> list = new List<StudentInfo>();
            if (lesson != null && lesson.LessonType == (int)BLL.Model.课程类型状态.精训课)
                list = objStudentInfoManager.GetStudentByMounth(AdminClassId.ToString(), lesson.LessonId, "");
            else if (lesson != null && lesson.LessonType == (int)BLL.Model.课程类型状态.集训课)
                list = objStudentInfoManager.GetStudentByNum(AdminClassId.ToString(), lesson.LessonId, "");
            else if (lesson != null)
                list = objStudentInfoManager.GetStudentByName(AdminClassId.ToString(), "");
            cboStudent.DataSource = list;
            cboStudent.DisplayMember = "StudentName";
            cboStudent.ValueMember = "StudentId";
        }

        private void btnAddStu_Click(object sender, EventArgs e)
        {
            StudentInfo stu = cboStudent.SelectedItem as StudentInfo;
            if (stu == null)
            {
                MessageBox.Show("请选择儿童", "信息提示");
                return;
            }
            // Duplicates are detected by StuId, not by list object, so a child loaded from the
            // database also counts.
            if (studentList.Any(s => s.StuId == stu.StudentId))
            {
                MessageBox.Show("该儿童已在本课程中", "信息提示");
                return;
            }
            studentList.Add(new LessonTableStudent { LessonTableId = lessonTableId, StuId = stu.StudentId, StuName = stu.StudentName });
            lstStudent.DataSource = studentList.ToList();
        }

        private void btnDelStu_Click(object sender, EventArgs e)
        {
            LessonTableStudent stu = lstStudent.SelectedItem as LessonTableStudent;
            if (stu != null)
            {
                // Remove works because ToList copies references, so the selected item is the same
                // object held in studentList.
                studentList.Remove(stu);
                lstStudent.DataSource = studentList.ToList();
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure with a message. Later steps rely on
        /// earlier ones: the cast in the plan-size check needs a selected lesson, and the Convert
        /// calls need the integer checks to pass first.
        /// </summary>
        private bool Isvalidate()
        {
            if (cboTimeTable.SelectedIndex == -1 || cboTeacher1.SelectedIndex == -1 || cboLesson.SelectedIndex == -1)
            {
                MessageBox.Show("请选择时间段、主康复师和课程", "信息提示");
                return false;
            }
            if (classType != 255 && WeekMask() == 0)
            {
                MessageBox.Show("请选择上课日期", "信息提示");
                return false;
            }
            if (txtClassName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入班级名称", "信息提示");
                txtClassName.Focus();
                return false;
            }
            if (!DataValidate.IsInteger2(txtLessonNum.Text.Trim()) || !DataValidate.IsInteger(txtPlanNum.Text.Trim()))
            {
                MessageBox.Show("扣除课时和计划人数只能是整数", "信息提示");
                return false;
            }
            if (!DataValidate.isNumber(txtLessonPeriod.Text.Trim()) || Convert.ToDecimal(txtLessonPeriod.Text.Trim()) < 0)
            {
                MessageBox.Show("扣除费用只能是大于等于0的数字（0为自动计算）", "信息提示");
                return false;
            }
            // Planned size is capped by the lesson's LessonNum; if that is 8, entering 9 is
            // refused.
            if (Convert.ToInt32(txtPlanNum.Text.Trim()) > ((LessonesInfo)cboLesson.SelectedItem).LessonNum)
            {
                MessageBox.Show("计划人数不能超过课程最大人数" + ((LessonesInfo)cboLesson.SelectedItem).LessonNum, "信息提示");
                return false;
            }
            // Proportions are checked only with a real second teacher: 70 and 30 pass, 70 and 20
            // fail. With no second teacher the boxes are ignored.
            if (Convert.ToInt32(cboTeacher2.SelectedValue) > 0)
            {
                if (!DataValidate.IsInteger2(txtProportion1.Text.Trim()) || !DataValidate.IsInteger2(txtProportion2.Text.Trim())
                    || Convert.ToInt32(txtProportion1.Text.Trim()) + Convert.ToInt32(txtProportion2.Text.Trim()) != 100)
                {
                    MessageBox.Show("主、辅康复师课时费占比之和须为100", "信息提示");
                    return false;
                }
            }
            string teacherId = cboTeacher1.SelectedValue.ToString();
            string timeTableId = cboTimeTable.SelectedValue.ToString();
            // The weekly path asks only about teacher and time slot. The daily path also passes
            // the weekday mask and treats a nonzero result as a clash. Both pass the lesson's own
            // id, which is 0 for a new lesson.
            if (classType == 255 ? objLessonTableManager.IsTimeTable(AdminClassId.ToString(), lessonTableId.ToString(), teacherId, timeTableId)
                : objLessonTableManager.IsTimeTable(AdminClassId.ToString(), lessonTableId.ToString(), teacherId, timeTableId, WeekMask()) != 0)
            {
                MessageBox.Show("该康复师在该时间段已有课程", "信息提示");
                return false;
            }
            return true;
        }

        private int WeekMask()
        {
            // Each ticked box i sets bit i: 周一 plus 周五 gives 1 | 16 = 17. Zero means no day is
            // ticked, which validation rejects for daily lessons.
            int mask = 0;
            CheckBox[] weeks = WeekBoxes();
            for (int i = 0; i < weeks.Length; i++)
            {
                if (weeks[i].Checked) mask |= 1 << i;
            }
            return mask;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Isvalidate())
            {
                return;
            }
            bool hasTeacher2 = Convert.ToInt32(cboTeacher2.SelectedValue) > 0;
            // Without a second teacher the shares are forced to 100 and 0 whatever the boxes say,
            // matching the skipped check. ActualSchoolNum is the number of children currently
            // listed.
            LessonTableTeacher model = new LessonTableTeacher()
            {
                LessonTableId = lessonTableId,
                ClassId = AdminClassId,
                TimeTableID = Convert.ToInt32(cboTimeTable.SelectedValue),
                WeekOrDay = classType == 255 ? 255 : WeekMask(),
                LTClassName = txtClassName.Text.Trim(),
                TeacherId1 = Convert.ToInt32(cboTeacher1.SelectedValue),
                TeacherId2 = Convert.ToInt32(cboTeacher2.SelectedValue),
                LPProportion1 = hasTeacher2 ? Convert.ToInt32(txtProportion1.Text.Trim()) : 100,
                LPProportion2 = hasTeacher2 ? Convert.ToInt32(txtProportion2.Text.Trim()) : 0,
                LessonId = Convert.ToInt32(cboLesson.SelectedValue),
                LessonNum = Convert.ToInt32(txtLessonNum.Text.Trim()),
                LessonPeriod = Convert.ToDecimal(txtLessonPeriod.Text.Trim()),
                PlanSchoolNum = Convert.ToInt32(txtPlanNum.Text.Trim()),
                ActualSchoolNum = studentList.Count,
                StudendList = studentList
            };
            try
            {
                // DialogResult is set only when the manager returns true, and setting it closes a
                // modal dialog. If the call returns false or throws, the form stays open with the
                // user's input intact.
                if (lessonTableId == 0 ? objLessonTableManager.InsertLessonTableTeacherM(model) : objLessonTableManager.UpdateLessonTableTeacherByIdM(model))
                {
                    MessageBox.Show("保存成功", "信息提示");
                    this.DialogResult = lessonTableId == 0 ? DialogResult.OK : DialogResult.Yes;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("保存失败" + exp.Message, "信息提示");
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Deletion runs only after the user confirms with OK; Cancel leaves the form
            // unchanged.
            if (MessageBox.Show("确认要删除当前课程吗？", "删除询问！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    objLessonTableManager.DeleteLessonTableTeacherById(lessonTableId);
                    // Set only after the delete returns without throwing; a failure keeps the
                    // dialog open and shows the exception message.
                    this.DialogResult = DialogResult.No;
                }
                catch (Exception exp)
                {
                    MessageBox.Show("删除失败" + exp.Message, "信息提示");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog without telling the timetable to reload.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
