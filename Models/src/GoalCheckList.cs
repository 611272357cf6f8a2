/*
 * Records one check of a student's goal for a lesson, with who checked it, when, the check name
 * and the check and teacher opinions. Student, teacher and lesson names are carried beside their
 * ids.
 */
using System;

namespace Models
{
    [Serializable]
    public class GoalCheckList
    {
      public int GoalCheckListId { get; set; }
      public int StudentId { get; set; }
      public string  StudentName { get; set; }
      public int LessonId { get; set; }
      public int TeacherId { get; set; }
      public string TeacherName { get; set; }
      public DateTime CheckDate { get; set; }
      public string CheckName { get; set; }
      public string CheckOpinions { get; set; }
      public string TeacherOpinions { get; set; }
        public string LessonName { get; set; }
    }
}
