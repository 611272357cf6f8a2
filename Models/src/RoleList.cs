namespace Models
{
    using System;

    /// <summary>
    /// 用户角色表
    /// </summary>
    [Serializable]
    public class RoleList
    {
        /// <summary>
        /// 用户角色ID
        /// </summary>           
        public int RoleListId { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>           
        public int AdminId { get; set; }
        /// <summary>
        /// 角色ID
        /// </summary>           
        public int RoleId { get; set; }
        /// <summary>
        /// 角色名称
        /// </summary>           
        public string RoleName { get; set; }
    }
}
