using System;

namespace Models
{
    /// <summary>
    /// 扣费列表表
    /// </summary>
    [Serializable]
    public class CboListInfo 
    {
        /// <summary>
        /// 扣费列表主键
        /// </summary>           
        public int CboListID { get; set; } 

        /// <summary>
        /// 类型名称   
        /// </summary>           
        public string TypeName { get; set; }

        /// <summary>
        /// 下拉文本
        /// </summary>           
        public string SelectText { get; set; } 
   }
}
