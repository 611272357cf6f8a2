/*
 * Manages a school's roles and what each role may do. Rights sit in a three-level catalogue:
 * FirstMenu, then SecondMenu, then RightList. A role's grants are rows in RoleRights, and RoleList
 * records which accounts hold a role. Each menu or right level has a full-catalogue query and a
 * role-filtered query that reaches RoleRights by joins. Each pair shares one private reader helper
 * that maps the rows. Rights are granted and revoked one role–right pair at a time, through
 * parameters built by GetRoleRight.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// 角色与权限数据访问类
    /// </summary>
    public class RightService
    {
        /// <summary>
        /// 获取学校的所有角色
        /// </summary>
        public List<AdminRoles> GetAllAdminRoles(int SchoolId)
        {
            string sql = "select RoleId,RoleName,RoleDesc,SchoolId from AdminRoles where SchoolId=@SchoolId order by RoleId";
            SqlDataReader read = SQLHelper.GetReader(sql, new SqlParameter[] { new SqlParameter("@SchoolId", SchoolId) });
            List<AdminRoles> list = new List<AdminRoles>();
            while (read.Read())
            {
                // SchoolId is filled from the argument rather than read from the row, which
                // matches because the query filters on it.
                list.Add(new AdminRoles
                {
                    RoleId = Convert.ToInt32(read["RoleId"]),
                    RoleName = read["RoleName"].ToString(),
                    RoleDesc = read["RoleDesc"].ToString(),
                    SchoolId = SchoolId
                });
            }
            read.Close();
            return list;
        }
        /// <summary>
        /// 增加角色
        /// </summary>
        public int AddRoles(AdminRoles model)
        {
            string sql = "insert into AdminRoles(RoleName,RoleDesc,SchoolId) values (@RoleName,@RoleDesc,@SchoolId)";
            SqlParameter[] param = {
                new SqlParameter("@RoleName",model.RoleName),
                new SqlParameter("@RoleDesc",model.RoleDesc),
                new SqlParameter("@SchoolId",model.SchoolId)
            };
            return SQLHelper.Update(sql, param);
        }
        /// <summary>
        /// 修改角色
        /// </summary>
        public int EditRoles(AdminRoles model)
        {
            string sql = "update AdminRoles set RoleName=@RoleName,RoleDesc=@RoleDesc where RoleId=@RoleId";
            SqlParameter[] param = {
                new SqlParameter("@RoleName",model.RoleName),
                new SqlParameter("@RoleDesc",model.RoleDesc),
                new SqlParameter("@RoleId",model.RoleId)
            };
            return SQLHelper.Update(sql, param);
        }
        /// <summary>
        /// 删除角色及其权限和账号分配
        /// </summary>
        public int DeleteRoles(int roleId)
        {
            // One batch removes the role's rights, then its account assignments, then the role
            // itself, so the dependent rows go before the AdminRoles row.
            string sql = "delete from RoleRights where RoleId=@RoleId;delete from RoleList where RoleId=@RoleId;delete from AdminRoles where RoleId=@RoleId";
            return SQLHelper.Update(sql, new SqlParameter[] { new SqlParameter("@RoleId", roleId) });
        }
        /// <summary>
        /// 角色已分配给的账号数
        /// </summary>
        public int IsRolesExisted(string roleId)
        {
            // The count is returned as is; 0 means no account holds the role, and any larger
            // number is how many assignment rows exist.
            string sql = "select count(*) from RoleList where RoleId=@RoleId";
            return Convert.ToInt32(SQLHelper.GetSingleResult(sql, new SqlParameter[] { new SqlParameter("@RoleId", roleId) }));
        }
        /// <summary>
        /// 所有一级菜单
        /// </summary>
        public List<FirstMenu> GetAllFirtstMenu()
        {
            return GetFirstMenu("select FirstMenuId,DisplayName from FirstMenu order by FirstMenuId", new SqlParameter[0]);
        }
        /// <summary>
        /// 角色已有权限的一级菜单
        /// </summary>
        public List<FirstMenu> GetAllFirtstMenu(string roleId)
        {
            // The joins yield one row per granted right, so distinct collapses them to one row per
            // first menu. Menus where the role holds no right are left out.
            string sql = @"select distinct FirstMenu.FirstMenuId,FirstMenu.DisplayName from FirstMenu
                        inner join SecondMenu on SecondMenu.FirstMenuId=FirstMenu.FirstMenuId
                        inner join RightList on RightList.SecondMenuId=SecondMenu.SecondMenuId
                        inner join RoleRights on RoleRights.RightId=RightList.RightId
                        where RoleRights.RoleId=@RoleId order by FirstMenu.FirstMenuId";
            return GetFirstMenu(sql, new SqlParameter[] { new SqlParameter("@RoleId", roleId) });
        }
        /// <summary>
        /// Shared by both first-menu queries, so each query must return FirstMenuId and DisplayName
        /// columns.
        /// </summary>
        private List<FirstMenu> GetFirstMenu(string sql, SqlParameter[] param)
        {
            SqlDataReader read = SQLHelper.GetReader(sql, param);
            List<FirstMenu> list = new List<FirstMenu>();
            while (read.Read())
            {
                list.Add(new FirstMenu { FirstMenuId = Convert.ToInt32(read["FirstMenuId"]), DisplayName = read["DisplayName"].ToString() });
            }
            read.Close();
            return list;
        }
        /// <summary>
        /// 一级菜单下的二级菜单
        /// </summary>
        public List<SecondMenu> GetSecondMenu(string firstMenuId)
        {
            string sql = "select SecondMenuId,DisplayName,FirstMenuId from SecondMenu where FirstMenuId=@FirstMenuId order by SecondMenuId";
            return GetSecondMenu(sql, new SqlParameter[] { new SqlParameter("@FirstMenuId", firstMenuId) });
        }
        /// <summary>
        /// 角色已有权限的二级菜单
        /// </summary>
        public List<SecondMenu> GetSecondMenu(string firstMenuId, string roleId)
        {
            // Same pattern one level down: distinct gives each second menu once, and only under
            // the given first menu.
            string sql = @"select distinct SecondMenu.SecondMenuId,SecondMenu.DisplayName,SecondMenu.FirstMenuId from SecondMenu
                        inner join RightList on RightList.SecondMenuId=SecondMenu.SecondMenuId
                        inner join RoleRights on RoleRights.RightId=RightList.RightId
                        where SecondMenu.FirstMenuId=@FirstMenuId and RoleRights.RoleId=@RoleId order by SecondMenu.SecondMenuId";
            return GetSecondMenu(sql, new SqlParameter[] { new SqlParameter("@FirstMenuId", firstMenuId), new SqlParameter("@RoleId", roleId) });
        }
        private List<SecondMenu> GetSecondMenu(string sql, SqlParameter[] param)
        {
            SqlDataReader read = SQLHelper.GetReader(sql, param);
            List<SecondMenu> list = new List<SecondMenu>();
            while (read.Read())
            {
                list.Add(new SecondMenu
                {
                    SecondMenuId = Convert.ToInt32(read["SecondMenuId"]),
                    DisplayName = read["DisplayName"].ToString(),
                    FirstMenuId = Convert.ToInt32(read["FirstMenuId"])
                });
            }
            read.Close();
            return list;
        }
        /// <summary>
        /// 二级菜单下的权限
        /// </summary>
        public List<RightList> GetRightList(string secondMenuId)
        {
            string sql = "select RightId,RightName,RightCode,SecondMenuId from RightList where SecondMenuId=@SecondMenuId order by RightId";
            return GetRightList(sql, new SqlParameter[] { new SqlParameter("@SecondMenuId", secondMenuId) });
        }
        /// <summary>
        /// 角色在二级菜单下已有的权限
        /// </summary>
        public List<RightList> GetRightList(string secondMenuId, string roleId)
        {
            // No distinct here, since each row is already one right joined to one RoleRights row
            // for this role.
            string sql = @"select RightList.RightId,RightName,RightCode,SecondMenuId from RightList
                        inner join RoleRights on RoleRights.RightId=RightList.RightId
                        where SecondMenuId=@SecondMenuId and RoleRights.RoleId=@RoleId order by RightList.RightId";
            return GetRightList(sql, new SqlParameter[] { new SqlParameter("@SecondMenuId", secondMenuId), new SqlParameter("@RoleId", roleId) });
        }
        private List<RightList> GetRightList(string sql, SqlParameter[] param)
        {
            SqlDataReader read = SQLHelper.GetReader(sql, param);
            List<RightList> list = new List<RightList>();
            while (read.Read())
            {
                list.Add(new RightList
                {
                    RightId = Convert.ToInt32(read["RightId"]),
                    RightName = read["RightName"].ToString(),
                    RightCode = read["RightCode"].ToString(),
                    SecondMenuId = Convert.ToInt32(read["SecondMenuId"])
                });
            }
            read.Close();
            return list;
        }
        /// <summary>
        /// 角色是否已有该权限 1:已有 0:没有
        /// </summary>
        public int IsRightExisted(string roleId, string rightId)
        {
            // Returns the number of matching RoleRights rows. AddRights does no such check, so
            // this count is what tells whether a grant already exists.
            string sql = "select count(*) from RoleRights where RoleId=@RoleId and RightId=@RightId";
            return Convert.ToInt32(SQLHelper.GetSingleResult(sql, GetRoleRight(roleId, rightId)));
        }
        /// <summary>
        /// 给角色增加权限
        /// </summary>
        public int AddRights(string roleId, string rightId)
        {
            string sql = "insert into RoleRights(RoleId,RightId) values (@RoleId,@RightId)";
            return SQLHelper.Update(sql, GetRoleRight(roleId, rightId));
        }
        /// <summary>
        /// 删除角色的权限
        /// </summary>
        public int DeleteRight(string roleId, string rightId)
        {
            string sql = "delete from RoleRights where RoleId=@RoleId and RightId=@RightId";
            return SQLHelper.Update(sql, GetRoleRight(roleId, rightId));
        }
        /// <summary>
        /// Builds a new two-parameter array on each call, so the check, insert and delete each get
        /// their own parameter objects.
        /// </summary>
        private SqlParameter[] GetRoleRight(string roleId, string rightId)
        {
            return new SqlParameter[] { new SqlParameter("@RoleId", roleId), new SqlParameter("@RightId", rightId) };
        }
    }
}
