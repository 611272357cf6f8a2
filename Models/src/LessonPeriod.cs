using System;

namespace Models
{
    /// <summary>
    /// 课次课时段
    /// </summary>
    [Serializable]
    public class LessonPeriod
    {
        /// <summary>
        /// 课次课时段ID
        /// </summary>           
        public int LessonPeriodId { get; set; }

        /// <summary>   
        /// 课次ID   
        /// </summary>           
        public int? LessonId { get; set; }

        /// <summary>   
        /// 课次量   
        /// </summary>           
        public int LessonNumBer { get; set; }

        /// <summary>   
        /// 课次金额A   
        /// </summary>           
        public decimal PriceA { get; set; }

        /// <summary>   
        /// 课次金额B   
        /// </summary>           
        public decimal PriceB { get; set; }

        /// <summary>
        /// 课次金额C 
        /// </summary>           
        public decimal PriceC { get; set; }
    }
}
