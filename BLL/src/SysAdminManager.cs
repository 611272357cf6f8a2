/*
 * Handles admin accounts: login, class and right loading, account edits, login logs and a bit-flag
 * permission helper. AdminLogin is the one method that combines service calls. It enriches a
 * successful active login in a fixed order: first classes, then rights for RoleType above 1. The
 * remaining methods forward to SysAdminService unchanged.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
    public class SysAdminManager
    {
        public SysAdmin AdminLogin(SysAdmin objAdmin)
        {
            // The input object is replaced by the service result, so a failed login returns null.
            objAdmin = objSysAdminService.AdminLogin(objAdmin);
            // Only StatusId 1 accounts are enriched. Other statuses are returned as the service
            // gave them, without class or right data.
            if (objAdmin != null && objAdmin.StatusId == 1)
            {
                objAdmin = objSysAdminService.GetAdminClass(objAdmin);
                // Rights are loaded only for RoleType above 1, and only after GetAdminClass so
                // they apply to the returned object.
                if (objAdmin.RoleType > 1) objAdmin = objSysAdminService.GetAdminRightList(objAdmin);
            }
            return objAdmin;
        }

        public SysAdmin GetAdminClass(SysAdmin objAdmin)
        {
            objAdmin = objSysAdminService.GetAdminClass(objAdmin);
            return objAdmin;
        }

        public SysAdmin GetAdminRightList(SysAdmin objAdmin)
        {
            return objSysAdminService.GetAdminRightList(objAdmin);
        }

        public SysAdmin GetAdminRoles(SysAdmin objAdmin)
        {
            return objSysAdminService.GetAdminRoles(objAdmin);
        }

        public int ModifyPwd(string adminId, string newPwd)
        {
            return objSysAdminService.ModifyPwd(adminId, newPwd);
        }

        public bool IsLoginID(string AdminId, string LoginId)
        {
            return objSysAdminService.IsLoginID(AdminId, LoginId);
        }

        public bool AddAdmin(SysAdmin model)
        {
            return objSysAdminService.AddAdmin(model);
        }

        public bool EditAdmin(SysAdmin model)
        {
            return objSysAdminService.EditAdmin(model);
        }

        public int DeleteAdmin(string adminId)
        {
            return objSysAdminService.DeleteAdmin(adminId);
        }

        public List<SysAdmin> GetAllSysAdmins(int schoolId)
        {
            return objSysAdminService.GetAllSysAdmins(schoolId);
        }

        public UpdateSystem GetUpdateSystem(string SystemName)
        {
            return objSysAdminService.GetUpdateSystem(SystemName);
        }

        /// <summary>
        /// 插入用户登陆日志
        /// </summary>
        public int InsertUserLoginLog(UserLoginLog model)
        {
            return objSysAdminService.InsertUserLoginLog(model);
        }

        /// <summary>
        /// Tests one bit of the permission mask. Position 3 checks value 8, so GetBit(10, 3) is
        /// true and GetBit(10, 2) is false. C# masks int shift counts to five bits, so position 32
        /// acts as 0.
        /// </summary>
        public bool GetBit(int ScPermission, int position)
        {
            var b = (ScPermission & (1 << position)) != 0;
            return b;
        }

        /// <summary>
        /// Returns a new mask and leaves the input unchanged. SetBit(5, 1, true) gives 7, and
        /// SetBit(7, 1, false) gives 5.
        /// </summary>
        public int SetBit(int ScPermission, int position, bool bitValue)
        {
            if (bitValue)
                return ScPermission | (1 << position); // Set the bit
            else
                return ScPermission & ~(1 << position); // Clear the bit
        }

        #region Admin对象
        SysAdminService objSysAdminService = new SysAdminService();
        #endregion
    }
}
