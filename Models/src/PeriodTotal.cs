using System;

namespace Models
{
    /// <summary>
    /// 扣费统计（每月学生教师课时统计，含执教1/2、出勤学生数、总课时）
    /// </summary>
    [Serializable]
    public class PeriodTotal
    {
        /// <summary> 教师ID </summary>
        public int TeacherId { get; set; }
        /// <summary> 执教1课次数 </summary>
        public int LessonNum1 { get; set; }
        /// <summary> 执教2课次数 </summary>
        public int LessonNum2 { get; set; }
        /// <summary> 执教1课时 </summary>
        public decimal Period1 { get; set; }
        /// <summary> 执教2课时 </summary>
        public decimal Period2 { get; set; }
        /// <summary> 执教1出勤学生数 </summary>
        public int StudentNum1 { get; set; }
        /// <summary> 执教2出勤学生数 </summary>
        public int StudentNum2 { get; set; }
        /// <summary> 总课时 </summary>
        public decimal SumPeriod { get; set; }
    }
}
