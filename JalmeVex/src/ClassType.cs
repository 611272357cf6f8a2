/*
 * The timetable kind passed to the lesson-table editor; 255 is the daily (high-frequency)
 * timetable, the value the lesson-table service reads as WeekOrDay=255.
 */
namespace JalmeVex
{
    /// <summary>
    /// 课表类型
    /// </summary>
    public enum ClassType
    {
        /// <summary>
        /// 高频课表（日课表）
        /// </summary>
        HighF = 255
    }
}
