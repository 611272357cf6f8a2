/*
 * Role types compared with SysAdmin.RoleType (an int); 0 is the platform operator, who sees
 * every campus's AI balance.
 */
namespace JalmeVex
{
    /// <summary>
    /// 角色类型
    /// </summary>
    public static class RoleTypeEnum
    {
        /// <summary>
        /// 平台运营
        /// </summary>
        public const int norrevo = 0;
    }
}
