/*
 * Holds one entry of a child-development target library, with its encoding, field, class, starting
 * age in months and content. It turns the numeric GoalType into a display label.
 */
using System;

namespace Models
{
    /// <summary>
    /// 儿童发展目标库
    /// </summary>
    [Serializable]
    public class ChildDevelopmentTarget
    {
        public int ChildDevelopmentId { get; set; }
        public string TargetEncoding { get; set; }
        public string TargetField { get; set; }
        public string TargetClass { get; set; }
        public int BeginMonthAge { get; set; }
        public string TargetContent { get; set; }
        public int GoalType { get; set; }
        /// <summary>
        /// 目标类型名称（只读属性）
        /// </summary>
        public string GoalName
        {
            get
            {
                // Only codes 90201 to 90204 have labels: baseline, done, started and paused. Any
                // other code, including an unset 0, gives an empty string.
                switch (GoalType)
                {
                    case 90201:
                        return "基线";
                    case 90202:
                        return "完成";
                    case 90203:
                        return "启动";
                    case 90204:
                        return "暂停";
                    default:
                        return "";
                }
            }
        }
    }
}
