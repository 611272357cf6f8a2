/*
 * Business layer for lesson timetables: teacher lesson slots and the students assigned to them are
 * created, updated, removed and checked for clashes through one LessonTableService. Most methods
 * hand their arguments straight to the service. GetAllLessonTableTeacher(int) is the exception.
 * After loading a teacher's slots, it builds a readable summary into each item's TableDemo from a
 * weekday bit mask, the pay split between two teachers, the lesson type and the enrolment counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAL;
using Models;

namespace BLL
{
    public class LessonTableManager
    {
        private LessonTableService objTableService = new LessonTableService();


        public LessonTableManager()
        {
            
        }

        public bool InsertLessonTableTeacherM(LessonTableTeacher model)
        {
            return objTableService.InsertLessonTableTeacherM(model);
        }

        public int DeleteLessonTableTeacherById(int LessonTableId)
        {
            return objTableService.DeleteLessonTableTeacherById(LessonTableId);
        }

        public bool UpdateLessonTableTeacherByIdM(LessonTableTeacher model)
        {
            return objTableService.UpdateLessonTableTeacherByIdM(model);
        }

        public int UpdateStudentById(int ltStudnetId, int LessonTableId)
        {
            return objTableService.UpdateStudentById(ltStudnetId, LessonTableId);
        }

        public int DeleteStudentById(int LtStudnetId)
        {
            return objTableService.DeleteStudentById(LtStudnetId);
        }

        public int InsertStudent(LessonTableStudent model)
        {
            return objTableService.InsertStudent(model);
        }

        public LessonTableTeacher GetLessonTableTeacherById(int classId, int lessonTableId)
        {
            return objTableService.GetLessonTableTeacherById(lessonTableId);
        }



        public List<LessonTableTeacher> GetLessonTableTeacherByStuId(int StuId)
        {
            return objTableService.GetLessonTableTeacherByStuId(StuId);
        }

        private string IntToWeekdays(int num)
        {
            string[] RichesName = new string[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };
            var binary = Convert.ToString(num, 2).PadLeft(7, '0');
            return string.Join(", ", RichesName.Where((day, index) => binary[index] == '1'));
        }

        /// <summary>
        /// This bool overload answers a yes/no clash check; the overload below also takes the
        /// weekday value and returns the service's int.
        /// </summary>
        public bool IsTimeTable(string classId, string LessonTableId, string TeacherId1, string TimeTableId)
        {
            return objTableService.IsTimeTable(classId, LessonTableId, TeacherId1, TimeTableId);
        }
        /// <summary>
        /// 判断时段内 是否重复
        /// </summary>
        /// <returns></returns>
        public int IsTimeTable(string classId, string LessonTableId, string TeacherId1, string TimeTableId, int iWeekorDay)
        {
            return objTableService.IsTimeTable(classId, LessonTableId, TeacherId1, TimeTableId, iWeekorDay);
        }

        public bool IsStudent(string LessonTableId, string LtStudnetId)
        {
            return objTableService.IsStudent(LessonTableId, LtStudnetId);
        }

        public List<LessonTableTeacher> GetAllLessonTableTeacher(int TeacherId)
        {
            // The items are changed in place, so the returned list is the same one the service
            // produced, with TableDemo filled.
            List<LessonTableTeacher> list = objTableService.GetAllLessonTableTeacher(TeacherId);

            foreach (var m in list)
            {

                string strTeacher = "【上课时间:";
                // 255 is shown as the whole week. Any other value lists one day per set bit, from
                // bit 1 for Monday up to bit 64 for Sunday. Example: 21 = 1 + 4 + 16 gives Monday,
                // Wednesday and Friday.
                if (m.WeekOrDay == 255)
                    strTeacher += "全周";
                else
                {
                    // 按位掩码方式处理
                    if ((m.WeekOrDay & 1) == 1) strTeacher += " 周一";
                    if ((m.WeekOrDay & 2) == 2) strTeacher += " 周二";
                    if ((m.WeekOrDay & 4) == 4) strTeacher += " 周三";
                    if ((m.WeekOrDay & 8) == 8) strTeacher += " 周四";
                    if ((m.WeekOrDay & 16) == 16) strTeacher += " 周五";
                    if ((m.WeekOrDay & 32) == 32) strTeacher += " 周六";
                    if ((m.WeekOrDay & 64) == 64) strTeacher += " 周日";
                }
                strTeacher += "】";

                // The pay split of the main and assistant teacher is shown only when a second
                // teacher id is present and positive.
                if (m.TeacherId2 != null && m.TeacherId2 > 0)
                {
                    strTeacher += "【课时费占比:[主 " + m.LPProportion1 + "%],[辅 " + m.LPProportion2 + "%]】";
                }

                // Type codes other than the three listed add no type segment.
                switch (m.LessonType)
                {
                    case 20101: strTeacher += "【类型:项目内课程】"; break;
                    case 20102: strTeacher += "【类型:项目外包月】"; break;
                    case 20103:
                        {
                            strTeacher += "【类型:项目外课时，每次扣除" + m.LessonNum.ToString() + "课时";
                            // For per-session lessons, a LessonPeriod of 0 shows the fee as
                            // calculated automatically; any other value is shown as an amount in
                            // yuan.
                            if (m.LessonPeriod == 0)
                                strTeacher += "，扣除费用：自动计算】";
                            else
                                strTeacher += "，扣除费用：" + m.LessonPeriod.ToString() + "元】";
                        }
                        break;
                }


                // The enrolment segment shows students already scheduled against the planned
                // total.
                strTeacher += "【已排课" + m.ActualSchoolNum + "人(共" + m.PlanSchoolNum + "人)】";
                m.TableDemo = strTeacher;
            }

            return list;
        }

        public List<LessonTableStudent> GetLessonTableStudents(int TimeTableId, int PostType)
        {
            return objTableService.GetLessonTableStudents(TimeTableId, PostType);
        }

        public List<TimeTable> GetTimeTables(int PostType, int ClassId)
        {
            return objTableService.GetTimeTables(PostType, ClassId);
        }



        /// <summary>
        /// This overload filters by class and weekday value and returns the service rows without
        /// building TableDemo.
        /// </summary>
        public List<LessonTableTeacher> GetAllLessonTableTeacher(int classId, int iWeekOrDay)
        {
            return objTableService.GetAllLessonTableTeacher(classId, iWeekOrDay);
        }
    }
}
