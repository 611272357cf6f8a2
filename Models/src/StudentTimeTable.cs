/*
 * Carries a student's earliest and latest times, an interval in minutes, start and end times of
 * day, and a time difference in minutes. All of these are nullable.
 */
using System;

namespace Models
{
    [Serializable]
    public class StudentTimeTable
    {
        public string StudentName { get; set; }
        public DateTime? EarliestTime { get; set; }
        public DateTime? LatestTime { get; set; }
        public int? IntervalMinutes { get; set; }
        public TimeSpan? BeginDate { get; set; }
        public TimeSpan? EndDate { get; set; }
        public int? TimeDifferenceMinutes { get; set; }
    }
}
