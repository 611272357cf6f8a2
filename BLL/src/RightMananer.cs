/*
 * Forwards role and permission work to one RightService. It covers role listing per school, role
 * add, edit, delete and existence checks, and three menu levels: first menus, second menus and
 * rights, each read either in full or for a given role. Rights are granted and removed per pair of
 * role id and right id. Every method returns the service result unchanged.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class RightMananer
    {
        private RightService objRightService = new RightService();


        public List<AdminRoles> GetAllAdminRoles(int SchoolId)
        {
            return objRightService.GetAllAdminRoles(SchoolId);
        }

        public int AddRoles(AdminRoles model)
        {
            return objRightService.AddRoles(model);
        }

        public int EditRoles(AdminRoles model)
        {
            return objRightService.EditRoles(model);
        }

        public int DeleteRoles(int roleId)
        {
            return objRightService.DeleteRoles(roleId);
        }

        public int IsRolesExisted(string roleId)
        {
            return objRightService.IsRolesExisted(roleId);
        }

        public List<FirstMenu> GetAllFirtstMenu()
        {
            return objRightService.GetAllFirtstMenu();
        }
        public List<SecondMenu> GetSecondMenu(string firstMenuId)
        {
            return objRightService.GetSecondMenu(firstMenuId);
        }
        public List<RightList> GetRightList(string secondMenuId)
        {
            return objRightService.GetRightList(secondMenuId);
        }

        /// <summary>
        /// The overloads with roleId read the same menu levels for that role; ids travel as strings
        /// here, while DeleteRoles takes an int.
        /// </summary>
        public List<FirstMenu> GetAllFirtstMenu(string roleId)
        {
            return objRightService.GetAllFirtstMenu(roleId);
        }
        public List<SecondMenu> GetSecondMenu(string firstMenuId, string roleId)
        {
            return objRightService.GetSecondMenu(firstMenuId,roleId);
        }
        public List<RightList> GetRightList(string secondMenuId, string roleId)
        {
            return objRightService.GetRightList(secondMenuId, roleId);
        }
        /// <summary>
        /// Role and right ids are passed as strings; the int result comes from the service.
        /// </summary>
        public int IsRightExisted(string roleId, string rightId)
        {
            return objRightService.IsRightExisted(roleId, rightId);
        }
        public int AddRights(string roleId, string rightId)
        {
            return objRightService.AddRights(roleId, rightId);
        }

        public int DeleteRight(string roleId, string rightId)
        {
            return objRightService.DeleteRight(roleId, rightId);
        }
    }
}
