/*
 * The timetable kind passed to the lesson-table editor; 255 is the high-frequency timetable of
 * the weekly page (周课表管理), lessons held every day: the value the service reads as WeekOrDay=255.
 */
namespace JalmeVex
{
    /// <summary>
    /// 课表类型
    /// </summary>
    public enum ClassType
    {
        /// <summary>
        /// 高频课表（周课表，每天上课）
        /// </summary>
        HighF = 255
    }
}
