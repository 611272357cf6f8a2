/*
 * Names a timetable, optionally tied to a class, with its begin and end dates held as strings.
 */
using System;

namespace Models
{
    [Serializable]
    public class TimeTable
    {
        public int TimeTableId { get; set; }
        public string TimeTableName { get; set; }
        public int? ClassId { get; set; } 
        public string BeginDate { get; set; } 
        public string EndDate { get; set; } 
    }
}
