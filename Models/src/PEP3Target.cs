/*
 * Describes one PEP3 target by encoding, field, class, starting month age and content. It also
 * carries a GoalType and a GoalName label computed from it on every read.
 */
using System;

namespace Models
{
    [Serializable]
    public class PEP3Target
    {
        public int PEP3TargetId { get; set; }
        public string TargetEncoding { get; set; }
        public string TargetField { get; set; }
        public string TargetClass { get; set; }
        public int BeginMonthAge { get; set; }
        public string TargetContent { get; set; }
        public int GoalType { get; set; }
        /// <summary>
        /// Uses the same four-code mapping as the other target classes. A GoalType outside 90201 to
        /// 90204, such as the default 0, gives an empty label.
        /// </summary>
        public string GoalName
        {
            get
            {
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
