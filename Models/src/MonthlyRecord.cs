/*
 * Holds a teacher's monthly record for a student in a class. It carries a goal, plan and summary,
 * four weekly records, two family guidance notes and the month's chosen targets as MonthTarget
 * rows. Setting LogType also refreshes LogTypeName, so the display name follows the numeric code.
 * Each MonthTarget points back to its record through MonthlyRecordId.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    [Serializable]
    public class MonthlyRecord
    { 
        /// <summary>
        /// The initializer runs before the constructor body, so every new record starts with
        /// CheckId true.
        /// </summary>
        public bool CheckId { get; set; } = true;
        public  MonthlyRecord()
        {

            // Targets starts as an empty list, so rows can be added without a null check. A later
            // assignment can still replace it with null.
            Targets = new List<MonthTarget>();
        }
        public int MonthlyRecordId { get; set; }
        public int ClassId { get; set; }
        public int TeacherId { get; set; }
        public int StudentId { get; set; }
        public int MonthlyRecordType { get; set; }
        public DateTime MonthlyRecordDate { get; set; }
        public string MonthlyGoal { get; set; }
        public string MonthlyPlan { get; set; }
        public string MonthlySummary { get; set; }
        public string OneWeekRecord { get; set; }
        public string TwoWeekRecord { get; set; }
        public string ThreeWeekRecord { get; set; }
        public string FourWeekRecord { get; set; }
        public string OneFamilyGuidance { get; set; }
        public string TwoFamilyGuidance { get; set; }
        public string LogCheckName { get; set; }
        public List<MonthTarget> Targets { get; set; }
        private int logType;
        /// <summary>
        /// The setter recomputes LogTypeName on every write. Because logType starts at 0 without
        /// passing through the setter, LogTypeName stays null until LogType is assigned. For
        /// example, assigning 2 stores 2 and sets the case-2 label.
        /// </summary>
        public int LogType
        {
            get => logType;
            set
            {
                logType = value;
                LogTypeName = GetLogTypeName(value);
            }
        } // 存储日志类型（取值范围依表中约束，如 0/1/2）
        public DateTime? LogCheckDate { get; set; }
        public string StudentName { get; set; }
        public string TeacherName { get; set; }
        /// <summary>
        /// LogTypeName has a public setter. Writing it directly does not change LogType, and the
        /// next LogType assignment overwrites it.
        /// </summary>
        public string LogTypeName { get; set; }

        /// <summary>
        /// Maps 0, 1 and 2 to their labels and returns an empty string for any other value, such as
        /// 3 or -1.
        /// </summary>
        private string GetLogTypeName(int logTypeValue)
        {
            switch (logTypeValue)
            {
                case 0: // IsNew
                    return "新增";
                case 1: // IsSuitable
                    return "合格";
                case 2: // IsUnsuitable
                    return "不合格";
                default:
                    return string.Empty;
            }
        }

    }
    /// <summary>
    /// One target chosen for a monthly record, tied to that record through MonthlyRecordId.
    /// </summary>
    [Serializable]
    public class MonthTarget
    {
        public int MonthTargetId { get; set; } // 新增时设为 0，更新时使用数据库记录的实际值
        public int MonthlyRecordId { get; set; }
        public string TargetEncoding { get; set; }                                                                  // 与 TargetLibrary 关联
        public string TargetName { get; set; }
        public int SelectGoal { get; set; }        // 选择的目标类型（枚举）
    }
}
