/*
 * Stores a phase summary for a student's lesson over a span from BeginDate to EndDate, with who
 * logged and checked it and when. The LogType setter drives a read-only LogTypeName.
 * ParentalEndType is turned into ParentalEndTypeName on every read.
 */
using System;

namespace Models
{
    /// <summary>
    /// 阶段总结日志
    /// </summary>
    [Serializable]
    public class PhaseSummaryLog
    {
        /// <summary>
        /// Backing field for LogType. Its default of 0 is never passed through the setter.
        /// </summary>
        private int logType;

        public int PhaseSummaryLogId { get; set; }
        public int? ClassId { get; set; }
        public int LessonId { get; set; }
        public int? StudentId { get; set; }
        public string StudentName { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public string SummaryContent { get; set; }
        public string LoggingName { get; set; }
        public DateTime LoggingDate { get; set; }
        public string LogCheckName { get; set; }
        public DateTime? LogCheckDate { get; set; }
        /// <summary>
        /// Each assignment stores the value and recomputes LogTypeName. Since LogTypeName has a
        /// private setter, this is the only path that changes it. Until LogType is assigned,
        /// LogTypeName is null rather than the label for 0.
        /// </summary>
        public int LogType
        {
            get => logType;
            set
            {
                logType = value;
                LogTypeName = GetLogTypeName(value);
            }
        }
        /// <summary>
        /// 是否推送  1推送
        /// </summary>
        public int ParentalEndType { get; set; }
        public string LessonName { get; set; }
        public string LogTypeName { get; private set; }

        /// <summary>
        /// Only the value 1 yields a label. The values 0 and 2, and every other value, give an
        /// empty string.
        /// </summary>
        public string ParentalEndTypeName
        {
            get
            {
                if (ParentalEndType != 1)
                    return "";
                return "推送";
            }
        }

        /// <summary>
        /// Maps 0 and 1 to their labels. Every other value, such as 2, gives an empty string.
        /// Unlike MonthlyRecord and RehabilitationLog, there is no label for 2 here.
        /// </summary>
        private string GetLogTypeName(int logTypeValue)
        {
            switch (logTypeValue)
            {
                case 0:
                    return "未查看";
                case 1:
                    return "已查看";
                default:
                    return string.Empty;
            }
        }
    }
}
