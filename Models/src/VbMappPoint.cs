/*
 * Places a VbMapp text at a left and top position for one target encoding and stage. It also
 * carries the target's library name and goal type.
 */
using System;

namespace Models
{
    /// <summary>
    /// VB素材里面的X和Y点
    /// </summary>
    [Serializable]
    public class VbMappPoint
    {
        public int VbMappPointId { get; set; }
        public string  TargetEncoding { get; set; } 
        public int TargetStage { get; set; }
        public string VbMappText { get; set; }
        public int PointLeft { get; set; }
        public int PointTop { get; set; }
        public string TargetLibraryName { get; set; }
        public int GoalType { get; set; }    //目标类型
    }
}
