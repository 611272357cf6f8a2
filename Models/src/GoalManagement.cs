/*
 * Tracks one goal set for a student in a class and lesson, keyed by TargetEncoding, with its
 * creator, editor and finisher and an optional end date. GoalName is computed from GoalType on
 * every read and is never stored.
 */
using System;

namespace Models
{
    [Serializable]
    public class GoalManagement
    {
        public int GoalManagementId { get; set; }
        public int ClassId { get; set; }
        public int LessonId { get; set; }
        public int StudentId { get; set; }
        public string StudentName { get; set; }
        public string TargetEncoding { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateName { get; set; }
        public string EditName { get; set; }
        /// <summary>
        /// EndDate may be null, unlike CreateDate.
        /// </summary>
        public DateTime? EndDate { get; set; }
        public int GoalType { get; set; }
        public string FinishName { get; set; }
        public string TargetName { get; set; }
        public string LessonName { get; set; }

        /// <summary>
        /// Maps the four GoalType codes 90201 to 90204 to their labels. Any other value, including
        /// the default 0, gives an empty string. LanguageLadder, PEP3Target and TargetLibrary
        /// repeat this same mapping, so a change must be made in each.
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
        public string NodeName { get; set; }
    }
}
