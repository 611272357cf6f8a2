/*
 * Describes one chargeable month for a student's lesson: the month number, the amount, the lesson
 * date range within that month, and a type name.
 */
using System;

namespace Models
{
    /// <summary>
    /// 可扣费月份
    /// </summary>
    [Serializable]
    public class MounthDateInfo
    {
        public int ChargingMonth { get; set; }
        public string LessonName { get; set; }
        public string StudentName { get; set; }
        public decimal ChargingNum { get; set; }
        public DateTime? MonthBeginDate { get; set; }
        public DateTime? MonthEndDate { get; set; }

        public string TypeName { get; set; }
    }
}
