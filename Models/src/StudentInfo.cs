/*
 * Holds a student's record: class, personal details, enrollment and leave dates, and up to two
 * parents with their contacts. It also carries address, source, introducer, password, ID number
 * and disability certificate details. Dates and several yes/no values are kept as strings, so
 * callers must parse them.
 */
using System;

namespace Models
{
    [Serializable]
    public class StudentInfo
    {
        public int StudentId { get; set; }
        public int? ClassId { get; set; }
        public string StudentName { get; set; }
        /// <summary>
        /// Birthday, BeginDate, EndDate and the leave dates are plain strings. No date format is
        /// enforced here, so empty or malformed text is accepted as is.
        /// </summary>
        public string Birthday { get; set; }
        public string Gender { get; set; }
        public string StudentType { get; set; }
        /// <summary>
        /// SelectID defaults to true for every new instance.
        /// </summary>
        public bool SelectID { get; set; } = true; 
        public string Nationality { get; set; }
        public string BeginDate { get; set; }
        public string HistoryStudent { get; set; }
        public string EndDate { get; set; }
        public string LeaveBeginDate { get; set; }
        public string LeaveEndDate { get; set; }
        /// <summary>
        /// There are two parent slots, each with a name, relationship, ID number and phone. The
        /// second slot's names end in 2.
        /// </summary>
        public string ParentName { get; set; }
        public string Relationship { get; set; }
        public string ParentIDNumber { get; set; }
        public string PhoneNumber1 { get; set; }
        public string ParentName2 { get; set; }
        public string Relationship2 { get; set; }
        public string ParentIDNumber2 { get; set; }
        public string PhoneNumber2 { get; set; }
        public string StuAddress { get; set; }
        public string StuPassWord { get; set; }
        public string StuSource { get; set; }
        public string introducer { get; set; }
        public string IsLeave { get; set; }

        public string StudentIDNumber { get; set; }
        public int LogCount { get; set; }
        /// <summary>
        /// 残疾证件类型
        /// </summary>
        public string DisabilityCertificatesType { get; set; } 
        /// <summary>
        /// 残疾证件编号
        /// </summary>
        public string DisabilityCertificatesNumber { get; set; }
    }
}
