using System;

namespace Models
{
    /// <summary>
    /// 费用支出表
    /// </summary>
    [Serializable]
    public class Expend
    {

        /// <summary>   
        /// 费用支出ID   
        /// </summary>           
        public int ExpendID { get; set; }

        /// <summary>   
        /// 费用年月   
        /// </summary>           
        public DateTime ExpendMonth { get; set; }

        /// <summary>   
        /// ClassId   
        /// </summary>           
        public int ClassId { get; set; }

        /// <summary>
        /// 班级名称   
        /// </summary>   
        public string ClassName { get; set; }

        /// <summary>   
        /// 费用类别   
        /// </summary>           
        public string ExpendType { get; set; }

        /// <summary>
        /// 费用名称   
        /// </summary>          
        public string ExpendName { get; set; }

        /// <summary>
        /// 费用金额
        /// </summary>          
        public decimal ExpendNum { get; set; }

        /// <summary>
        /// 费用备注 
        /// </summary>          
        public string ExpendDemo { get; set; }

        /// <summary>
        /// 费用登记锁  
        /// </summary>          
        public string expendLock { get; set; }

        /// <summary>
        /// 显示过去/本月/未来  
        /// </summary>          
        public string expendShow { get; set; }

        /// <summary>   
        /// 费用登记日期   
        /// </summary>           
        public DateTime? ExpendDate { get; set; }

        /// <summary>   
        /// 操作员   
        /// </summary>           
        public string AdminName { get; set; }

        /// <summary>
        /// 收费核对  
        /// </summary>          
        public bool ExpendCheck { get; set; } = true;
    }
}
