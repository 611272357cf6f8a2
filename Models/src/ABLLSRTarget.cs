/*
 * Holds one serializable entry of the ABLLS-R target library, with its encoding, age, task name,
 * goal, question, example, score, total score, criteria and goal-type code, and has no logic of
 * its own.
 */
using System;

namespace Models
{
    /// <summary>
    ///  ABLLS-R目标内容库
    /// </summary>
    [Serializable]
    public class AbllsrTarget
    {
        public int ABLSSRTargetId { get; set; }
        public string TargetEncoding { get; set; }
        public int Age { get; set; }
        public int TotalScore { get; set; }
        public string ValueNumber { get; set; }
        public string TaskName { get; set; }
        public string TaskGoal { get; set; }
        public string Question { get; set; }
        public string Example { get; set; }
        public int Score { get; set; }
        public string Criteria { get; set; }
        public int GoalType { get; set; }
    }
}
