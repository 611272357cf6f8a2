/*
 * Models a timetable class with its two teachers and their shares, its lesson, planned and actual
 * head counts, last and next dates, panel position and colour, and the students in it.
 * LessonTableTeacher turns its WeekOrDay bitmask into weekday names. LessonTableStudent holds one
 * child with an optional leave range; its status starts as normal and its SelectID starts at 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Models
{
    /// <summary>
    /// 课表班级
    /// </summary>
    [Serializable]
    public class LessonTableTeacher
    {
        public int LessonTableId { get; set; }
        public int? ClassId { get; set; }
        public int TimeTableID { get; set; }
        public int WeekOrDay { get; set; }
        public string LTClassName { get; set; }
        public int TeacherId1 { get; set; }
        public int? TeacherId2 { get; set; }
        public int LPProportion1 { get; set; }
        public int LPProportion2 { get; set; }
        public int LessonId { get; set; }
        public string LessonName { get; set; }
        public int LessonType { get; set; }
        public int LessonMaxNum { get; set; }
        public int LessonNum { get; set; }
        public int PlanSchoolNum { get; set; }
        public int ActualSchoolNum { get; set; }
        public decimal LessonPeriod { get; set; }
        public DateTime LastDate { get; set; }
        public DateTime NextDate { get; set; }
        /// <summary>
        /// The class does not initialise this list, so it stays null until a caller assigns it.
        /// </summary>
        public List<LessonTableStudent> StudendList { get; set; }
        public string TimeTableBegin { get; set; }
        public string TimeTableEnd { get; set; }
        public string TimeTabaleName { get; set; }
        public string WeekName
        {
            get
            {
                return IntToWeekdays(WeekOrDay);
            }
        }
        public int PanelTop { get; set; }
        public int PanelLeft { get; set; }
        public int PanelHeigth { get; set; }
        public int PanelWidth { get; set; }
        public int PanelRGB { get; set; }
        public string TeacherName { get; set; }
        public bool IsNullTable { get; set; }
        public int WeekNum { get; set; }
        public string TableDemo { get; set; }
        private string IntToWeekdays(int num)
        {
            // 255 is caught first and shown as the whole week. 127, which also sets all seven low
            // bits, goes through the decoding below and lists the seven day names.
            if (num == 255)
            {
                return "全周";
            }

            string[] days = new string[] { "周一", "周二", "周三", "周四", "周五", "周六", "周日" };
            // The number is written in binary and padded to seven digits, so the leftmost digit
            // stands for Monday and the rightmost for Sunday. For example, 65 becomes 1000001 and
            // selects 周一 and 周日.
            string binary = Convert.ToString(num, 2).PadLeft(7, '0');
            // Zero selects no day and returns an empty string. Only 0 to 127 map bit for bit,
            // because longer binary strings are read by their first seven digits. For example, 128
            // gives 10000000 and selects Monday alone.
            var selectedDays = days.Where((day, index) => binary[index] == '1');
            return string.Join(", ", selectedDays);
        }
    }

    /// <summary>
    /// 课表班级学生
    /// </summary>
    [Serializable]
    public class LessonTableStudent
    {
        public LessonTableStudent()
        {
        }

        /// <summary>   
        /// 课表班级学生ID   
        /// </summary>           
        public int LtStudnetId { get; set; }

        /// <summary>   
        /// 课表班级ID   
        /// </summary>           
        public int? LessonTableId { get; set; }

        /// <summary>   
        /// 学生ID   
        /// </summary>           
        public int? StuId { get; set; }

        /// <summary>   
        /// 学生姓名   
        /// </summary>           
        public string StuName { get; set; }

        /// <summary>   
        /// 暂不上课开始日期   
        /// </summary>           
        public DateTime? LeaveBeginDate { get; set; }

        /// <summary>   
        /// 暂不上课结束日期   
        /// </summary>           
        public DateTime? LeaveEndDate { get; set; }

        /// <summary>
        /// 学生状态
        /// </summary>
        public string StudentStatus { get; set; } = "正常";

        /// <summary>
        /// 查询编号
        /// </summary>
        public int SelectID { get; set; } = 1;
    }
}
