/*
 * Carries one enrollment registration: the child, referrer, registrant, fee amount and its written
 * form, the collector and payment date, and the review state. Two computed properties turn the
 * state code into a label and count the days from registration to a course begin date.
 */
using System;

namespace Models
{

    /// <summary>
    /// 报名登记表
    /// </summary>
    [Serializable]
    public class EnrollmentRegistration
    {

        /// <summary>   
        /// 报名ID   
        /// </summary>           
        public int EnrollmentID { get; set; }

        /// <summary>   
        /// 报名班学生ID   
        /// </summary>           
        public int ClassId { get; set; }

        /// <summary>   
        /// 报名儿童   
        /// </summary> 

        public string StudentName { get; set; }


        /// <summary>   
        /// 推荐人   
        /// </summary> 

        public string EnrollmentName { get; set; }

        /// <summary>   
        /// 登记日期   
        /// </summary> 

        public DateTime RegistrationDate { get; set; }


        /// <summary>   
        /// 登记人   
        /// </summary> 

        public string RegistrationName { get; set; }


        /// <summary>   
        /// 报名费金额   
        /// </summary> 

        public int? EnrollmentCost { get; set; }


        /// <summary>   
        /// 报名费金额(汉字)   
        /// </summary> 

        public string CostDemo { get; set; }


        /// <summary>   
        /// 收费人   
        /// </summary> 

        public string CostName { get; set; }


        /// <summary>   
        /// 报名费收费日期   
        /// </summary> 

        public DateTime? CostDate { get; set; }


        /// <summary>   
        /// 审核人   
        /// </summary> 

        public string CheckName { get; set; }


        /// <summary>   
        /// 审核日期   
        /// </summary> 

        public DateTime? CheckDate { get; set; }


        /// <summary>   
        /// 状态   
        /// </summary> 

        public int CheckState { get; set; }

        public string CheckStateName
        {
            get
            {
                // State 0, 1 and 2 map to the reported, issued and invalid labels. Any other value
                // returns an empty string.
                if (CheckState == 0)
                {
                    return "报备";
                }
                else if (CheckState == 1)
                {
                    return "已发放";
                }
                else if (CheckState == 2)
                {
                    return "无效";
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        #region 扩展字段

        public int SelectId { get; set; }

        public DateTime? BeginDate { get; set; }

        public int DaysDifferenceBetweenRegistrationAndBeginDate
        {
            get
            {
                // A null BeginDate becomes DateTime.MinValue here, and no registration date comes
                // before that value. So the .Value access below only runs when BeginDate is set.
                if (RegistrationDate < BeginDate.GetValueOrDefault())
                {
                    // Counts whole days only. Registering on the 1st at 10:00 with a begin date of
                    // the 4th at 09:00 gives 2, because TimeSpan.Days drops the partial day. A
                    // later time on the same day gives 0.
                    return (BeginDate.Value - RegistrationDate).Days;
                }
                else
                {
                    // -1 covers two cases: a missing begin date, and a begin date on or before the
                    // registration date.
                    return -1;
                }
            }
        }
        #endregion
    }
}
