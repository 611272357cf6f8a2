using System;
using System.Collections.Generic;

namespace Models
{
    /// <summary>
    /// 扣费登记表(二级表头)
    /// </summary>
    [Serializable]
    public class ChargingList
    {
        public ChargingList()
        {
            PaymentIdList = new List<int>();
            DateLists = new List<DateChargingList>();
            NumList = new List<NumChargingList>();
        }

        public int ChargingId { get; set; }
        public int? StudentId { get; set; }
        public int? ClassId { get; set; }
        public int? AdminId { get; set; }
        public DateTime? ChargingDate { get; set; }
        public decimal Total { get; set; }
        public DateTime? EditChargingDate { get; set; }
        public decimal EditTotal { get; set; }
        public int? EditType { get; set; }
        public int ChargingType { get; set; }
        public string StudentName { get; set; }
        public string AdminName { get; set; }

        public string EditTypeName { get; set; }

        public string ChargingTypeName { get; set; }

        /// <summary>
        /// 修改扣费记录之缴费来源（一条扣费记录可对应多次缴费 id）
        /// </summary>
        public List<int> PaymentIdList { get; set; }
        public List<DateChargingList> DateLists { get; set; }
        public List<NumChargingList> NumList { get; set; }
    }

    /// <summary>
    /// 扣费登记表(日期扣费)
    /// </summary>
    [Serializable]
    public class DateChargingList
    {
        public DateChargingList()
        {
            MounthList = new List<MounthDateChargingList>();
        }

        /// <summary>
        /// 日期扣费ID   
        /// </summary>           
        public int DateChargingId { get; set; }

        /// <summary>
        /// 扣费ID   
        /// </summary>           
        public int? ChargingId { get; set; }

        /// <summary>   
        /// 学生ID   
        /// </summary>           
        public int? StudentId { get; set; }

        /// <summary>
        /// 课次ID 
        /// </summary>           
        public int LessonId { get; set; }

        /// <summary>
        /// 课次名称  
        /// </summary>           
        public string LessonName { get; set; }

        /// <summary>
        /// 课次课时  
        /// </summary>           
        public decimal LessonTotal { get; set; }

        /// <summary>
        /// 扣费开始日期   
        /// </summary>           
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 扣费结束日期
        /// </summary>           
        public DateTime EndDate { get; set; }

        public string TypeName { get; set; }

        public DateTime EditEndDate { get; set; }

        public int ChargingStatus { get; set; }
        /// <summary>
        /// 每月扣费记录
        /// </summary>
        public List<MounthDateChargingList> MounthList { get; set; }

        public string StudentName { get; set; }
    }

    /// <summary>
    /// 日期扣费表（小月）
    /// </summary>
    [Serializable]
    public class MounthDateChargingList
    {
        /// <summary>   
        /// 小月表ID   
        /// </summary>           
        public int MounthChargingListId { get; set; }

        /// <summary>   
        /// 日期扣费表ID   
        /// </summary>           
        public int? DateChargingId { get; set; }

        /// <summary>   
        /// 月份   
        /// </summary>           
        public int ChargingMonth { get; set; }

        /// <summary>   
        /// 月扣费   
        /// </summary>           
        public decimal ChargingNum { get; set; }

        /// <summary>   
        /// 月上课开始日期   
        /// </summary>           
        public DateTime? MonthBeginDate { get; set; }

        /// <summary>   
        /// 月上课结束时间   
        /// </summary>           
        public DateTime? MonthEndDate { get; set; }

        public string TypeName { get; set; }

    }

    /// <summary>
    /// 扣费登记表(计次扣费)
    /// </summary>
    [Serializable]
    public class NumChargingList
    {
        /// <summary> 记次扣费ID </summary>
        public int NumChargingID { get; set; }
        /// <summary> 扣费ID </summary>
        public int? ChargingId { get; set; }
        /// <summary> 学生ID </summary>
        public int? StudentId { get; set; }
        /// <summary> 课次ID </summary>
        public int? LessonId { get; set; }
        /// <summary> 课次名称 </summary>
        public string LessonName { get; set; }
        /// <summary> 课次课时 </summary>
        public decimal LessonTotal { get; set; }
        /// <summary> 课次数量 </summary>
        public int LessonNum { get; set; }
    }

    /// <summary>
    /// 课次账户表
    /// </summary>
    [Serializable]
    public class NumChargingAccounts
    {
        /// <summary> 学生课次ID </summary>
        public int StudentAccountsID { get; set; }
        /// <summary> 扣费ID </summary>
        public int? ChargingId { get; set; }
        /// <summary> 学生ID </summary>
        public int? StudentId { get; set; }
        /// <summary> 课次ID </summary>
        public int? LessonId { get; set; }
        /// <summary> 课次名称 </summary>
        public string LessonName { get; set; }
        /// <summary> 总课次 </summary>
        public int? LessonTotal { get; set; }
        /// <summary> 已使用课次 </summary>
        public int? LessonUse { get; set; }
        /// <summary> 余额课次 </summary>
        public int? LessonSurplus { get; set; }
        /// <summary> 余额课次费用 </summary>
        public decimal? BalanceExpenses { get; set; }
        /// <summary> 状态 </summary>
        public string Status { get; set; }
        /// <summary> 学生名称 </summary>
        public string StudentName { get; set; }
    }
}
