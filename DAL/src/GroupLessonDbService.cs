/*
 * Maintains the group-lesson plan library (GroupLessonDb rows) and lists plans for two kinds of
 * search. Insert and update share GetParameters, while SetState changes only GroupLessonState.
 * Both list methods build an extra condition string beginning with " and", plus parameters, and
 * pass them to GetList. GetList adds contains matches on name and objectives, joins the teacher
 * name and maps rows newest first.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// 集体课教案库数据访问类
    /// </summary>
    public class GroupLessonDbService
    {
        /// <summary>
        /// 增加
        /// </summary>
        public int InsertGroupLessonDb(GroupLessonDb model)
        {
            // GroupLessonDbId, CreateDate and GroupLessonState are not written, so
            // @GroupLessonDbId from GetParameters goes unused here.
            string strSql = "insert into GroupLessonDb(GroupLessonDbName,GroupLessonDbType,Domain,TrainingObjectives,TrainingMaterials,TrainingProcess,TeacherID) values (@GroupLessonDbName,@GroupLessonDbType,@Domain,@TrainingObjectives,@TrainingMaterials,@TrainingProcess,@TeacherID)";
            return SQLHelper.Update(strSql, GetParameters(model));
        }
        /// <summary>
        /// 编辑
        /// </summary>
        public int UpdateGroupLessonDbById(GroupLessonDb model)
        {
            // Rewrites every editable column, including TeacherID, but not GroupLessonState or
            // CreateDate, so editing a published plan leaves its state unchanged.
            string strSql = "update GroupLessonDb set GroupLessonDbName=@GroupLessonDbName,GroupLessonDbType=@GroupLessonDbType,Domain=@Domain,TrainingObjectives=@TrainingObjectives,TrainingMaterials=@TrainingMaterials,TrainingProcess=@TrainingProcess,TeacherID=@TeacherID where GroupLessonDbId=@GroupLessonDbId";
            return SQLHelper.Update(strSql, GetParameters(model));
        }
        /// <summary>
        /// The three free-text fields become an empty string when null. A SqlParameter whose Value
        /// is null counts as not supplied and the command fails. Empty strings also still match the
        /// like '%...%' filters in GetList, while NULL would not.
        /// </summary>
        private SqlParameter[] GetParameters(GroupLessonDb model)
        {
            return new SqlParameter[]{
                new SqlParameter("@GroupLessonDbName",model.GroupLessonDbName),
                new SqlParameter("@GroupLessonDbType",model.GroupLessonDbType),
                new SqlParameter("@Domain",model.Domain),
                new SqlParameter("@TrainingObjectives",model.TrainingObjectives ?? ""),
                new SqlParameter("@TrainingMaterials",model.TrainingMaterials ?? ""),
                new SqlParameter("@TrainingProcess",model.TrainingProcess ?? ""),
                new SqlParameter("@TeacherID",model.TeacherID),
                new SqlParameter("@GroupLessonDbId",model.GroupLessonDbId)
            };
        }
        /// <summary>
        /// 删除（已被集体课计划引用时，数据库报547错误）
        /// </summary>
        public int DeleteGroupLessonDb(int primaryKey)
        {
            string strSql = "delete from GroupLessonDb where GroupLessonDbId=@GroupLessonDbId";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@GroupLessonDbId", primaryKey)
            };
            return SQLHelper.Update(strSql, pars);
        }
        /// <summary>
        /// 发布/撤销
        /// </summary>
        public int SetState(GroupLessonDb model)
        {
            // Only the state changes; CreateDate stays, so publishing or withdrawing a plan does
            // not reorder the lists.
            string strSql = "update GroupLessonDb set GroupLessonState=@GroupLessonState where GroupLessonDbId=@GroupLessonDbId";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@GroupLessonState", model.GroupLessonState),
                new SqlParameter("@GroupLessonDbId", model.GroupLessonDbId)
            };
            return SQLHelper.Update(strSql, pars);
        }
        /// <summary>
        /// 条件查询 TeacherId=-1 所有教师 GroupLessonState=2 所有状态
        /// </summary>
        public List<GroupLessonDb> GetAllGroupLessonDb(string GroupLessonDbName, string TrainingObjectives, int TeacherId, int GroupLessonState, DateTime BeginDate, DateTime EndDate)
        {
            // between includes both ends, so an EndDate at midnight stops at that instant and
            // excludes the rest of that day.
            string strSql = " and CreateDate between @BeginDate and @EndDate";
            // Any TeacherId of 0 or less means all teachers, not only -1.
            if (TeacherId > 0)
            {
                strSql += " and GroupLessonDb.TeacherID=@TeacherId";
            }
            // Every value except 2 filters by exact state.
            if (GroupLessonState != 2)
            {
                strSql += " and GroupLessonState=@GroupLessonState";
            }
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@TeacherId", TeacherId),
                new SqlParameter("@GroupLessonState", GroupLessonState),
                new SqlParameter("@BeginDate", BeginDate),
                new SqlParameter("@EndDate", EndDate)
            };
            return GetList(GroupLessonDbName, TrainingObjectives, strSql, pars);
        }
        /// <summary>
        /// 选集体课查询：审核合格的教案 GroupLessonDbType=-1 所有领域 CreateDateMonth=最近几个月（0 不限）
        /// </summary>
        public List<GroupLessonDb> GetAllGroupLessonDb(string GroupLessonDbName, string TrainingObjectives, int GroupLessonDbType, int CreateDateMonth)
        {
            // Only plans whose GroupLessonState is 1 are offered.
            string strSql = " and GroupLessonState=1";
            if (GroupLessonDbType > 0)
            {
                strSql += " and GroupLessonDbType=@GroupLessonDbType";
            }
            if (CreateDateMonth > 0)
            {
                // @CreateDate is today's midnight minus CreateDateMonth months; with 3 on the
                // 15th, plans from the 15th three months back onward pass. When CreateDateMonth is
                // 0, the parameter is still built but unused.
                strSql += " and CreateDate>=@CreateDate";
            }
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@GroupLessonDbType", GroupLessonDbType),
                new SqlParameter("@CreateDate", DateTime.Now.Date.AddMonths(-CreateDateMonth))
            };
            return GetList(GroupLessonDbName, TrainingObjectives, strSql, pars);
        }
        private List<GroupLessonDb> GetList(string GroupLessonDbName, string TrainingObjectives, string strWhere, SqlParameter[] pars)
        {
            string strSql = "select GroupLessonDbId,GroupLessonDbName,GroupLessonDbType,Domain,TrainingObjectives,TrainingMaterials,TrainingProcess,GroupLessonDb.TeacherID,TeacherName,CreateDate,GroupLessonState from GroupLessonDb";
            strSql += " left join TeacherInfo on TeacherInfo.TeacherID=GroupLessonDb.TeacherID";
            // Both like filters are always applied, so a row with NULL in either column never
            // appears. strWhere must be empty or start with " and".
            strSql += " where GroupLessonDbName like @GroupLessonDbName and TrainingObjectives like @TrainingObjectives" + strWhere;
            strSql += " order by CreateDate desc";
            List<SqlParameter> parList = new List<SqlParameter>(pars);
            // Null or empty search text becomes "%%", matching every non-null value.
            parList.Add(new SqlParameter("@GroupLessonDbName", "%" + GroupLessonDbName + "%"));
            parList.Add(new SqlParameter("@TrainingObjectives", "%" + TrainingObjectives + "%"));
            SqlDataReader reader = SQLHelper.GetReader(strSql, parList.ToArray());
            List<GroupLessonDb> list = new List<GroupLessonDb>();
            while (reader.Read())
            {
                // The direct casts throw on NULL in the int and date columns; TeacherName
                // tolerates NULL because it is read through ToString.
                list.Add(new GroupLessonDb()
                {
                    GroupLessonDbId = (int)reader["GroupLessonDbId"],
                    GroupLessonDbName = reader["GroupLessonDbName"].ToString(),
                    GroupLessonDbType = (int)reader["GroupLessonDbType"],
                    Domain = (int)reader["Domain"],
                    TrainingObjectives = reader["TrainingObjectives"].ToString(),
                    TrainingMaterials = reader["TrainingMaterials"].ToString(),
                    TrainingProcess = reader["TrainingProcess"].ToString(),
                    TeacherID = (int)reader["TeacherID"],
                    TeacherName = reader["TeacherName"].ToString(),
                    CreateDate = (DateTime)reader["CreateDate"],
                    GroupLessonState = (int)reader["GroupLessonState"]
                });
            }
            reader.Close();
            return list;
        }
    }
}
