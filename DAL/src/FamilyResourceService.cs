/*
 * Reads and writes FamilyResource rows, the guidance templates, through SQLHelper with
 * parameterized SQL. Insert and update share one parameter builder, GetParameters, which supplies
 * every column parameter so either statement finds the names it uses and ignores the rest. Both
 * list queries build a fragment of extra conditions, each starting with " and", plus its
 * parameters. They hand these to the private GetList, which adds the title and category filters,
 * joins the teacher name and maps rows newest first.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// 家园联系点资源（家庭指导模版库）数据访问类
    /// </summary>
    public class FamilyResourceService
    {
        /// <summary>
        /// Writes no FamilyResourceId or CreatDate column, so those values come from the database;
        /// InsertFamilyResource prefixes this statement with a duplicate check.
        /// </summary>
        internal const string insertSql = "INSERT INTO FamilyResource(CounselingClass,CounselingScope,CounselingTitle,CounselingContent,ClassId,TeacherId,UserCount) VALUES (@CounselingClass,@CounselingScope,@CounselingTitle,@CounselingContent,@ClassId,@TeacherId,@UserCount)";

        internal static SqlParameter[] GetParameters(FamilyResource model)
        {
            return new SqlParameter[]{
                new SqlParameter("@FamilyResourceId",model.FamilyResourceId),
                new SqlParameter("@CounselingClass",model.CounselingClass),
                new SqlParameter("@CounselingScope",model.CounselingScope),
                new SqlParameter("@CounselingTitle",model.CounselingTitle),
                new SqlParameter("@CounselingContent",model.CounselingContent),
                new SqlParameter("@ClassId",model.ClassId),
                new SqlParameter("@TeacherId",model.TeacherId),
                new SqlParameter("@UserCount",model.UserCount)
            };
        }
        /// <summary>
        /// 插入 家园联系点资源（内容已存在时不插入，返回-1）
        /// </summary>
        public int InsertFamilyResource(FamilyResource model)
        {
            // The duplicate test compares the whole CounselingContent text, not the title, so two
            // templates with equal titles but different content are both stored.
            string strSql = "IF NOT EXISTS (SELECT 1 FROM FamilyResource WHERE CounselingContent=@CounselingContent) " + insertSql + " ELSE SELECT -1";
            return SQLHelper.Update(strSql, GetParameters(model));
        }
        /// <summary>
        /// 编辑 家园联系点资源（修改时间记为创建时间）
        /// </summary>
        public int UpdateFamilyResourceById(FamilyResource model)
        {
            // ClassId, TeacherId and UserCount keep their stored values, so an edit cannot move a
            // template to another owner. CreatDate is reset to the server's current time, which
            // moves the edited template to the top of the newest-first lists.
            string strSql = "update FamilyResource set CounselingClass=@CounselingClass,CounselingScope=@CounselingScope,CounselingTitle=@CounselingTitle,CounselingContent=@CounselingContent,CreatDate=getdate() where FamilyResourceId=@FamilyResourceId";
            return SQLHelper.Update(strSql, GetParameters(model));
        }
        /// <summary>
        /// 删除 家园联系点资源（已被家园联系表引用时，数据库报547错误）
        /// </summary>
        public int DeleteFamilyResource(int primaryKey)
        {
            string strSql = "delete from FamilyResource where FamilyResourceId=@FamilyResourceId";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@FamilyResourceId", primaryKey)
            };
            return SQLHelper.Update(strSql, pars);
        }
        /// <summary>
        /// 家园资源库列表查询：当前教师可见的模版（系统、本校区、本部门、本人） CounselingClass=-1 所有类别 CounselingScope=-1 所有范围
        /// </summary>
        public List<FamilyResource> GetAllFamilyResource(int CounselingClass, int CounselingScope, string CounselingTitle, int SchoolId, int ClassId, int TeacherId)
        {
            // Visibility rule: scope 0 rows are visible to everyone, scope 1 rows when their class
            // belongs to the given school, scope 2 rows when their class is the given class, and
            // scope 3 rows only to their own teacher. The outer parentheses keep these ORs inside
            // the AND chain that GetList builds.
            string strSql = " and (CounselingScope=0 or (CounselingScope=1 and FamilyResource.ClassId in (select ClassId from ClassInfo where SchoolId=@SchoolId))";
            strSql += " or (CounselingScope=2 and FamilyResource.ClassId=@ClassId) or (CounselingScope=3 and FamilyResource.TeacherId=@TeacherId))";
            // A non-negative scope narrows the visible set further; for example, 2 keeps only
            // class-level templates of the caller's class. @CounselingScope is sent either way and
            // is simply unused when not referenced.
            if (CounselingScope >= 0)
            {
                strSql += " and CounselingScope=@CounselingScope";
            }
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@CounselingScope", CounselingScope),
                new SqlParameter("@SchoolId", SchoolId),
                new SqlParameter("@ClassId", ClassId),
                new SqlParameter("@TeacherId", TeacherId)
            };
            return GetList(CounselingClass, CounselingTitle, strSql, pars);
        }
        /// <summary>
        /// 【已废弃 统计报告专用】 家园联系查询方法：部门当月的模版
        /// </summary>
        public List<FamilyResource> GetAllFamilyResource(int ClassId, int CounselingClass, int dtYear, int dtMonth, string CounselingTitle)
        {
            // Filters by the calendar year and month of CreatDate, so dtYear and dtMonth pick a
            // whole month; the scope visibility rule is not applied here.
            string strSql = " and FamilyResource.ClassId=@ClassId and DATEPART(YEAR,CreatDate)=@dtYear and DATEPART(MONTH,CreatDate)=@dtMonth";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@ClassId", ClassId),
                new SqlParameter("@dtYear", dtYear),
                new SqlParameter("@dtMonth", dtMonth)
            };
            return GetList(CounselingClass, CounselingTitle, strSql, pars);
        }
        private List<FamilyResource> GetList(int CounselingClass, string CounselingTitle, string strWhere, SqlParameter[] pars)
        {
            string strSql = "select FamilyResourceId,CounselingClass,CounselingScope,CounselingTitle,CounselingContent,FamilyResource.ClassId,FamilyResource.TeacherId,TeacherName,CreatDate,UserCount from FamilyResource";
            strSql += " left join TeacherInfo on TeacherInfo.TeacherID=FamilyResource.TeacherId";
            strSql += " where CounselingTitle like @CounselingTitle" + strWhere;
            // Only positive categories filter, so both -1 and 0 return every category.
            if (CounselingClass > 0)
            {
                strSql += " and CounselingClass=@CounselingClass";
            }
            strSql += " order by CreatDate desc";
            List<SqlParameter> parList = new List<SqlParameter>(pars);
            parList.Add(new SqlParameter("@CounselingClass", CounselingClass));
            // The title is wrapped in % for a contains match; a null or empty title becomes "%%",
            // which matches every non-null title.
            parList.Add(new SqlParameter("@CounselingTitle", "%" + CounselingTitle + "%"));
            SqlDataReader reader = SQLHelper.GetReader(strSql, parList.ToArray());
            List<FamilyResource> list = new List<FamilyResource>();
            while (reader.Read())
            {
                // The direct (int) and (DateTime) casts throw if a column is NULL. TeacherName
                // comes from the left join and is read with ToString, so a missing teacher yields
                // an empty string.
                list.Add(new FamilyResource()
                {
                    FamilyResourceId = (int)reader["FamilyResourceId"],
                    CounselingClass = (int)reader["CounselingClass"],
                    CounselingScope = (int)reader["CounselingScope"],
                    CounselingTitle = reader["CounselingTitle"].ToString(),
                    CounselingContent = reader["CounselingContent"].ToString(),
                    ClassId = (int)reader["ClassId"],
                    TeacherId = (int)reader["TeacherId"],
                    TeacherName = reader["TeacherName"].ToString(),
                    CreatDate = (DateTime)reader["CreatDate"],
                    UserCount = (int)reader["UserCount"]
                });
            }
            reader.Close();
            return list;
        }
    }
}
