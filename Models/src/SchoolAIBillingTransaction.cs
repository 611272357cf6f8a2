using System;

namespace Models
{
    /// <summary>
    /// 学校AI计费流水模型
    /// </summary>
    [Serializable]
    public class SchoolAIBillingTransaction
    {
        /// <summary>
        /// 流水ID
        /// </summary>
        public int TransactionId { get; set; }

        /// <summary>
        /// 学校ID
        /// </summary>
        public int SchoolId { get; set; }

        /// <summary>
        /// 流水类型：1=充值，2=AI消费，3=人工调整
        /// </summary>
        public int TransactionType { get; set; }

        /// <summary>
        /// 变动金额（正数为充值，负数为消费）
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 变动后余额
        /// </summary>
        public decimal BalanceAfter { get; set; }

        /// <summary>
        /// AI功能类型（文案=1，图片=2，音频=3，视频=4，OCR=5）
        /// </summary>
        public int? FeatureType { get; set; }

        /// <summary>
        /// 输入Token数（用于显示AI消费详情）
        /// </summary>
        public int? PromptTokens { get; set; }

        /// <summary>
        /// 输出Token数（用于显示AI消费详情）
        /// </summary>
        public int? CompletionTokens { get; set; }

        /// <summary>
        /// 总Token数（预扣阶段为0）
        /// </summary>
        public int? TotalTokens { get; set; }

        /// <summary>
        /// 是否错峰时段（文案=true，其他功能=false）
        /// </summary>
        public bool? IsOffPeak { get; set; }

        /// <summary>
        /// 操作老师ID（关联teacherInfo表）
        /// </summary>
        public int? TeacherId { get; set; }

        /// <summary>
        /// 操作管理员ID（关联adminInfo表）
        /// </summary>
        public int? AdminId { get; set; }

        /// <summary>
        /// 备注（如充值说明、调整原因等）
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// 学校名称（用于显示）
        /// </summary>
        public string SchoolName { get; set; }

        /// <summary>
        /// AI功能类型名称（用于显示）
        /// </summary>
        public string FeatureTypeName { get; set; }

        /// <summary>
        /// 流水类型名称（用于显示）
        /// </summary>
        public string TransactionTypeName
        {
            get
            {
                if (TransactionType == 1) return "充值";
                if (TransactionType == 2) return "AI消费";
                if (TransactionType == 3) return "人工调整";
                return "未知";
            }
        }
    }
}
