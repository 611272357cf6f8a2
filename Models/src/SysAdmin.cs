using System;
using System.Collections.Generic;

namespace Models
{
    /// <summary>
    /// 儿童发展管理系统-系统用户表
    /// </summary>
    [Serializable]
    public class SysAdmin
    {

        public SysAdmin()
        {
            AdminClasses = new List<AdminClass>();
            FirstMenu = new List<string>();
            SecondMenu = new List<string>();
            RightCode = new List<string>();
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int AdminId { get; set; }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string AdminName { get; set; }
        /// <summary>
        /// 登陆ID
        /// </summary>
        public string LoginId { get; set; }

        /// <summary>
        /// 登陆密码
        /// </summary>
        public string LoginPwd { get; set; }
        /// <summary>
        /// 角色名ID
        /// </summary>
        public int RoleId { get; set; }
        /// <summary>
        /// 角色名
        /// </summary>
        public string RoleNames { get; set; }
        /// <summary>
        /// 角色类型(0指有系统菜单权限1是老师2是透人员)
        /// </summary>
        public int RoleType { get; set; }

        /// <summary>
        /// 状态(1是可以登陆,0是不可登陆)
        /// </summary>
        public int StatusId { get; set; }

        /// <summary>
        /// 班级名称
        /// </summary>
        public string ClassNames { get; set; }
        /// <summary>
        /// 学校ID(0是中心，其他为加盟学校ID)
        /// </summary>
        public int SchoolId { get; set; }
        /// <summary>
        /// 学校名称
        /// </summary>
        public string SchoolName { get; set; }
        /// <summary>
        /// 加盟开始日期
        /// </summary>
        public DateTime ScBeginDate { get; set; }
        /// <summary>
        /// 加盟结束日期
        /// </summary>
        public DateTime ScEndDate { get; set; }
        public string HeardName { get; set; }
        /// <summary>
        /// 系统今天日期
        /// </summary>
        public DateTime DateNow { get; set; }
        /// <summary>
        /// 加盟状态(1正常2预警3停止)
        /// </summary>
        public int ScStatusId { get; set; }
        /// <summary>
        /// 加盟权限(1完全锁定2只能查询看数据)
        /// </summary>
        public int ScPermission { get; set; }
        /// <summary>
        /// 成员班级
        /// </summary>
        public List<AdminClass> AdminClasses { get; set; }

        /// <summary>
        /// 成员角色
        /// </summary>
        public List<AdminRoles> Roles { get; set; }
        /// <summary>
        /// 当前班级ID
        /// </summary>
        public int CurrentClassId { get; set; }
        /// <summary>
        /// 当前班级名称
        /// </summary>
        public string CurrentClassName { get ; set ; }
        /// <summary>
        /// 所有一级菜单
        /// </summary>
        public List<string> FirstMenu { get; set; }
        /// <summary>
        /// 所有二级菜单
        /// </summary>
        public List<string> SecondMenu { get; set; }
        /// <summary>
        /// 所有权限
        /// </summary>
        public List<string> RightCode { get; set; }
    }
}
