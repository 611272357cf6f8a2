/*
 * Holds one monthly marketing expense entry: the month, class, teacher, type code and amount, a
 * note and its id, an approval state code, the add date and applicant, and display names for the
 * type and state.
 */
using System;

namespace Models
{
    /// <summary>
    /// 市场营销费用登记表
    /// </summary>
    [Serializable]
    public class MarketingExpenses
    {
        public int MarketingExpensesId { get; set; }
        public DateTime MarketingMonth { get; set; }
        public int? ClassId { get; set; }
        public int? TeacherId { get; set; }
        public string TeacherName { get; set; }
        public int MarketingType { get; set; }
        public decimal? MarketingNum { get; set; }
        public int? DemoId { get; set; }
        public string MarketingDemo { get; set; }
        public int Marketingstate { get; set; }
        public DateTime? AddDate { get; set; }
        public string Applicant { get; set; }
        public string MarketingTypeName { get; set; }
        public string MarketingstateName { get; set; }
        /// <summary>
        /// CheckOption starts at 1 on each new instance.
        /// </summary>
        public int CheckOption { get; set; } = 1;
    }
}
