/*
 * Assigns the integer codes 1 to 3 to the AI scheduling task kinds and maps each code to a display
 * name that GetName looks up.
 */
namespace BLL {
    /// <summary>
    /// AI排课任务类型
    /// </summary>
    public static class AIScheduleFeatureType {
        public const int TrainingContent = 1;      //生成训练内容
        public const int MonthlyPlan = 2;        //生成月计划
        public const int SummaryAndFamilyGuidance = 3;    //生成训练小结和家庭指导

        public static readonly System.Collections.Generic.Dictionary<int, string> Names = new System.Collections.Generic.Dictionary<int, string>
        {
            {TrainingContent, "AI生成训练内容"},
            {MonthlyPlan, "AI生成月计划"},
            {SummaryAndFamilyGuidance, "AI生成训练小结和家庭指导"},
        };

        /// <summary>
        /// Codes outside Names, such as 0 or 4, get the fixed unknown label instead of a
        /// KeyNotFoundException.
        /// </summary>
        public static string GetName(int featureType) {
            if(!AIScheduleFeatureType.Names.ContainsKey(featureType)) {
                return "未知功能";
            }

            return AIScheduleFeatureType.Names[featureType];
        }
    }
}
