/*
 * Stores teachers' certificate and résumé entries in TeacherResume. GetParameters builds the
 * parameter set for insert, update and the batch lock. GetList reads both queries, using a WHERE
 * fragment from the caller and a join to TeacherInfo that supplies the teacher name and class.
 * Results come with the newest BeginDate first.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// 教师证书（履历）数据访问类
    /// </summary>
    public class TeacherResumeService
    {
        /// <summary>
        /// Builds all eight parameters from the model every time, and each statement refers only to
        /// the names in its own SQL text. A null TeacherID, EndDate or Creator becomes DBNull, and
        /// a null ResumeLock defaults to "否".
        /// </summary>
        private SqlParameter[] GetParameters(TeacherResume model)
        {
            return new SqlParameter[]{
                new SqlParameter("@TeacherID",(object)model.TeacherID ?? DBNull.Value),
                new SqlParameter("@ResumeType",model.ResumeType),
                new SqlParameter("@BeginDate",model.BeginDate),
                new SqlParameter("@EndDate",(object)model.EndDate ?? DBNull.Value),
                new SqlParameter("@ResumeContent",model.ResumeContent),
                new SqlParameter("@Creator",(object)model.Creator ?? DBNull.Value),
                new SqlParameter("@ResumeLock",model.ResumeLock ?? "否"),
                new SqlParameter("@ResumeID",model.ResumeID)
            };
        }
        public int InsertTeacherResume(TeacherResume model)
        {
            // ResumeLock and CreationDate are not in the column list, so they take whatever the
            // table supplies.
            string strSql = "insert into TeacherResume(TeacherID,ResumeType,BeginDate,EndDate,ResumeContent,Creator) values (@TeacherID,@ResumeType,@BeginDate,@EndDate,@ResumeContent,@Creator)";
            return SQLHelper.Update(strSql, GetParameters(model));
        }
        public int UpdateTeacherResumeById(TeacherResume model)
        {
            // An update does not change TeacherID, Creator or ResumeLock; the lock is changed only
            // through SetLock.
            string strSql = "update TeacherResume set ResumeType=@ResumeType,BeginDate=@BeginDate,EndDate=@EndDate,ResumeContent=@ResumeContent where ResumeID=@ResumeID";
            return SQLHelper.Update(strSql, GetParameters(model));
        }
        public int DeleteTeacherResume(int primaryKey)
        {
            string strSql = "delete from TeacherResume where ResumeID=@ResumeID";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@ResumeID", primaryKey)
            };
            return SQLHelper.Update(strSql, pars);
        }
        /// <summary>
        /// 某个教师的证书
        /// </summary>
        public List<TeacherResume> GetAllTeacherResume(int TeacherId)
        {
            // The method returns every entry of one teacher, newest BeginDate first.
            return GetList("TeacherResume.TeacherID=@TeacherId", new SqlParameter[] { new SqlParameter("@TeacherId", TeacherId) });
        }
        /// <summary>
        /// 按内容查找部门教师的证书
        /// </summary>
        public List<TeacherResume> GetAllTeacherResume(string ResumeContent, int ClassId)
        {
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@ResumeContent", "%" + ResumeContent + "%"),
                new SqlParameter("@ClassId", ClassId)
            };
            // ClassId belongs to TeacherInfo, so this searches every teacher of one class. Empty
            // search text becomes "%%" and matches any non-null content.
            return GetList("TeacherInfo.ClassId=@ClassId and ResumeContent like @ResumeContent", pars);
        }
        /// <summary>
        /// 批量锁定/解锁
        /// </summary>
        public bool SetLock(List<TeacherResume> list)
        {
            string strSql = "update TeacherResume set ResumeLock=@ResumeLock where ResumeID=@ResumeID";
            // ConvertAll makes one parameter array per resume, so each row gets its own ResumeLock
            // value. For example, two items carrying "是" and "否" lock one row and unlock the
            // other. All the arrays are passed to SQLHelper.UpdateByTran in a single call.
            return SQLHelper.UpdateByTran(strSql, list.ConvertAll(GetParameters));
        }
        private List<TeacherResume> GetList(string strWhere, SqlParameter[] pars)
        {
            string strSql = "select ResumeID,TeacherResume.TeacherID,TeacherName,ResumeType,TeacherResume.BeginDate,TeacherResume.EndDate,ResumeContent,CreationDate,Creator,ResumeLock from TeacherResume";
            // strWhere is inserted as text, and the only values passed in are the two fixed
            // fragments above. The inner join leaves out any resume whose TeacherID has no
            // TeacherInfo row.
            strSql += " inner join TeacherInfo on TeacherInfo.TeacherID=TeacherResume.TeacherID where " + strWhere + " order by TeacherResume.BeginDate desc";
            SqlDataReader reader = SQLHelper.GetReader(strSql, pars);
            List<TeacherResume> list = new List<TeacherResume>();
            while (reader.Read())
            {
                list.Add(new TeacherResume()
                {
                    ResumeID = (int)reader["ResumeID"],
                    TeacherID = (int)reader["TeacherID"],
                    TeacherName = reader["TeacherName"].ToString(),
                    ResumeType = reader["ResumeType"].ToString(),
                    BeginDate = (DateTime)reader["BeginDate"],
                    EndDate = reader["EndDate"] as DateTime?,
                    ResumeContent = reader["ResumeContent"].ToString(),
                    CreationDate = reader["CreationDate"] as DateTime?,
                    Creator = reader["Creator"].ToString(),
                    ResumeLock = reader["ResumeLock"].ToString()
                });
            }
            // The list is returned even when it is empty, i.e. when no row matched.
            reader.Close();
            return list;
        }
    }
}
