using System;

namespace Models
{
    /// <summary>
    /// 工资月数据源
    /// </summary>
    [Serializable]
    public class SalaryMonthItem
    {
        /// <summary>
        /// 工资月
        /// </summary>
        public string ValueMember { get; set; }

        /// <summary>
        /// 展示月
        /// </summary>
        public string DisplayMember { get; set; }
    }
}
