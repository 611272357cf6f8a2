/*
 * Holds one student record with a class, target encoding, an optional date range and a numeric
 * type code, as serializable properties. Setting SiCDType also overwrites SiCDTypeName through
 * GetTypeName. A later direct assignment to SiCDTypeName replaces that text.
 */
using System;

namespace Models
{
    [Serializable]
    public class SiCDManagement
    {
        public int SiCDManagementId
        {
            get;set;
        }

        public int ClassId
        {
            get; set;
        }

        public int StudentId
        {
            get; set;
        }

        public string StudentName
        {
            get; set;
        }

        public string TargetEncoding
        {
            get; set;
        }

        public DateTime? BeginDate
        {
            get; set;
        }

        public DateTime? EndDate
        {
            get; set;
        }

        /// <summary>
        /// This field starts at 0 without passing through the setter. SiCDTypeName therefore stays
        /// null until SiCDType is assigned.
        /// </summary>
        private int siCDType;
        public int SiCDType
        {
            get { return siCDType; }
            set
            {
                siCDType = value;
                SiCDTypeName = GetTypeName(value);
            }
        }

        public string SiCDTypeName
        {
            get;set;
        }

        /// <summary>
        /// Maps code 0 to "训练中" and code 1 to "完成". Any other code, for example 2, yields an empty
        /// string rather than null.
        /// </summary>
        private string GetTypeName(int typeValue)
        {
            switch (typeValue)
            {
                case 0:
                    return "训练中";
                case 1:
                    return "完成";
                default:
                    return string.Empty;
            }
        }

        public string CreateName
        {
            get; set;
        }

        public string SiCDdatabaseName
        {
            get; set;
        }
    }
}
