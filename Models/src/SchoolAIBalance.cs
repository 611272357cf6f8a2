using System;

namespace Models
{
    /// <summary>
    /// 学校AI账户余额模型
    /// </summary>
    [Serializable]
    public class SchoolAIBalance
    {
        /// <summary>
        /// 学校ID
        /// </summary>
        public int SchoolId { get; set; }

        /// <summary>
        /// 账户余额（元）
        /// </summary>
        public decimal Balance { get; set; }

        /// <summary>
        /// 月度配额（元）
        /// </summary>
        public decimal MonthlyQuota { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        /// 学校名称（用于显示）
        /// </summary>
        public string SchoolName { get; set; }

        /// <summary>
        /// 当月已使用金额（用于显示进度条）
        /// </summary>
        public decimal CurrentMonthUsage { get; set; }
    }
}
