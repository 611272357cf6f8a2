using System;

namespace Models
{
    /// <summary>
    /// 工资标准类
    /// </summary>
    [Serializable]
    public class SalaryStandard
    {
        /// <summary>
        /// 工资标记ID
        /// </summary>
        public int SalaryStandardID { get; set; }

        /// <summary>
        /// 班级ID
        /// </summary>
        public int? ClassId { get; set; }

        /// <summary>
        /// TYPE类型名称
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string SelectText { get; set; }

        /// <summary>
        /// 标准数
        /// </summary>
        public int StandardNum { get; set; }
    }
}
