/*
 * Describes a school by id, full and short names, optional status and start date, end date and
 * student count.
 */
using System;


namespace Models
{
    [Serializable]
    public class SchoolInfo
    {
        public int SchoolId { get; set; } 

        public string SchoolName { get; set; }

        public string SchoolShortName { get; set; } 

        public int? StatusId { get; set; } 

        /// <summary>
        /// ScBeginDate is nullable, but SchEndDate is not and defaults to DateTime.MinValue.
        /// </summary>
        public DateTime? ScBeginDate { get; set; } 

        public DateTime SchEndDate { get; set; } 

        public int StudentNum { get; set; } 
    }
}
