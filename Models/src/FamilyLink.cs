/*
 * Holds one parent-contact record: what was discussed, the student and teacher involved, the
 * contact date, the family's evaluation score and feedback, and display names for both people.
 */
using System;

namespace Models

{
    /// <summary>
    /// 家长联系表
    /// </summary>
    [Serializable]
    public class FamilyLink
    {
        public int FamilyLinkId { get; set; }
        public string CounselingContent { get; set; }
        public int StudentId { get; set; }
        public int TeacherId { get; set; }
        public DateTime LinkDate { get; set; }
        public int FamilyEvaluation { get; set; }
        public string FamilyFeedback { get; set; }
        public string StudentName { get; set; }
        public string TeacherName { get; set; }
    }
}
