/*
 * Describes a library target under a node: its encoding, name, month-age range, stage, grade,
 * usage count and node name. GoalName is derived from GoalType.
 */
using System;

namespace Models
{
    [Serializable]
    public class TargetLibrary
    {
        public int TargetLibraryId { get; set; }
        public int NodeId { get; set; }
        public string TargetEncoding { get; set; }
        public string TargetLibraryName { get; set; }
        /// <summary>
        /// BeginMonthAge and EndMonthAge form a range, and nothing in this class checks that the
        /// begin is not after the end.
        /// </summary>
        public int BeginMonthAge { get; set; }
        public int EndMonthAge { get; set; }
        public int TargetStage { get; set; }
        public int TargetGrade { get; set; }
        public int UsageCount { get; set; }
        public string NodeName { get; set; }
        public int GoalType { get; set; }

        /// <summary>
        /// Computed on each read from GoalType, using the same four codes as the other target
        /// types. For example, 90203 gives the third label and 0 gives an empty string.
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
