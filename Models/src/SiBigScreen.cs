/*
 * Carries one row of student data as plain serializable properties. LoggingDate is non-nullable,
 * so it is DateTime.MinValue when it is never set.
 */
using System;

namespace Models
{
    [Serializable]
    public class SiBigScreen
    {
        public int StudentId
        {
            get; set;
        }
        public string StudentName
        {
            get;set;
        }
        public string SiCDdatabaseNames
        {
            get; set;
        }
        public string ContentNames
        {
            get; set;
        }
        public DateTime LoggingDate
        {
            get; set;
        }
    }
}
