/*
 * Carries the settings for one AI provider: endpoint, key, model, token limit, a general
 * temperature and three per-feature temperatures, and per-million-token input and output prices
 * with an optional off-peak window and its own prices. Two read-only properties build display text
 * from the stored values.
 */
using System;

namespace Models
{
    /// <summary>
    /// AI 提供商配置表
    /// </summary>
    [Serializable]
    public class AIProviderConfig
    {
        public int ID { get; set; }
        public string ProviderName { get; set; }
        public string APIEndpoint { get; set; }
        public string APIKey { get; set; }
        public string ModelName { get; set; }
        public int MaxTokens { get; set; }
        public decimal Temperature { get; set; }
        public decimal IndividualTrainingTemperature { get; set; }
        public decimal SensoryIntegrationTemperature { get; set; }
        public decimal MonthlyRecordTemperature { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public bool DisableThinking { get; set; }
        public System.DateTime CreatedAt { get; set; }
        public System.DateTime UpdatedAt { get; set; }

        public decimal InputPricePer1M { get; set; }
        public decimal OutputPricePer1M { get; set; }
        public bool OffPeakEnabled { get; set; }
        public TimeSpan OffPeakStartTime { get; set; }
        public TimeSpan OffPeakEndTime { get; set; }
        public decimal OffPeakInputPricePer1M { get; set; }
        public decimal OffPeakOutputPricePer1M { get; set; }

        #region 扩展属性

        public string MaskedApiKey
        {
            get
            {
                // A null, empty or whitespace-only key shows as an empty string and is never cut.
                if (string.IsNullOrWhiteSpace(APIKey)) return string.Empty;
                // A fixed placeholder key is shown as a mock-mode label instead of a shortened
                // key.
                if (APIKey == "sk-mock-key") return "Mock 模式";
                // Shows at most the first ten characters followed by an ellipsis. A 25-character
                // key gives its first 10 characters plus "...", and a 6-character key shows in
                // full plus "...". Math.Min keeps Substring in range for short keys.
                return APIKey.Substring(0, Math.Min(10, APIKey.Length)) + "...";
            }
        }

        public string ActiveText
        {
            // The label depends only on IsActive.
            get { return IsActive ? "已启用" : "未启用"; }
        }
        #endregion
    }
}
