/*
 * Holds one group-lesson log line for a student on a date. It has two content texts and a CheckId
 * flag that starts true.
 */
using System;

namespace  Models
{
    /// <summary>
    /// 小组课日志表
    /// </summary>
    public class GroupLog
    {
        public System.DateTime LoggingDate { get; set; }
        public int StudentId { get; set; }
        public string StudentName { get; set; }
        public string SiContent { get; set; }
        public string GroupContent { get; set; }
        public bool CheckId { get; set; } = true;

    }
}
