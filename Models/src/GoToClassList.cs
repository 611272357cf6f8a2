using System;

namespace Models
{

    /// <summary>
    /// 学生外出列表
    /// </summary>
    [Serializable]
    public class GoToClassList
    {
        /// <summary>   
        /// 外出ID   
        /// </summary>           
        public int GoToClassID { get; set; } 
        /// <summary>
        /// 点名ID
        /// </summary>
        public int? TeacherCallId { get; set; }
        /// <summary>   
        /// 儿童编号   
        /// </summary>           
        public string StudentSerialNumber { get; set; } 

        /// <summary>   
        /// 学生ID   
        /// </summary>           
        public int? StudentId { get; set; } 

        /// <summary>   
        /// 学生姓名   
        /// </summary>           
        public string StuName { get; set; } 

        /// <summary>   
        /// 课次数量   
        /// </summary>           
        public int? LessonNum { get; set; } 

        /// <summary>   
        /// 课次金额   
        /// </summary>           
        public decimal? LessonCost { get; set; } 

    }
}
