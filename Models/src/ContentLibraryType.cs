using System;

namespace Models
{
    /// <summary>
    /// 内容库类型模型
    /// </summary>
    [Serializable]
    public class ContentLibraryType
    {
        /// <summary>
        /// 节点ID
        /// </summary>
        public int NodeId { get; set; }

        /// <summary>
        /// 节点类型
        /// </summary>
        public int NodeType { get; set; }

        /// <summary>
        /// 节点名称
        /// </summary>
        public string NodeName { get; set; }

        /// <summary>
        /// 父节点ID
        /// </summary>
        public int? ParentId { get; set; }

        /// <summary>
        /// 排序序号
        /// </summary>
        public int? SortOrder { get; set; }
    }
}
