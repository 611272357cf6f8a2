/*
 * Reads and writes administrator accounts, with their class and role links, in SQL Server through
 * the static SQLHelper, and records client logins per machine. A typical sign-in calls AdminLogin,
 * which returns null for a bad login. If it succeeds, GetAdminClass, GetAdminRoles and
 * GetAdminRightList then fill the same SysAdmin object in turn. Create and edit send their
 * link-table rows together with the account statement in one SQLHelper transaction call, so that
 * the SysAdmins row and its AdminClass and RoleList rows go through as one unit.
 */
using Models;
using System;
using System.Data.SqlClient;
using System.Text;

namespace DAL
{
    public class SysAdminService
    {
        /// <summary>
        /// 检验登录
        /// </summary>
        /// <param name="objAdmin">登录信息</param>
        /// <returns></returns>
        public SysAdmin AdminLogin(SysAdmin objAdmin)
        {
            // The school's StatusId is aliased ScStatusId so it does not clash with the admin's
            // own StatusId column. DateNow comes from the database clock, so date checks against
            // ScBeginDate and ScEndDate can use server time rather than the client's time.
            string sql = "select SysAdmins.AdminId,AdminName,RoleType,SysAdmins.StatusId,SysAdmins.SchoolId,SchoolShortName,SchoolInfo.StatusId ScStatusId,ScBeginDate,SchEndDate,ScPermission,HeardName,GETDATE() AS DateNow from SysAdmins";
            sql += " inner join SchoolInfo on SchoolInfo.SchoolId=SysAdmins.SchoolId";
            sql += " where LoginId=@LoginId and LoginPwd=@LoginPwd";
            SqlParameter[] objParameter = new SqlParameter[]{
                new SqlParameter("@LoginId",objAdmin.LoginId),
                new SqlParameter("@LoginPwd",objAdmin.LoginPwd)
            };
            SqlDataReader read = SQLHelper.GetReader(sql, objParameter);
            try
            {
            // Only the first matching row is used. Every Convert call below throws on a NULL
            // column, so these columns must hold values for any account that can log in.
            if (read.Read())
            {
                objAdmin.AdminId = Convert.ToInt32(read["AdminId"]);
                objAdmin.AdminName = read["AdminName"].ToString();
                objAdmin.RoleType = Convert.ToInt32(read["RoleType"]);
                objAdmin.StatusId = Convert.ToInt32(read["StatusId"]);
                objAdmin.SchoolId = Convert.ToInt32(read["SchoolId"]);
                objAdmin.SchoolName = read["SchoolShortName"].ToString();
                objAdmin.ScStatusId = Convert.ToInt32(read["ScStatusId"]);
                objAdmin.ScBeginDate = Convert.ToDateTime(read["ScBeginDate"]);
                objAdmin.ScEndDate = Convert.ToDateTime(read["SchEndDate"]);
                objAdmin.ScPermission = Convert.ToInt32(read["ScPermission"]);
                objAdmin.HeardName = read["HeardName"].ToString();
                objAdmin.DateNow = Convert.ToDateTime(read["DateNow"]);
            }
            else
            {
                // A wrong LoginId or LoginPwd, or an admin whose SchoolId has no SchoolInfo row
                // because of the inner join, turns into a null result. Callers must check for null
                // before using the object.
                objAdmin = null;
            }
            }
            finally
            {
                // The reader is closed in finally, so a conversion failure above still releases
                // it.
                read.Close();
            }
            return objAdmin;
        }

        /// <summary>
        /// 获取用户的管理班级
        /// </summary>
        /// <param name="objAdmin">用户信息</param>
        /// <returns></returns>
        public SysAdmin GetAdminClass(SysAdmin objAdmin)
        {
            string sql = "";
            SqlParameter[] parameter;
            // RoleType 1 and 2 see every class of their school. RoleType 3 and higher see only the
            // classes linked in AdminClass. This is the same split that AddAdmin and EditAdmin use
            // with RoleType > 2 when they decide whether to write AdminClass rows.
            if (objAdmin.RoleType < 3)
            {
                sql = "Select ClassId,ClassName from ClassInfo where SchoolId=@SchoolId";
                parameter = new SqlParameter[] { new SqlParameter("@SchoolId", objAdmin.SchoolId) };
            }
            else
            {
                sql = "Select ClassInfo.ClassId,ClassName from AdminClass inner join ClassInfo on ClassInfo.ClassId=AdminClass.Classid";
                sql += " where adminId=@AdminId";
                parameter = new SqlParameter[] { new SqlParameter("@AdminId", objAdmin.AdminId) };
            }
            SqlDataReader read = SQLHelper.GetReader(sql, parameter);
            while (read.Read())
            {
                // Rows are appended to the existing AdminClasses list, so calling this twice on
                // one object lists each class twice.
                objAdmin.AdminClasses.Add(new AdminClass
                {
                    Classid = Convert.ToInt32(read["ClassId"]),
                    ClassName = read["ClassName"].ToString()
                });
            }
            read.Close();
            return objAdmin;
        }
        /// <summary>
        /// 获取用户权限
        /// </summary>
        /// <param name="objAdmin">用户信息</param>
        /// <returns></returns>
        public SysAdmin GetAdminRoles(SysAdmin objAdmin)
        {
            // The join runs through RoleList, the admin-to-role link table. An admin with no links
            // gets an empty list.
            string sql = "SELECT AdminRoles.RoleId,RoleName FROM AdminRoles INNER JOIN RoleList ON AdminRoles.RoleId=RoleList.RoleId WHERE RoleList.AdminId=@AdminId";
            SqlParameter[] parameter = { new SqlParameter("@AdminId", objAdmin.AdminId) };
            SqlDataReader read = SQLHelper.GetReader(sql, parameter);
            System.Collections.Generic.List<AdminRoles> roles = new System.Collections.Generic.List<AdminRoles>();
            while (read.Read())
            {
                roles.Add(new AdminRoles
                {
                    RoleId = Convert.ToInt32(read["RoleId"]),
                    RoleName = read["RoleName"].ToString()
                });
            }
            read.Close();
            // Unlike the class and menu loaders, this replaces Roles instead of appending, so
            // repeated calls do not pile up duplicates.
            objAdmin.Roles = roles;
            return objAdmin;
        }

        /// <summary>
        /// 获取账号权限
        /// </summary>
        /// <param name="objAdmin">用户信息</param>
        /// <returns></returns>
        public SysAdmin GetAdminRightList(SysAdmin objAdmin)
        {
            // One batch returns three result sets in a fixed order: first-level menu names,
            // second-level menu names, then right codes. Each one is reached through RoleList,
            // then RoleRights, then RightList, and DISTINCT removes repeats that come from several
            // roles granting the same right.
            string sql = @"
                        SELECT distinct FirstMenu.DisplayName FirstMenuName FROM FirstMenu
                        INNER JOIN SecondMenu ON SecondMenu.FirstMenuId=FirstMenu.FirstMenuId
                        INNER JOIN RightList ON SecondMenu.SecondMenuId=RightList.SecondMenuId
                        INNER JOIN RoleRights ON RoleRights.RightId=RightList.RightId
                        INNER JOIN RoleList ON RoleList.RoleId=RoleRights.RoleId
                        WHERE RoleList.AdminId=@AdminId;

                        SELECT distinct DisplayName SecondMenuName FROM SecondMenu
                        INNER JOIN RightList ON SecondMenu.SecondMenuId=RightList.SecondMenuId
                        INNER JOIN RoleRights ON RightList.RightId=RoleRights.RightId
                        INNER JOIN RoleList ON RoleList.RoleId=RoleRights.RoleId
                        WHERE RoleList.AdminId=@AdminId;

                        SELECT distinct RightCode FROM RightList 
                        INNER JOIN RoleRights ON RightList.RightId=RoleRights.RightId
                        INNER JOIN RoleList ON RoleList.RoleId=RoleRights.RoleId
                        WHERE RoleList.AdminId=@AdminId;";
            SqlParameter[] parameter = { new SqlParameter("@AdminId", objAdmin.AdminId) };
            SqlDataReader read = SQLHelper.GetReader(sql, parameter);
            while (read.Read())
            {
                objAdmin.FirstMenu.Add(read["FirstMenuName"].ToString());
            }
            // NextResult moves to the second SELECT. The reads below must stay in the same order
            // as the statements in the batch, or the column lookups by name would fail.
            if (read.NextResult())
            {
                while (read.Read())
                {
                    objAdmin.SecondMenu.Add(read["SecondMenuName"].ToString());
                }
            }
            if (read.NextResult())
            {
                while (read.Read())
                {
                    // FirstMenu, SecondMenu and RightCode are all appended to, so the object
                    // should be fresh or cleared before this call.
                    objAdmin.RightCode.Add(read["RightCode"].ToString());
                }
            }
            read.Close();
            return objAdmin;
        }

        /// <summary>
        /// 修改登录密码
        /// </summary>
        /// <param name="newPwd">新密码</param>
        /// <param name="adminId">用户Id</param>
        /// <returns></returns>
        public int ModifyPwd(string adminId, string newPwd)
        {
            string sql = "update SysAdmins set LoginPwd=@LoginPwd where AdminId=@AdminId";
            SqlParameter[] objParameters = new SqlParameter[]{
                new SqlParameter("@AdminId",adminId),
                new SqlParameter("@LoginPwd",newPwd)
            };
            // The new password is stored exactly as passed in. Any hashing has to be done by the
            // caller.
            return SQLHelper.Update(sql, objParameters);
        }

        /// <summary>
        /// 检测用户登录ID是否可用
        /// </summary>
        /// <param name="AdminId">编辑时的用户Id</param>
        /// <param name="LoginId">登录Id</param>
        /// <returns>true:表示登录Id已存在，不可用;false表示登录Id可用</returns>
        public bool IsLoginID(string AdminId, string LoginId)
        {
            // AdminId<>@AdminId leaves out the account being edited, so it can keep its own
            // LoginId. For a new account, pass an id that matches no row so that every existing
            // row counts.
            string sql = "select count(*) from SysAdmins where AdminId<>@AdminId and LoginId=@LoginId ";
            SqlParameter[] objParameter = new SqlParameter[] {
                new SqlParameter("@AdminId",AdminId),
                 new SqlParameter("@LoginId",LoginId)
            };
            // For example, if two other accounts already use "teacher1", the count is 2 and the
            // method returns true, which means the login id is taken.
            if (Convert.ToInt32(SQLHelper.GetSingleResult(sql, objParameter)) > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 增加一个用户
        /// </summary>
        /// <param name="model">用户信息</param>
        /// <returns></returns>
        public bool AddAdmin(SysAdmin model)
        {
            string sql = "insert into SysAdmins(AdminName,LoginId,LoginPwd,SchoolId,RoleType,StatusId) values (@AdminName,@LoginId,@LoginPwd,@SchoolId,@RoleType,@StatusId);";
            SqlParameter[] parameter = {
                new SqlParameter("@AdminName",model.AdminName),
                new SqlParameter("@LoginId",model.LoginId),
                new SqlParameter("@LoginPwd",model.LoginPwd),
                new SqlParameter("@SchoolId",model.SchoolId),
                new SqlParameter("@RoleType",model.RoleType),
                new SqlParameter("@StatusId",model.StatusId)
            };
            // Each value is a SQL statement and each key is a freshly built parameter array.
            // Because arrays compare by reference, many statements with the same SQL text can
            // share one dictionary without key clashes.
            System.Collections.Generic.Dictionary<SqlParameter[], string> dic = new System.Collections.Generic.Dictionary<SqlParameter[], string>();
            string adminClassSql = "";
            // Only RoleType 3 and higher get explicit class links. Lower roles are treated as
            // covering the whole school, as GetAdminClass shows.
            if (model.RoleType > 2)
            {
                adminClassSql = "insert into AdminClass(AdminId,Classid) values (@AdminId,@Classid)";
                foreach (AdminClass classid in model.AdminClasses)
                {
                    // @AdminId is given only its type, BigInt, and no value, because the new
                    // account's id does not exist yet when these parameters are built.
                    SqlParameter[] param = {
                        new SqlParameter("@AdminId",System.Data.SqlDbType.BigInt),
                        new SqlParameter("@Classid",classid.Classid)
                    };
                    dic.Add(param, adminClassSql);
                }
            }
            // The variable is reused here for the RoleList insert. Every role in model.Roles gets
            // one RoleList row.
            adminClassSql = "insert into RoleList(AdminId,RoleId) values (@AdminId,@RoleId)";
            foreach (AdminRoles roles in model.Roles)
            {
                SqlParameter[] param = {
                        new SqlParameter("@AdminId",System.Data.SqlDbType.BigInt),
                        new SqlParameter("@RoleId",roles.RoleId)
                    };
                dic.Add(param, adminClassSql);
            }
            // The account INSERT and its parameters are passed separately from the link-row
            // dictionary, which holds AdminClass rows first and then RoleList rows.
            return SQLHelper.AddUpdateByTran(sql, parameter, dic);
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        /// <param name="model">用户信息</param>
        /// <returns></returns>
        public bool EditAdmin(SysAdmin model)
        {
            System.Collections.Generic.Dictionary<SqlParameter[], string> dic =
                new System.Collections.Generic.Dictionary<SqlParameter[], string>();
            // The batch updates the account and then deletes all of its class and role links. The
            // inserts added below rebuild the links from the model, so an edit replaces the whole
            // set of links instead of merging with it. LoginPwd is not changed here; ModifyPwd
            // handles that.
            string sql = "update SysAdmins set AdminName=@AdminName,LoginId=@loginId,RoleType=@RoleType,StatusId=@StatusId where AdminId=@AdminId;";
            sql += "delete  from AdminClass where AdminId=@AdminId;delete from RoleList where AdminId=@AdminId";
            SqlParameter[] parameter = {
                new SqlParameter("AdminId",model.AdminId),
                new SqlParameter("@AdminName",model.AdminName),
                new SqlParameter("@LoginId",model.LoginId),
                new SqlParameter("@StatusId",model.StatusId),
                new SqlParameter("@RoleType",model.RoleType)
            };
            // The update-and-delete batch is added to the dictionary before any insert. The
            // inserts only make sense after the old links have been cleared.
            dic.Add(parameter, sql);
            string adminClassSql = "";
            if (model.RoleType > 2)
            {
                adminClassSql = "insert into AdminClass(AdminId,Classid) values (@AdminId,@Classid)";
                foreach (AdminClass classid in model.AdminClasses)
                {
                    // Unlike AddAdmin, the account id is already known, so it goes into every link
                    // row directly.
                    SqlParameter[] param = {
                        new SqlParameter("@AdminId",model.AdminId),
                        new SqlParameter("@Classid",classid.Classid)
                    };
                    dic.Add(param, adminClassSql);
                }
            }
            adminClassSql = "insert into RoleList(AdminId,RoleId) values (@AdminId,@RoleId)";
            foreach (AdminRoles roles in model.Roles)
            {
                SqlParameter[] param = {
                        new SqlParameter("@AdminId",model.AdminId),
                        new SqlParameter("@RoleId",roles.RoleId)
                    };
                dic.Add(param, adminClassSql);
            }
            // Every statement, including the account update, goes through one transaction call, so
            // the cleared links and the new ones are applied together.
            return SQLHelper.UpdateByTran(dic);
        }

        /// <summary>
        /// 删除账号
        /// </summary>
        /// <param name="adminId">账号</param>
        /// <returns></returns>
        public int DeleteAdmin(string adminId)
        {
            // The link rows in AdminClass and RoleList are deleted before the SysAdmins row, so no
            // link is left pointing at a deleted account.
            string sql = "delete from AdminClass where AdminId=@AdminId;delete from RoleList where AdminId=@AdminId;delete from SysAdmins where AdminId=@AdminId";
            SqlParameter[] objParameters = new SqlParameter[]{
                new SqlParameter("@AdminId",adminId)
            };
            return SQLHelper.Update(sql, objParameters);
        }

        /// <summary>
        /// 获取账号信息
        /// </summary>
        /// <param name="SchoolId">学校id</param>
        /// <returns></returns>
        public System.Collections.Generic.List<SysAdmin> GetAllSysAdmins(int SchoolId)
        {
            // Each STUFF(... FOR XML PATH('')) joins the names into one string with a leading
            // comma and then cuts the first character. For example, classes A and B give ",A,B",
            // which becomes "A,B". RoleType>1 leaves out type 1 accounts, so the list holds type 2
            // and higher.
            string sql = @"
                        SELECT SA.AdminId,SA.AdminName,SA.LoginId,SA.LoginPwd,SA.StatusId,SA.SchoolId,SA.RoleType,
                            STUFF((SELECT ',' + CI.ClassName
                                   FROM ClassInfo CI
                                   JOIN AdminClass AC ON CI.ClassId = AC.ClassId
                                   WHERE AC.AdminId = SA.AdminId
                                   FOR XML PATH('')), 1, 1, '') AS ClassNames,
                            STUFF((SELECT ',' + AR.RoleName
                                   FROM AdminRoles AR
                                   JOIN RoleList RL ON AR.RoleId = RL.RoleId
                                   WHERE RL.AdminId = SA.AdminId
                                   FOR XML PATH('')), 1, 1, '') AS RoleNames
                        FROM SysAdmins SA
                        where SA.SchoolId=@SchoolId and RoleType>1;
                       

                        ";
            SqlParameter[] param = { new SqlParameter("@SchoolId", SchoolId) };
            SqlDataReader read = SQLHelper.GetReader(sql, param);
            System.Collections.Generic.List<SysAdmin> list = new System.Collections.Generic.List<SysAdmin>();
            while (read.Read())
            {
                // The direct (int) casts need the AdminId, RoleType and StatusId columns to be int
                // and not NULL, or the cast throws. LoginPwd is selected but never copied into the
                // object.
                list.Add(new SysAdmin
                {
                    AdminId = (int)read["AdminId"],
                    AdminName = read["AdminName"].ToString(),
                    LoginId = read["LoginId"].ToString(),
                    RoleNames = read["RoleNames"].ToString(),
                    RoleType = (int)read["RoleType"],
                    StatusId = (int)read["StatusId"],
                    SchoolId = SchoolId,
                    ClassNames = read["ClassNames"].ToString() == "" ? "所有部门" : read["ClassNames"].ToString()
                });
            }
            read.Close();
            return list;
        }

        /// <summary>
        /// 获取系统名称的自动更新信息
        /// </summary>
        /// <param name="SystemName">系统名称</param>
        /// <returns></returns>
        public UpdateSystem GetUpdateSystem(string SystemName)
        {
            // TOP 1 picks a single row even if several rows share the SystemName. When there is no
            // match, the method returns null.
            string sql = "select TOP 1 UpdateSystemID,SystemName,LastVesion,AutoUpdate,DownPath from UpdateSystem Where SystemName=@SystemName";
            SqlParameter[] param = { new SqlParameter("@SystemName", SystemName) };
            SqlDataReader read = SQLHelper.GetReader(sql, param);
            UpdateSystem update = null;
            if (read.Read()) {
                update = new UpdateSystem
                {
                    UpdateSystemID = Convert.ToInt32(read["UpdateSystemID"]),
                    SystemName = read["SystemName"].ToString(),
                    LastVesion = read["LastVesion"].ToString(),
                    AutoUpdate = Convert.ToInt32(read["AutoUpdate"]),
                    DownPath = read["DownPath"].ToString()
                };
            }
            read.Close();
            return update;
        }
        /// <summary>
        /// 插入用户登录信息记录
        /// </summary>
        /// <param name="model">用户登录信息记录的实体类</param>
        /// <returns>-1:无效PC;0：发送失败;1：发送成功</returns>
        public int InsertUserLoginLog(UserLoginLog model)
        {
            StringBuilder sb = new StringBuilder();
            // If a log row already exists for this machine and software, it is updated. Otherwise
            // a new row is inserted, but only when UpdateSystem allows new PCs for this software;
            // in any other case the batch selects -1 and writes nothing.
            sb.Append("IF EXISTS(SELECT 1 FROM UserLoginLog WHERE MachinetId = @MachinetId AND SoftName = @SoftName)");
            sb.Append(" UPDATE UserLoginLog");
            sb.Append(" SET LastLoginName = @LastLoginName,");
            // The IP is taken on the server from the connection's client address, so it is the
            // address SQL Server sees and the caller cannot supply its own value.
            sb.Append("   LastLoginIP =CONVERT(varchar(45), CONNECTIONPROPERTY('client_net_address')),");
            sb.Append("   LastLoginDate = getdate()");
            // NormalUsage=1 limits the update to machines marked for normal use. A known machine
            // without that flag matches no row here and is not touched, and the ELSE branch is not
            // reached for it either.
            sb.Append(" WHERE MachinetId = @MachinetId AND SoftName = @SoftName AND NormalUsage=1");
            sb.Append(" ELSE BEGIN");
            sb.Append(" IF EXISTS(SELECT 1 FROM UpdateSystem WHERE AddNewPC = 1 AND SystemName = @SoftName)");
            // Only MachinetId, SoftName and UserName are set on insert. LastLoginName, LastLoginIP
            // and LastLoginDate are first filled by a later login that takes the update branch.
            sb.Append(" INSERT INTO UserLoginLog(MachinetId, SoftName,UserName)");
            sb.Append(" VALUES(@MachinetId, @SoftName,@UserName)");
            sb.Append(" ELSE ");
            sb.Append(" SELECT -1 ");
            sb.Append(" END");
            string sql = sb.ToString();
            SqlParameter[] objParameters = new SqlParameter[] {
                new SqlParameter("@MachinetId",model.MachinetId),
                new SqlParameter("@SoftName",model.SoftName),
                new SqlParameter("@UserName",model.UserName),
                new SqlParameter("@LastLoginName",model.LastLoginName)
            };
            return SQLHelper.Update(sql, objParameters);
        }
    }
}
