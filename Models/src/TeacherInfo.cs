/*
 * Holds a teacher's record together with the teacher's school. Education, diploma, post, position
 * and professional level each appear as a numeric code beside its text. The record also holds
 * personal and contact details, bank cards, class name, and school status and dates. Each code and
 * its text are separate properties, so setting one never updates the other.
 */
using System;

namespace Models
{
    [Serializable]
    public class TeacherInfo
    {
        public int TeacherID { get; set; } 
        public int? ClassId { get; set; }
        public string TeacherName { get; set; } 
        /// <summary>
        /// Birthday, BeginDate and EndDate are strings, while the school dates further down are
        /// DateTime values.
        /// </summary>
        public string Birthday { get; set; }
        public string Gender { get; set; }
        public string BeginDate { get; set; }
        public string HistoryTeacher { get; set; }
        public string EndDate { get; set; }
        public int Education { get; set; } 
        public string EducationText { get; set; }
        public int Diploma { get; set; } 
        public string DiplomaText { get; set; }
        public string IDNumber { get; set; }                            
        public string Telephone { get; set; }                           
        public string HomeAddress { get; set; }                         
        public int PostType { get; set; }
        public string PostTypeText { get; set; }
        public int PositionType { get; set; }
        public string PositionTypeText { get; set; }
        public int Professionallevel { get; set; }
        public string ProfessionallevelText { get; set; }
        public string TeaPassWord { get; set; }
        /// <summary>
        /// There are two bank card slots, and the second pair carries a 2 suffix.
        /// </summary>
        public string BankCardNo { get; set; }
        public string BankName { get; set; }
        public string BankCardNo2 { get; set; }
        public string BankName2 { get; set; }
        public string ClassName { get; set; }
        public int GoalType { get; set; } //督导类型，用于学校的督导老师
        public int ResourceAllocation { get; set; } //资源分配权限
        public int SchoolId { get; set; }//学校ID
        public string SchoolName { get; set; }// 学校名称
        /// <summary>
        /// These DateTime fields are not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime ScBeginDate { get; set; }
        public DateTime ScEndDate { get; set; }
        public DateTime DateNow { get; set; }
        public int ScStatusId { get; set; }
        public int ScPermission { get; set; }
    }
}
