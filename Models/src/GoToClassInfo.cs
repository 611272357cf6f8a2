using System;

namespace Models
{

    /// <summary>
    /// 学生外出列表
    /// </summary>
    [Serializable]
    public class GoToClassInfo
    {
        /// <summary>   
        /// 学生姓名   
        /// </summary>           
        public string StuName { get; set; }

        /// <summary>   
        /// 课次数量   
        /// </summary>           
        public int LessonNum { get; set; }

        /// <summary>   
        /// 课次费用   
        /// </summary>           
        public decimal LessonCost { get; set; }

        /// <summary>   
        /// 课表班级   
        /// </summary>           
        public string LTClassName { get; set; }

        /// <summary>   
        /// 表站名称   
        /// </summary>           
        public string TimeTableName { get; set; }

        public string CallListType { get; set; }

        public string CallListName { get; set; }

        /// <summary>   
        /// 点名日期   
        /// </summary>           
        public DateTime TeacherCallDate { get; set; }



    }
}
