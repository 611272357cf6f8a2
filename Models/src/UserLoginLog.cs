using System;

namespace Models
{
    /// <summary>
    /// 儿童发展管理系统-用户登陆日志表
    /// </summary>
    [Serializable]
    public class UserLoginLog
    {

    /// <summary>
    /// ID
    /// </summary>           
    public int UserLoginLogID { get; set; }

    /// <summary>   
    /// 机器ID   
    /// </summary>           
    public string MachinetId { get; set; }

    /// <summary>   
    /// 程序名称   
    /// </summary>           
    public string SoftName { get; set; }

    /// <summary>   
    /// 登陆名   
    /// </summary>           
    public string UserName { get; set; }

    /// <summary>   
    /// 首次登入日期   
    /// </summary>           
    public DateTime BeginDate { get; set; }

    /// <summary>   
    /// 登陆人名   
    /// </summary>           
    public string LastLoginName { get; set; }

    /// <summary>   
    /// 登陆IP   
    /// </summary>           
    public string LastLoginIP { get; set; }

    /// <summary>   
    /// 登陆日期   
    /// </summary>           
    public DateTime? LastLoginDate { get; set; }

    /// <summary>   
    /// 正常使用时间   
    /// </summary>           
    public int? NormalUsage { get; set; }

    }
}
