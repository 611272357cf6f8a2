using System;

namespace Models
{
    /// <summary>
    /// 班级管理
    /// </summary>
    [Serializable]
    public class AdminClass
    {

        /// <summary>   
        /// 班级管理ID   
        /// </summary>           
        public int AdminClassId { get; set; }

        /// <summary>   
        /// 用户ID   
        /// </summary>           
        public int AdminId { get; set; }
       
        /// <summary>   
        /// 班级ID   
        /// </summary>           
        public int Classid { get; set; }
        /// <summary>   
        /// 班级名称 
        /// </summary>           
        public string ClassName { get; set; }


    }
}
