/*
 * Models a rehabilitation log entry for a student and lesson, with who logged and checked it. It
 * holds child lists of targets (LogTarget) and section records (LogSection), and each row refers
 * back through a nullable RehabilitationLogId. The LogType setter keeps LogTypeName in step.
 * ParentalEndType is turned into a label on read.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    /// <summary>
    /// 康复日志 月日志和跟训日志
    /// </summary>
    [Serializable]
    public class RehabilitationLog
    {
        /// <summary>
        /// Backing field for LogType. It starts at 0 without running the setter, so LogTypeName is
        /// null until LogType is assigned.
        /// </summary>
        private int logType;

        /// <summary>
        /// Every new log starts with CheckId true.
        /// </summary>
        public bool CheckId { get; set; } = true;
        public int RehabilitationLogId { get; set; }
        public int? ClassId { get; set; }
        public int LessonId { get; set; }
        public int? StudentId { get; set; }
        public string StudentName { get; set; }
        public DateTime? LoggingDate { get; set; }
        public string LoggingName { get; set; }
        public string LogCheckName { get; set; }
        /// <summary>
        /// Assigning 1, for example, stores 1 and sets LogTypeName to the case-1 label. LogTypeName
        /// has a private setter, so only this path changes it.
        /// </summary>
        public int LogType
        {
            get => logType;
            set
            {
                logType = value;
                LogTypeName = GetLogTypeName(value);
            }
        }        // 存储日志类型（取值范围依表中约束，如 0/1/2）
        public DateTime? LogCheckDate { get; set; }
        /// <summary>
        /// 是否推送  1家庭  2全部
        /// </summary>
        public int ParentalEndType { get; set; }

        /// <summary>
        /// 是否推送用家长推送
        /// </summary>
        public string ParentalEndTypeName
        {
            get
            {
                // The values 1 and 2 give distinct labels. Any other value, including 0, gives an
                // empty string.
                if (ParentalEndType == 1)
                    return "家庭";
                else if (ParentalEndType == 2)
                    return "全部";
                return "";
            }
        }
        public string LessonName { get; set; }        // 关联的课程表名称
        public string LogTypeName { get; private set; } // 显示的日志类型名称

        /// <summary>
        /// Both lists are created when the object is constructed, so rows can be added at once.
        /// Assigning null replaces them.
        /// </summary>
        public List<LogTarget> LogTargetList { get; set; } = new List<LogTarget>();
        public List<LogSection> LogSectionList { get; set; } = new List<LogSection>();
        // 将日志类型的值转换为对应的字符串
        private string GetLogTypeName(int logTypeValue)
        {
            // Uses the same 0/1/2 mapping as MonthlyRecord. Any other value gives an empty string.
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
    /// 康复日志  课程记录表
    /// </summary>
    [Serializable]
    public class LogSection
    {
        public int LogSectionId { get; set; }
        /// <summary>
        /// RehabilitationLogId is nullable, so a section row can exist without a parent log id.
        /// </summary>
        public int? RehabilitationLogId { get; set; }
        public string ContentName { get; set; }
        public string LogData { get; set; }
        public DateTime LoggingDate { get; set; }
    }
    /// <summary>
    /// 康复日志  日志目标表
    /// </summary>
    [Serializable]
    public class LogTarget
    {
        public int LogTargetId { get; set; }
        public int? RehabilitationLogId { get; set; }//康复日志ID
        public string TargetEncoding { get; set; } // 与 TargetLibrary 关联
        public string TargetName { get; set; }
        public int SelectGoal { get; set; }   //选择的目标类型（枚举）
    }

}
