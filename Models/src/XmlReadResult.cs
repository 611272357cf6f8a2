using System;

namespace Models
{
    /// <summary>
    /// 读取XML文件结果实体类
    /// </summary>
    [Serializable] 
    public class XmlReadResult
    {
        /// <summary>
        /// 操作是否成功
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// 返回数据类型（可根据实际需求调整，这里示例为字符串类型）
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 返回的数据内容
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 错误信息（操作失败时返回）
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
