using System;

namespace Models
{
    /// <summary>
    /// 工资信息类
    /// </summary>
    [Serializable]
    public class Salary
    {
        /// <summary>
        /// 工资ID
        /// </summary>
        public int SalaryID { get; set; }

        /// <summary>
        /// 工资月
        /// </summary>
        public int SalaryMonth { get; set; }

        /// <summary>
        /// 班级ID
        /// </summary>
        public int? ClassId { get; set; }

        /// <summary>
        /// 老师ID
        /// </summary>
        public int? TeacherId { get; set; }

        /// <summary>
        /// 老师姓名
        /// </summary>
        public string TeacherName { get; set; }

        /// <summary>
        /// TYPE类型名称
        /// </summary>
        public string PostTypeName { get; set; }

        /// <summary>
        /// 基本工资名称
        /// </summary>
        public string BasePayName { get; set; }

        /// <summary>
        /// 基本工资数
        /// </summary>
        public int BasePayNum { get; set; }

        /// <summary>
        /// 学历名称
        /// </summary>
        public string EducationName { get; set; }

        /// <summary>
        /// 学历数
        /// </summary>
        public int? EducationNum { get; set; }

        /// <summary>
        /// 学位名称
        /// </summary>
        public string DiplomaName { get; set; }

        /// <summary>
        /// 学位数
        /// </summary>
        public int? DiplomaNum { get; set; }

        /// <summary>
        /// 工龄时间
        /// </summary>
        public DateTime WorkBeginDate { get; set; }

        /// <summary>
        /// 工作月份
        /// </summary>
        public int? WorkMonth { get; set; }

        /// <summary>
        /// 工龄工资
        /// </summary>
        public int? WorkTimeNum { get; set; }

        /// <summary>
        /// 职位名称
        /// </summary>
        public string PositionName { get; set; }

        /// <summary>
        /// 职位工资
        /// </summary>
        public int? PositionNum { get; set; }

        /// <summary>
        /// 电话补助
        /// </summary>
        public int? PhoneNum { get; set; }

        /// <summary>
        /// 交通补助
        /// </summary>
        public int? TrafficNum { get; set; }

        /// <summary>
        /// 例餐补助
        /// </summary>
        public int? FoodNum { get; set; }

        /// <summary>
        /// 等级名称
        /// </summary>
        public string levelName { get; set; }

        /// <summary>
        /// 基本工资
        /// </summary>
        public int BaseSum { get; set; }

        /// <summary>
        /// 基本工资 = 教龄工资 + 职务工资 
        /// </summary>
        public int BaseTotal { get; set; }

        /// <summary>
        /// 基本工资备注 = 等级名称 + 等级金额 + 工龄月份
        /// </summary>
        public string BaseTotalDemo { get; set; }

        /// <summary>
        /// 课时工资
        /// </summary>
        public int? LessonNum { get; set; }

        /// <summary>
        /// 课时扣除
        /// </summary>
        public int? LessonOtherNum { get; set; }

        /// <summary>
        /// 课时扣除备注
        /// </summary>
        public string LessonDemo { get; set; }

        /// <summary>
        /// 考勤工资
        /// </summary>
        public int? WorkAttendanceNum { get; set; }

        /// <summary>
        /// 安全工资
        /// </summary>
        public int? SafeNum { get; set; }

        /// <summary>
        /// 教学工资
        /// </summary>
        public int? EducationalNum { get; set; }

        /// <summary>
        /// 教学工资扣除备注
        /// </summary>
        public string EducationalDemo { get; set; }

        /// <summary>
        /// 岗位工资 = 基本工资 + 课时工资 + 考勤工资 + 教学工资 + 安全工资
        /// </summary>
        public int Worksum { get; set; }

        public int WorkTotal { get; set; }

        /// <summary>
        /// 社保缴费
        /// </summary>
        public int? SocialSecurity { get; set; }

        /// <summary>
        /// 个人扣除
        /// </summary>
        public int? DeductNum { get; set; }

        public int SocialSecurityContribution { get; set; }

        /// <summary>
        /// 实际发放 = 岗位工资 + 社保缴费 - 个人扣除
        /// </summary>
        public int RealityWorkTotal { get; set; }

        public int WageTotal { get { return WorkTotal + SocialSecurity.GetValueOrDefault() + SocialSecurityContribution; } }

        /// <summary>
        /// 工资时间
        /// </summary>
        public DateTime? SalaryCreateTime { get; set; }

        /// <summary>
        /// 工资修改时间
        /// </summary>
        public DateTime? SalaryEditTime { get; set; }

        /// <summary>
        /// 是否锁定
        /// </summary>
        public string SalaryLock { get; set; }

        /// <summary>
        /// 是否发放 1是  0 否
        /// </summary>
        public string SalaryShow { get; set; }

        /// <summary>
        /// 记账比例ID
        /// </summary>
        public int AccountsClassId { get; set; }

        /// <summary>
        /// 记账比例类型名称
        /// </summary>
        public string AccountsClassName { get; set; }

        /// <summary>
        /// 银行卡号 老师
        /// </summary>
        public string BankCardNo { get; set; }

        /// <summary>
        /// 银行卡号名称 老师
        /// </summary>
        public string BankName { get; set; }

        /// <summary>
        /// 银行卡号2 老师
        /// </summary>
        public string BankCardNo2 { get; set; }

        /// <summary>
        /// 银行卡号名称2 老师
        /// </summary>
        public string BankName2 { get; set; }

        /// <summary>
        /// 校对状态
        /// 1已校对
        /// 2已核对
        /// 3已审核
        /// 4已退回
        /// </summary>
        public int CheckOption { get; set; } = 1;
    }
}
