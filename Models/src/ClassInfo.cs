/*
 * Describes a class: its id, optional school, name, timetable type and maximum, and a numeric
 * ClassType.
 */
using System;

namespace Models
{
    [Serializable]
    public class ClassInfo
    {
        public int ClassId { get; set; }
        /// <summary>
        /// SchoolId is nullable, so a class can exist with no school id.
        /// </summary>
        public int? SchoolId { get; set; }
        public string ClassName { get; set; }
        public int TimeTableType { get; set; }
        public int TimeTableMaxNum { get; set; }
        /// <summary>
        /// 0 正常班级  1 跟训分班 
        /// </summary>
        public int ClassType { get; set; }
    }
}
