/*
 * Roll call of the current department. The upper part takes a roll call: the lesson of a
 * therapist in a time slot on the chosen date's weekday (a daily-table lesson first, else the
 * weekly one), its children ticked, others added by name. Saving records the therapists' lesson
 * hours (CallManager.GetPeriod by child count, split by their shares) and, for lesson-count
 * courses, each child's deducted hours and fee. The lower part searches the records, shows who
 * attended, undoes or resets a roll call, and lists repeated and abnormal roll calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Common;
using Models;

namespace JalmeVex
{
    public partial class FrmCallManager : Form
    {
        /// <summary>
        /// Every lookup, check and write below goes through this one business-layer instance.
        /// </summary>
        CallManager objCallManager = new CallManager();
        /// <summary>
        /// Read once at construction, so the teacher, time-slot and student lists, the saved roll
        /// calls and all searches stay on the department that was current when the form opened.
        /// </summary>
        int AdminClassId = Program.objCurrentAdmin.CurrentClassId;
        /// <summary>
        /// 当前查询到的课程
        /// </summary>
        LessonTableTeacher lessonTable = null;
        /// <summary>
        /// Grid source for the children of the queried lesson; each query replaces it rather than
        /// clearing it and rebinds it to dgvStudent so the grid follows the new list.
        /// </summary>
        BindingList<LessonTableStudent> studentList = new BindingList<LessonTableStudent>();

        public FrmCallManager()
        {
            InitializeComponent();
            DataGridViewStyle.DgvCheckBoxColumns(dgvStudent);
            // With automatic columns off, the grids show only their own columns, each filled from
            // its bound property.
            dgvStudent.AutoGenerateColumns = false;
            dgvCall.AutoGenerateColumns = false;
            dgvGoTo.AutoGenerateColumns = false;
            cboTeacher.DataSource = objCallManager.GetTeacherList(AdminClassId);
            cboTeacher.DisplayMember = "TeacherName";
            cboTeacher.ValueMember = "TeacherID";
            cboTimeTable.DataSource = objCallManager.GetTimeTableList(AdminClassId);
            cboTimeTable.DisplayMember = "TimeTableName";
            cboTimeTable.ValueMember = "TimeTableId";
            // Defaults come from the server clock, not the local one: the roll-call date is today,
            // and the search range runs from the first of this month to today.
            DateTime today = objCallManager.GetServerTime().Date;
            dtpCallDate.Value = today;
            // AddDays(1 - Day) steps back to day 1; on the 15th it adds -14.
            dtpBegin.Value = today.AddDays(1 - today.Day);
            dtpEnd.Value = today;
        }

        private void btnQueryLesson_Click(object sender, EventArgs e)
        {
            if (cboTeacher.SelectedIndex == -1 || cboTimeTable.SelectedIndex == -1)
            {
                MessageBox.Show("请选择康复师和时间段", "信息提示");
                return;
            }
            // DayOfWeek is 0 for Sunday, so the string starts at 日; Wednesday gives index 3 and
            // "星期三", the key the daily table is looked up by.
            string weekName = "星期" + "日一二三四五六"[(int)dtpCallDate.Value.DayOfWeek];
            int teacherId = Convert.ToInt32(cboTeacher.SelectedValue);
            int timeTableId = Convert.ToInt32(cboTimeTable.SelectedValue);
            // 日课表没有该日的课程时取周课表（全周）的课程
            lessonTable = objCallManager.AdminGetLessonTableTeacher(teacherId, timeTableId, weekName)
                ?? objCallManager.AdminGetLessonTableTeacher(teacherId, timeTableId, "");
            // When both lookups fail, the label is cleared and an empty list is bound, so children
            // of an earlier lesson cannot be ticked against this slot; lessonTable stays null,
            // which blocks adding and calling.
            if (lessonTable == null)
            {
                lblLesson.Text = "";
                studentList = new BindingList<LessonTableStudent>();
                dgvStudent.DataSource = studentList;
                MessageBox.Show("该康复师在该时间段" + weekName + "没有课程", "信息提示");
                return;
            }
            lblLesson.Text = lessonTable.LTClassName + "【" + lessonTable.LessonName + "】每次扣除" + lessonTable.LessonNum + "课时";
            // The BindingList wraps lessonTable.StudendList instead of copying it, so children
            // added by name also land in that list.
            studentList = new BindingList<LessonTableStudent>(lessonTable.StudendList);
            dgvStudent.DataSource = studentList;
        }

        private void btnQueryStu_Click(object sender, EventArgs e)
        {
            cboOtherStu.DataSource = objCallManager.GetStudentList(AdminClassId, txtStuName.Text.Trim());
            cboOtherStu.DisplayMember = "StuName";
            cboOtherStu.ValueMember = "StuId";
        }

        private void btnAddStu_Click(object sender, EventArgs e)
        {
            // Null when nothing is selected or the search found nobody.
            LessonTableStudent stu = cboOtherStu.SelectedItem as LessonTableStudent;
            if (lessonTable == null || stu == null)
            {
                MessageBox.Show("请先查询课程并选择儿童", "信息提示");
                return;
            }
            // A child already in the list, by StuId, is not added twice; only the id and name are
            // carried over, and btnCall_Click saves only rows whose SelectID is 1.
            if (!studentList.Any(s => s.StuId == stu.StuId))
            {
                studentList.Add(new LessonTableStudent { StuId = stu.StuId, StuName = stu.StuName });
            }
        }

        private void btnCall_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit still open in the grid; without it the last box clicked may
            // not yet be in SelectID when the filter below runs.
            dgvStudent.EndEdit();
            if (lessonTable == null)
            {
                MessageBox.Show("请先查询课程", "信息提示");
                return;
            }
            List<LessonTableStudent> stus = studentList.Where(s => s.SelectID == 1).ToList();
            if (stus.Count == 0)
            {
                MessageBox.Show("请选择上课儿童", "信息提示");
                return;
            }
            LessonTableTeacher lt = lessonTable;
            string[] begin = lt.TimeTableBegin.Split(':');
            // TimeTableBegin is read as hours:minutes, so "08:30" sets the call time to 8:30 on
            // the chosen date; that hour also decides CallListName below.
            DateTime callDate = dtpCallDate.Value.Date.AddHours(Convert.ToInt32(begin[0])).AddMinutes(Convert.ToInt32(begin[1]));
            // The serial is the date plus the lesson-table id, such as "yyyyMMdd-12" for table 12.
            // It holds no time or teacher, so one lesson table gets one roll call per date, and
            // each child's serial appends the StuId to it.
            string serial = callDate.ToString("yyyyMMdd") + "-" + lt.LessonTableId;
            if (objCallManager.IsTeacherCallList(serial))
            {
                MessageBox.Show("该课程当天已点名", "信息提示");
                return;
            }
            bool byNum = lt.LessonType == (int)BLL.Model.课程类型状态.集训课;
            List<GoToClassList> goToClassLists = new List<GoToClassList>();
            foreach (LessonTableStudent stu in stus)
            {
                // 课时课程：儿童须有课时余额，扣除费用为课表设定值，0 时按课时单价计算
                if (byNum && !objCallManager.LessonSurplus((int)stu.StuId, lt.LessonId))
                {
                    // Returning here stops before the record is built, so one child short of hours
                    // cancels the whole roll call, not just that child.
                    MessageBox.Show(stu.StuName + "的课时余额不足", "信息提示");
                    return;
                }
                // Worked fee: with LessonPeriod 0, a unit price of 50 and LessonNum 2, the child
                // is charged 100; with LessonPeriod 80 the charge is 80 whatever the price;
                // courses that are not lesson-count courses charge 0.
                goToClassLists.Add(new GoToClassList
                {
                    StudentSerialNumber = serial + "-" + stu.StuId,
                    StudentId = stu.StuId,
                    StuName = stu.StuName,
                    LessonNum = lt.LessonNum,
                    LessonCost = !byNum ? 0 : lt.LessonPeriod > 0 ? lt.LessonPeriod : objCallManager.GetUnitPrice((int)stu.StuId, lt.LessonId) * lt.LessonNum
                });
            }
            // A null second teacher becomes 0, which also makes Period2 zero.
            int teacherId2 = lt.TeacherId2 ?? 0;
            // Each teacher's hours are GetPeriod for the child count times their share in percent,
            // divided by 100, so GetPeriod 4 with a share of 50 gives 2. CallListName splits the
            // day at 12 and 18, so a slot starting at 14:00 is 下午 and one at 18:00 is 晚上.
            TeacherCallList model = new TeacherCallList
            {
                TeacherSerialNumber = serial,
                ClassId = AdminClassId,
                TimeTableName = cboTimeTable.Text,
                LTClassName = lt.LTClassName,
                LessonId = lt.LessonId,
                LessonType = lt.LessonType,
                LessonName = lt.LessonName,
                DeductNum = lt.LessonNum,
                DeductPeriod = lt.LessonPeriod,
                ActualSchoolNum = stus.Count,
                StudentNames = string.Join(",", stus.Select(s => s.StuName)),
                TeacherId1 = lt.TeacherId1,
                LPProportion1 = lt.LPProportion1,
                Period1 = objCallManager.GetPeriod(lt.TeacherId1, lt.LessonId, stus.Count) * lt.LPProportion1 / 100,
                TeacherId2 = teacherId2,
                LPProportion2 = lt.LPProportion2,
                Period2 = teacherId2 > 0 ? objCallManager.GetPeriod(teacherId2, lt.LessonId, stus.Count) * lt.LPProportion2 / 100 : 0,
                // 当天及以后为常规点名(0)，以前的日期为补点(1)
                CallListType = callDate.Date < objCallManager.GetServerTime().Date ? 1 : 0,
                CallListName = callDate.Hour < 12 ? "上午" : callDate.Hour < 18 ? "下午" : "晚上",
                TeacherCallDate = callDate,
                LessonTableId = lt.LessonTableId,
                goToClassLists = goToClassLists
            };
            // Only the insert is guarded: an exception shows its message, while a false result
            // shows nothing and leaves the lists as they are.
            try
            {
                if (objCallManager.InsertTeacherCallList(model))
                {
                    MessageBox.Show("点名成功", "信息提示");
                    // Refreshes with the search fields as they stand, so the new record shows only
                    // if its date falls within dtpBegin to dtpEnd and it matches the name filter.
                    btnQuery_Click(null, null);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("点名失败" + exp.Message, "信息提示");
            }
        }

        private void ShowCalls(List<TeacherCallList> list)
        {
            // Clears the child grid first so children of a previously selected record do not sit
            // beside a list they no longer belong to.
            dgvGoTo.DataSource = null;
            dgvCall.DataSource = new BindingList<TeacherCallList>(list);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The end bound is midnight after dtpEnd's day, so records timed during that day fall
            // before it; the other lists below use the same range.
            ShowCalls(objCallManager.GetAllTeacherCallList(AdminClassId, 0, 0, txtQueryName.Text.Trim(), dtpBegin.Value.Date, dtpEnd.Value.Date.AddDays(1)));
        }

        private void btnRepeat_Click(object sender, EventArgs e)
        {
            ShowCalls(objCallManager.GetRepeatTeacherCallList(AdminClassId, dtpBegin.Value.Date, dtpEnd.Value.Date.AddDays(1)));
        }

        private void btnAbnormal_Click(object sender, EventArgs e)
        {
            ShowCalls(objCallManager.GetAbnormalCallList(AdminClassId, dtpBegin.Value.Date, dtpEnd.Value.Date.AddDays(1)));
        }

        private void btnAbnormal2_Click(object sender, EventArgs e)
        {
            ShowCalls(objCallManager.GetAbnormalCallList2(AdminClassId, dtpBegin.Value.Date, dtpEnd.Value.Date.AddDays(1)));
        }

        private void dgvCall_SelectionChanged(object sender, EventArgs e)
        {
            TeacherCallList call = dgvCall.CurrentRow == null ? null : dgvCall.CurrentRow.DataBoundItem as TeacherCallList;
            // Rows with no positive TeacherCallId load no children, and the grid stays as
            // ShowCalls left it.
            if (call != null && call.TeacherCallId > 0)
            {
                dgvGoTo.DataSource = objCallManager.GetAllGoToClassList(call.TeacherCallId);
            }
        }

        /// <summary>
        /// 选中的点名记录（班级异常列表的记录没有点名ID）
        /// </summary>
        private TeacherCallList SelectedCall(string action)
        {
            TeacherCallList call = dgvCall.CurrentRow == null ? null : dgvCall.CurrentRow.DataBoundItem as TeacherCallList;
            // Returns null both when no real record is selected and when the user cancels, so
            // callers treat null as do nothing.
            if (call == null || call.TeacherCallId <= 0)
            {
                MessageBox.Show("请选择点名记录", "信息提示");
                return null;
            }
            if (MessageBox.Show("确认要" + action + "[" + call.LTClassName + " " + call.TeacherCallDate.ToString("yyyy-MM-dd") + "]吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return null;
            }
            return call;
        }

        /// <summary>
        /// 撤销点名：删除记录，课时课程退回儿童课时和费用
        /// </summary>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            TeacherCallList call = SelectedCall("撤销点名");
            // The short-circuit keeps DeleteTeacherCallList from running unless a record was
            // chosen and confirmed; a false result shows no message and skips the refresh.
            if (call != null && objCallManager.DeleteTeacherCallList(call))
            {
                MessageBox.Show("撤销成功", "信息提示");
                btnQuery_Click(null, null);
            }
        }

        /// <summary>
        /// 重置点名：撤销并让该课程当天可重新点名
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            TeacherCallList call = SelectedCall("重置点名");
            // Undo passes the grid row, but reset fetches the record again by its id before
            // handing it to DeleteTodayTeacherCallList.
            if (call != null && objCallManager.DeleteTodayTeacherCallList(objCallManager.GetTeacherCallListById(call.TeacherCallId)))
            {
                MessageBox.Show("重置成功", "信息提示");
                btnQuery_Click(null, null);
            }
        }

        /// <summary>
        /// Each painted row of the call grid is passed to the shared DataGridViewStyle helper.
        /// </summary>
        private void dgvCall_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridViewStyle.DgvRowPostPaint(dgvCall, e);
        }
    }
}
