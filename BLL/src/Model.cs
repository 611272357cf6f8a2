namespace BLL.Model
{
    /// <summary>
    /// 星期（课表 WeekOrDay 中的位）
    /// </summary>
    public enum 星期枚举
    {
        周一 = 1,
        周二 = 2,
        周三 = 4,
        周四 = 8,
        周五 = 16,
        周六 = 32,
        周日 = 64
    }

    /// <summary>
    /// 课程类型（LessonType 编码）
    /// </summary>
    public enum 课程类型状态
    {
        精训课 = 20102,
        集训课 = 20103
    }

    /// <summary>
    /// 学生在训状态（StudentInfo.HistoryStudent）
    /// </summary>
    public static class ClassState
    {
        public const int 入班 = 1;
    }
}
