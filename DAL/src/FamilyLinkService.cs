/*
 * Stores home-school contact records in FamilyLink, each tied to a student and a teacher, and
 * reads them back joined with student and teacher names. One parameter builder feeds every write,
 * and each statement uses only the parameters it names. Teacher edits change content and date; the
 * family update sets evaluation and feedback. InsertLinkAndResource also saves the content as a
 * FamilyResource template through one SQLHelper.AddNewByTran call, using FamilyResourceService's
 * statement and parameters. All reads go through one private query that takes a where fragment.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// 家园联系表数据访问类
    /// </summary>
    public class FamilyLinkService
    {
        /// <summary>
        /// Kept as a field because InsertLinkAndResource passes it to SQLHelper.AddNewByTran as the
        /// detail statement.
        /// </summary>
        private const string insertSql = "insert into FamilyLink(FamilyResourceId,CounselingContent,StudentId,TeacherId,LinkDate) values (@FamilyResourceId,@CounselingContent,@StudentId,@TeacherId,@LinkDate)";

        private SqlParameter[] GetParameters(FamilyLink model)
        {
            // FamilyResourceId is always bound to DBNull here, whatever the model holds. A null
            // feedback becomes DBNull; the other values are passed as they stand.
            return new SqlParameter[]{
                new SqlParameter("@FamilyResourceId",DBNull.Value),
                new SqlParameter("@CounselingContent",model.CounselingContent),
                new SqlParameter("@StudentId",model.StudentId),
                new SqlParameter("@TeacherId",model.TeacherId),
                new SqlParameter("@LinkDate",model.LinkDate),
                new SqlParameter("@FamilyEvaluation",model.FamilyEvaluation),
                new SqlParameter("@FamilyFeedback",(object)model.FamilyFeedback ?? DBNull.Value),
                new SqlParameter("@FamilyLinkId",model.FamilyLinkId)
            };
        }
        /// <summary>
        /// 插入 家园联系表
        /// </summary>
        public int InsertFamilyLink(FamilyLink model)
        {
            return SQLHelper.Update(insertSql, GetParameters(model));
        }
        /// <summary>
        /// 编辑 家园联系表
        /// </summary>
        public int UpdateFamilyLinkById(FamilyLink model)
        {
            // A teacher edit leaves StudentId, evaluation and feedback untouched.
            string strSql = "update FamilyLink set CounselingContent=@CounselingContent,TeacherId=@TeacherId,LinkDate=@LinkDate where FamilyLinkId=@FamilyLinkId";
            return SQLHelper.Update(strSql, GetParameters(model));
        }
        /// <summary>
        /// 插入家园联系表，同时把内容存为模版（一个事务，联系表记下新模版ID；模版内容已存在时不插入，返回0）
        /// </summary>
        public int InsertLinkAndResource(FamilyLink l, FamilyResource r)
        {
            // Exact-content match: if any template already holds the same text, nothing is written
            // and 0 is returned. This check is a separate call made before the transaction starts.
            if (SQLHelper.GetSingleResult("SELECT COUNT(*) FROM FamilyResource WHERE CounselingContent=@CounselingContent", new SqlParameter[] { new SqlParameter("@CounselingContent", r.CounselingContent) }).ToString() != "0")
            {
                return 0;
            }
            List<SqlParameter[]> detailParam = new List<SqlParameter[]> { GetParameters(l) };
            // The template and the contact record go in one SQLHelper.AddNewByTran call. The
            // method returns 1 when that call reports success and 0 otherwise, the same value as
            // the duplicate case above.
            return SQLHelper.AddNewByTran(FamilyResourceService.insertSql, FamilyResourceService.GetParameters(r), insertSql, detailParam) ? 1 : 0;
        }
        /// <summary>
        /// 家长评价和反馈
        /// </summary>
        public int UpdateByFamily(FamilyLink model)
        {
            string strSql = "update FamilyLink set FamilyEvaluation=@FamilyEvaluation,FamilyFeedback=@FamilyFeedback where FamilyLinkId=@FamilyLinkId";
            return SQLHelper.Update(strSql, GetParameters(model));
        }
        /// <summary>
        /// 删除 家园联系表
        /// </summary>
        public int DeleteFamilyLink(int primaryKey)
        {
            string strSql = "delete from FamilyLink where FamilyLinkId=@FamilyLinkId";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@FamilyLinkId", primaryKey)
            };
            return SQLHelper.Update(strSql, pars);
        }
        /// <summary>
        /// 【已废弃 统计报告专用】 获取部门当月的家园联系表 StudentId=-1 所有学生
        /// </summary>
        public List<FamilyLink> GetAllFamilyLink(int StudentId, int ClassID, int dtYear, int dtMonth)
        {
            string strSql = "StudentInfo.ClassId=@ClassId and DATEPART(YEAR,LinkDate)=@dtYear and DATEPART(MONTH,LinkDate)=@dtMonth";
            // Any StudentId of 0 or less drops the student filter, so -1 returns every student's
            // records for that class, year and month. @StudentId is bound either way, and the
            // class test uses StudentInfo.ClassId.
            if (StudentId > 0)
            {
                strSql += " and FamilyLink.StudentId=@StudentId";
            }
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@StudentId", StudentId),
                new SqlParameter("@ClassId", ClassID),
                new SqlParameter("@dtYear", dtYear),
                new SqlParameter("@dtMonth", dtMonth)
            };
            return GetList(strSql, pars);
        }
        public List<FamilyLink> GetAllFamilyLink(int StudentId)
        {
            return GetList("FamilyLink.StudentId=@StudentId", new SqlParameter[] { new SqlParameter("@StudentId", StudentId) });
        }
        public FamilyLink GetFamilyLinkById(int FamilyLinkId)
        {
            List<FamilyLink> list = GetList("FamilyLinkId=@FamilyLinkId", new SqlParameter[] { new SqlParameter("@FamilyLinkId", FamilyLinkId) });
            // Returns the first matching row, or null when the id is not found.
            return list.Count > 0 ? list[0] : null;
        }
        private List<FamilyLink> GetList(string strWhere, SqlParameter[] pars)
        {
            string strSql = "select FamilyLinkId,CounselingContent,FamilyLink.StudentId,StudentName,FamilyLink.TeacherId,TeacherName,LinkDate,FamilyEvaluation,FamilyFeedback from FamilyLink";
            // The inner join drops records whose student row is missing. The left join keeps
            // records with no matching teacher, and their TeacherName reads as an empty string.
            // The newest LinkDate comes first.
            strSql += " inner join StudentInfo on StudentInfo.StudentId=FamilyLink.StudentId";
            strSql += " left join TeacherInfo on TeacherInfo.TeacherID=FamilyLink.TeacherId";
            strSql += " where " + strWhere + " order by LinkDate desc";
            SqlDataReader reader = SQLHelper.GetReader(strSql, pars);
            List<FamilyLink> list = new List<FamilyLink>();
            while (reader.Read())
            {
                list.Add(new FamilyLink()
                {
                    FamilyLinkId = (int)reader["FamilyLinkId"],
                    CounselingContent = reader["CounselingContent"].ToString(),
                    StudentId = (int)reader["StudentId"],
                    StudentName = reader["StudentName"].ToString(),
                    TeacherId = (int)reader["TeacherId"],
                    TeacherName = reader["TeacherName"].ToString(),
                    LinkDate = (DateTime)reader["LinkDate"],
                    FamilyEvaluation = (int)reader["FamilyEvaluation"],
                    FamilyFeedback = reader["FamilyFeedback"].ToString()
                });
            }
            reader.Close();
            return list;
        }
    }
}
