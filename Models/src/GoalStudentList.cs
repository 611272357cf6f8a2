/*
 * Groups one student's GoalManagement records under that student's id and name.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    [Serializable]
    public class GoalStudentList
    {
        public string StudentName { get; set; }
        public int StudentId { get; set; }
        /// <summary>
        /// TargetList is not initialized here, so it is null until assigned.
        /// </summary>
        public List<GoalManagement> TargetList { get; set; }
    }
}
