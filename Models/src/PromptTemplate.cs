/*
 * Holds one versioned AI prompt template with its type code, content, remark, active flag and
 * audit fields. It derives display labels for the type and the active state.
 */
using System;

namespace Models
{
    /// <summary>
    /// 提示词模板表
    /// </summary>
    [Serializable]
    public class PromptTemplate
    {
        public int ID { get; set; }
        public int PromptType { get; set; }
        public int VersionNo { get; set; }
        public string PromptContent { get; set; }
        public string Remark { get; set; }
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }

        public string PromptTypeText
        {
            get
            {
                // Types 1 to 10 cover individual training, sensory integration, monthly record,
                // log content, monthly plan, four goal-status strategies and stage summary. Any
                // other code, including an unset 0, shows as unknown.
                switch (PromptType)
                {
                    case 1: return "个训";
                    case 2: return "感统";
                    case 3: return "月记录";
                    case 4: return "日志-训练内容生成";
                    case 5: return "月计划生成";
                    case 6: return "目标状态策略-启动";
                    case 7: return "目标状态策略-部分完成";
                    case 8: return "目标状态策略-维持";
                    case 9: return "目标状态策略-泛化";
                    case 10: return "阶段总结（日志汇总）";
                    default: return "未知";
                }
            }
        }

        public string ActiveText
        {
            get { return IsActive ? "已启用" : "未启用"; }
        }
    }
}
