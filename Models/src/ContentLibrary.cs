using System;

namespace Models
{
    /// <summary>
    /// 内容库/日志模型
    /// </summary>
    [Serializable]
    public class ContentLibrary
    {
        /// <summary>
        /// 内容ID
        /// </summary>
        public int ContentId { get; set; }

        /// <summary>
        /// 节点ID
        /// </summary>
        public int? NodeId { get; set; }

        /// <summary>
        /// 内容编码
        /// </summary>
        public string ContentEncoding { get; set; }

        /// <summary>
        /// 内容名称
        /// </summary>
        public string ContentName { get; set; }

        /// <summary>
        /// 内容阶段
        /// </summary>
        public int? ContentStage { get; set; }


        /// <summary>
        /// 内容等级
        /// </summary>
        public int? ContentGrade { get; set; }

        /// <summary>
        /// 使用次数
        /// </summary>
        public int? ContentCount { get; set; }


        public string NodeName { get; set; }
    }
}
