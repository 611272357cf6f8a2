using System;
using System.Collections.Generic;

namespace Models
{
    /// <summary>
    /// 教师点名信息表
    /// </summary>
    [Serializable]
    public class TeacherCallList
    {

        public TeacherCallList()
        {
            goToClassLists = new List<GoToClassList>();
        }
        /// <summary>   
        /// 点名ID   
        /// </summary>           
        public int TeacherCallId { get; set; } 

        /// <summary>   
        /// 点名编号   
        /// </summary>           
        public string TeacherSerialNumber { get; set; } 

        /// <summary>   
        /// 班级ID   
        /// </summary>           
        public int? ClassId { get; set; } 
       
        /// <summary>   
        /// 表站名称   
        /// </summary>           
        public string TimeTableName { get; set; } 

        /// <summary>   
        /// 课表班级名称   
        /// </summary>           
        public string LTClassName { get; set; } 

        /// <summary>   
        /// 课次ID   
        /// </summary>           
        public int LessonId { get; set; } 

        /// <summary>   
        /// 课次类型
        /// </summary>           
        public int LessonType { get; set; } 

        /// <summary>   
        /// 课次名称   
        /// </summary>           
        public string LessonName { get; set; }
        /// <summary>   
        /// 总课次按次扣除数量  
        /// </summary>           
        public int DeductNum { get; set; }

        /// <summary>   
        /// 课次课时   
        /// </summary>           
        public decimal DeductPeriod { get; set; } 

        /// <summary>   
        /// 计划上课人数  
        /// </summary>           
        public int LessonMaxNum { get; set; } 

        /// <summary>   
        /// 实际上课人数   
        /// </summary>           
        public int ActualSchoolNum { get; set; }

        /// <summary>   
        /// 学生姓名拼接
        /// </summary>           
        public string StudentNames { get; set; }

        /// <summary>   
        /// 执教1(主班)
        /// </summary>           
        public int? TeacherId1 { get; set; } 

        /// <summary>   
        /// 老师课时占比1   
        /// </summary>           
        public int LPProportion1 { get; set; } 

        /// <summary>   
        /// 执教1老师课时数   
        /// </summary>           
        public decimal Period1 { get; set; } 

        /// <summary>   
        /// 执教1(副班)   
        /// </summary>           
        public int? TeacherId2 { get; set; } 

        /// <summary>   
        /// 老师课时占比2   
        /// </summary>           
        public int LPProportion2 { get; set; } 

        /// <summary>   
        /// 执教2老师课时数量   
        /// </summary>           
        public decimal Period2 { get; set; } 

        /// <summary>   
        /// 类型 0:签到表 1:训练记录   
        /// </summary>           
        public int? CallListType { get; set; }

        /// <summary>
        /// 点名日期类型(1:上午2:下午3:晚上)
        /// </summary>

        public string CallListName { get; set; }

        /// <summary>   
        /// 点名日期   
        /// </summary>           
        public DateTime TeacherCallDate { get; set; } 
        /// <summary>
        /// 班级外出人员
        /// </summary>
        public List<GoToClassList> goToClassLists { get; set; }

        /// <summary>
        /// 课表班级ID
        /// </summary>
        public int LessonTableId { get; set; }


    }
}
