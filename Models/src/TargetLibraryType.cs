/*
 * Describes a target library node by id, type, name, parent id and optional sort order.
 */
using System;

namespace Models
{
    [Serializable]
    public class TargetLibraryType
    {
        public int NodeId { get; set; }
        public int NodeType { get; set; }
        public string NodeName { get; set; }
        public int ParentId { get; set; }
        public int? SortOrder { get; set; }
    }
}
