using System;

namespace Models
{
    /// <summary>
    /// 课次管理表
    /// </summary>
    [Serializable]
    public class LessonesInfo
    {
        /// <summary>
        /// 课次ID
        /// </summary>           
        public int LessonId { get; set; }

        /// <summary>   
        /// 课次名称   
        /// </summary>           
        public string LessonName { get; set; }

        /// <summary>   
        /// 班级ID   
        /// </summary>           
        public int? ClassId { get; set; }

        /// <summary>   
        /// 课次类别   
        /// </summary>           
        public int LessonType { get; set; }

        /// <summary>   
        /// 计划上课人数   
        /// </summary>           
        public int LessonNum { get; set; }

        /// <summary>   
        /// 课次排序   
        /// </summary>           
        public int LessonSort { get; set; }

        /// <summary>   
        /// 可用状态   
        /// </summary>           
        public int LessonEnable { get; set; }

        /// <summary>   
        /// 课次类别DESC   
        /// </summary>           
        public string LessonTypeName { get; set; }
    }
}
