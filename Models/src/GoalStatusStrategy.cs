/*
 * Holds one entry of the goal-status strategy dictionary: a status label, its sort position, the
 * strategy text, an active flag, and creation and update times.
 */
using System;

namespace Models
{
    /// <summary>
    /// 目标状态策略表（AI 个训生成的目标状态策略字典）
    /// </summary>
    [Serializable]
    public class GoalStatusStrategy
    {
        public int ID { get; set; }
        public string StatusLabel { get; set; }
        public int SortOrder { get; set; }
        public string StrategyContent { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }
    }
}
