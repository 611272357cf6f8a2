/*
 * Reads and writes the individual teachers' group-lesson plans in the IndividualGroupLesson table,
 * where each row ties a lesson from GroupLessonDb to a teacher, a date and a sort position. The
 * insert, edit and state-update statements all draw their values from the GetParameters array. The
 * two batch methods pass one fresh array per list item to SQLHelper.UpdateByTran. Both queries add
 * a WHERE fragment and their own parameters, then hand off to GetList. GetList joins the lesson
 * library and the teacher table, applies the date range and the optional state filter, and maps
 * each row to a model.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// 集体课计划（教师按教案排课）数据访问类
    /// </summary>
    public class IndividualGroupLessonService
    {
        /// <summary>
        /// insertSql is shared by the single and batch insert methods, and stateSql by the batch
        /// confirm, so a column change here reaches both call paths at once.
        /// </summary>
        private const string insertSql = "insert into IndividualGroupLesson(GroupLessonDbId,TeacherID,UserDate,PlanSorting) values (@GroupLessonDbId,@TeacherID,@UserDate,@PlanSorting)";
        private const string stateSql = "update IndividualGroupLesson set IndividualState=@IndividualState where IndividualGroupLessonId=@IndividualGroupLessonId";

        private SqlParameter[] GetParameters(IndividualGroupLesson model)
        {
            return new SqlParameter[]{
                new SqlParameter("@GroupLessonDbId",model.GroupLessonDbId),
                new SqlParameter("@TeacherID",model.TeacherID),
                new SqlParameter("@UserDate",model.UserDate),
                new SqlParameter("@PlanSorting",model.PlanSorting),
                new SqlParameter("@IndividualState",model.IndividualState),
                new SqlParameter("@IndividualGroupLessonId",model.IndividualGroupLessonId)
            };
        }
        //增加
        public int InsertIndividualGroupLesson(IndividualGroupLesson model)
        {
            return SQLHelper.Update(insertSql, GetParameters(model));
        }
        //批量增加
        public bool InsertIndividualGroupLesson(List<IndividualGroupLesson> list)
        {
            // ConvertAll calls GetParameters once per item, so every row gets its own new
            // SqlParameter array rather than sharing one; an empty list yields an empty collection
            // of arrays.
            return SQLHelper.UpdateByTran(insertSql, list.ConvertAll(GetParameters));
        }
        //编辑
        public int UpdateIndividualGroupLessonById(IndividualGroupLesson model)
        {
            string strSql = "update IndividualGroupLesson set GroupLessonDbId=@GroupLessonDbId,TeacherID=@TeacherID,UserDate=@UserDate,PlanSorting=@PlanSorting where IndividualGroupLessonId=@IndividualGroupLessonId";
            return SQLHelper.Update(strSql, GetParameters(model));
        }
        //批量确认
        public bool UpdateIndividualState(List<IndividualGroupLesson> list)
        {
            // Only IndividualState and IndividualGroupLessonId of each item matter here; the other
            // fields are put into parameters but the update does not touch their columns.
            return SQLHelper.UpdateByTran(stateSql, list.ConvertAll(GetParameters));
        }
        //删除
        public int DeleteIndividualGroupLesson(int primaryKey)
        {
            string strSql = "delete from IndividualGroupLesson where IndividualGroupLessonId=@IndividualGroupLessonId";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@IndividualGroupLessonId", primaryKey)
            };
            return SQLHelper.Update(strSql, pars);
        }
        /// <summary>
        /// 集体训练记录模糊查询 TeacherId=-1 所有教师 IndividualState=2 所有状态
        /// </summary>
        public List<IndividualGroupLesson> GetAllIndividualGroupLesson(string GroupLessonDbName, string TrainingObjectives, int TeacherId, int IndividualState, DateTime BeginDate, DateTime EndDate)
        {
            // Both text filters are always applied as contains-matches. An empty or null name
            // becomes "%%", which matches any non-null value.
            string strSql = " and GroupLessonDbName like @GroupLessonDbName and TrainingObjectives like @TrainingObjectives";
            // Any TeacherId of 0 or below skips the teacher filter, not only -1. The @TeacherId
            // parameter is still sent and is simply unused.
            if (TeacherId > 0)
            {
                strSql += " and IndividualGroupLesson.TeacherID=@TeacherId";
            }
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@GroupLessonDbName", "%" + GroupLessonDbName + "%"),
                new SqlParameter("@TrainingObjectives", "%" + TrainingObjectives + "%"),
                new SqlParameter("@TeacherId", TeacherId)
            };
            return GetList(strSql, IndividualState, BeginDate, EndDate, pars);
        }
        /// <summary>
        /// 获取当前班级的训练记录（班级取自上课教师）
        /// </summary>
        public List<IndividualGroupLesson> GetClassIndividualGroupLesson(int ClassId, int IndividualState, DateTime BeginDate, DateTime EndDate)
        {
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@ClassId", ClassId)
            };
            return GetList(" and TeacherInfo.ClassId=@ClassId", IndividualState, BeginDate, EndDate, pars);
        }
        /// <summary>
        /// strWhere is appended right after the date condition, so it must begin with " and". Its
        /// placeholders must be backed by the entries in pars; the state and date parameters are
        /// added here.
        /// </summary>
        private List<IndividualGroupLesson> GetList(string strWhere, int IndividualState, DateTime BeginDate, DateTime EndDate, SqlParameter[] pars)
        {
            string strSql = "select IndividualGroupLessonId,IndividualGroupLesson.GroupLessonDbId,IndividualGroupLesson.TeacherID,TeacherName,UserDate,PlanSorting,IndividualState,GroupLessonDbName,GroupLessonDbType,Domain,TrainingObjectives,TrainingMaterials,TrainingProcess from IndividualGroupLesson";
            strSql += " inner join GroupLessonDb on GroupLessonDb.GroupLessonDbId=IndividualGroupLesson.GroupLessonDbId";
            strSql += " inner join TeacherInfo on TeacherInfo.TeacherID=IndividualGroupLesson.TeacherID";
            // BETWEEN includes both ends, so a row dated exactly EndDate is returned.
            strSql += " where UserDate between @BeginDate and @EndDate" + strWhere;
            // State 2 means no state filter; @IndividualState is still added below either way.
            if (IndividualState != 2)
            {
                strSql += " and IndividualState=@IndividualState";
            }
            // Sorting by date and then PlanSorting gives each day's lessons in their planned
            // order.
            strSql += " order by UserDate,PlanSorting";
            List<SqlParameter> parList = new List<SqlParameter>(pars);
            parList.Add(new SqlParameter("@IndividualState", IndividualState));
            parList.Add(new SqlParameter("@BeginDate", BeginDate));
            parList.Add(new SqlParameter("@EndDate", EndDate));
            SqlDataReader reader = SQLHelper.GetReader(strSql, parList.ToArray());
            List<IndividualGroupLesson> list = new List<IndividualGroupLesson>();
            while (reader.Read())
            {
                // The direct (int) and (DateTime) casts need these columns to be non-null with
                // matching SQL types, or the cast throws. The text columns go through ToString,
                // which turns a DB null into an empty string.
                list.Add(new IndividualGroupLesson()
                {
                    IndividualGroupLessonId = (int)reader["IndividualGroupLessonId"],
                    GroupLessonDbId = (int)reader["GroupLessonDbId"],
                    TeacherID = (int)reader["TeacherID"],
                    TeacherName = reader["TeacherName"].ToString(),
                    UserDate = (DateTime)reader["UserDate"],
                    PlanSorting = (int)reader["PlanSorting"],
                    IndividualState = (int)reader["IndividualState"],
                    GroupLessonDbName = reader["GroupLessonDbName"].ToString(),
                    GroupLessonDbType = (int)reader["GroupLessonDbType"],
                    Domain = (int)reader["Domain"],
                    TrainingObjectives = reader["TrainingObjectives"].ToString(),
                    TrainingMaterials = reader["TrainingMaterials"].ToString(),
                    TrainingProcess = reader["TrainingProcess"].ToString()
                });
            }
            reader.Close();
            return list;
        }
    }
}
