using System;
using System.Collections.Generic;
using System.Drawing;

namespace Models
{
    /// <summary>
    /// 课表
    /// </summary>
    [Serializable]
    public class UILessonTable
    {
        /// <summary>
        /// 课表ID
        /// </summary>
        public int LessonTableId { get; set; }
        /// <summary>
        /// 班级ID
        /// </summary>
        public int? ClassId { get; set; }
        /// <summary>
        /// 课程表ID
        /// </summary>
        public int TimeTableID { get; set; }
        /// <summary>
        /// 安排上课的日期周几
        /// </summary>
        public int WeekOrDay { get; set; }
        /// <summary>
        /// 班级名称
        /// </summary>
        public string LTClassName { get; set; }
        /// <summary>
        /// 上课老师ID1
        /// </summary>
        public int TeacherId1 { get; set; }
        public int? TeacherId2 { get; set; }
        /// <summary>
        /// 老师1课时比例
        /// </summary>
        public int LPProportion1 { get; set; }
        public int LPProportion2 { get; set; }
        /// <summary>
        /// 身体部位ID
        /// </summary>
        public int LessonId { get; set; }
        /// <summary>
        /// 身体部位名称
        /// </summary>
        public string LessonName { get; set; }

        /// <summary>
        /// 类型 55201 企业班；55202 学校班
        /// </summary>
        public int LessonType { get; set; }

        /// <summary>
        /// 每班最大人数
        /// </summary>
        public int LessonMaxNum { get; set; }
        /// <summary>
        /// 每班实际人数（人数）
        /// </summary>
        public int LessonNum { get; set; }
        /// <summary>
        /// 计划人数（课时）
        /// </summary>
        public int PlanSchoolNum { get; set; }
        /// <summary>
        /// 实际人数（课时）
        /// </summary>
        public int ActualSchoolNum { get; set; }
        /// <summary>
        /// 课时
        /// </summary>
        public decimal LessonPeriod { get; set; }
        /// <summary>
        /// 上次上课日期
        /// </summary>
        public DateTime LastDate { get; set; }
        /// <summary>
        /// 下次上课日期
        /// </summary>
        public DateTime NextDate { get; set; }
        /// <summary>
        /// 学生列表
        /// </summary>
        public List<UiStudent> StudendList { get; set; }
        /// <summary>
        /// 课表开始时间
        /// </summary>
        public string TimeTableBegin { get; set; } 
        /// <summary>
        /// 课表结束时间
        /// </summary>
        public string TimeTableEnd { get; set; }
        /// <summary>
        /// 课表名称
        /// </summary>
        public string TimeTabaleName { get; set; }


        #region panel的位置
        /// <summary>
        /// 显示label上边
        /// </summary>
        public int PanelTop { get; set; }
        /// <summary>
        /// 显示label左边
        /// </summary>
        public int PanelLeft { get; set; }
        /// <summary>
        /// 显示的label的高
        /// </summary>
        public int PanelHeigth { get; set; }
        /// <summary>
        /// 显示label的宽
        /// </summary>
        public int PanelWidth { get; set; }
        /// <summary>
        /// 显示的颜色
        /// </summary>
        public Color Color { get; set; }
        public string TeacherName { get; set; }
        #endregion
        /// <summary>
        /// 判断是否是空课表
        /// </summary>
        public bool IsNullTable { get; set; }
        /// <summary>
        /// 判断是否是满课
        /// </summary>
        public int WeekNum { get; set; }
    }
    /// <summary>
    /// 学生的Model
    /// </summary>
    [Serializable]
    public class UiStudent
    {
        /// <summary>
        /// 学生和课程的
        /// </summary>
        public int LtStudnetId { get; set; }
        /// <summary>
        /// 课表ID
        /// </summary>
        public int LessonTableId { get; set; }
        /// <summary>
        /// 学生ID
        /// </summary>
        public int StuId { get; set; }
        /// <summary>
        /// 学生姓名
        /// </summary>
        public string StuName { get; set; }
    }
    /// <summary>
    /// 老师的Model
    /// </summary>
    [Serializable]
    public class UiTeacher
    {
        /// <summary>
        /// 老师ID
        /// </summary>
        public int TeacherId { get; set; }

        /// <summary>
        /// 老师名称
        /// </summary>
        public string TeacherName { get; set; }

        /// <summary>
        /// Label的左边
        /// </summary>
        public int Left { get; set; }
        /// <summary>
        /// Label的宽
        /// </summary>
        public int Width { get; set; }
    }
    /// <summary>
    /// 课程
    /// </summary>
    [Serializable]
    public class UiTime
    {
        public int TimeTableId { get; set; }
        /// <summary>
        /// 课程名
        /// </summary>
        public string TimeTableName { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public string BeginDate { get; set; }
        /// <summary>
        /// label的上边
        /// </summary>
        public int Top { get; set; }

        /// <summary>
        /// label的高
        /// </summary>
        public int Height { get; set; }
    }
    /// <summary>
    /// 课程
    /// </summary>
    [Serializable]
    public class UiLesson
    {
        /// <summary>
        /// 课程身体部位ID
        /// </summary>
        public int LessonId { get; set; }
        /// <summary>
        /// 课程的颜色
        /// </summary>
        public Color Color { get; set; }
    }
}
