/*
 * Records that one target category and value were imported for a student, stamped with the import
 * time.
 */
using System;

namespace Models
{
    /// <summary>
    /// 儿童导入目标表
    /// </summary>
    [Serializable]
    public class ChildImportedTarget
    {
        public int StudentId { get; set; }
        public string TargetCategory { get; set; }
        public string TargetValue { get; set; }
        public DateTime ImportedAt { get; set; }

    }
}
