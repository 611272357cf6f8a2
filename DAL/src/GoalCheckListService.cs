/*
 * Stores and queries GoalCheckList rows, each a check of one student's lesson by a teacher,
 * holding the checker's opinions and the teacher's feedback. Every query goes through the private
 * GetList, which appends a caller's WHERE clause to the shared SelectSql, orders by CheckDate
 * newest first and maps each row; the id lookup reuses it and takes the first row. The two month
 * queries turn any date into a half-open range from the 1st of its month to the 1st of the next.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{
    /// <summary>
    /// 听课检查
    /// </summary>
    public class GoalCheckListService
    {
        /// <summary>
        /// Left joins supply StudentName, TeacherName and the lesson text SelectText, which is read
        /// into LessonName. A check whose student, teacher or lesson has no match is still
        /// returned, with those names empty.
        /// </summary>
        private const string SelectSql = "select GoalCheckListId,G.StudentId,StudentName,G.LessonId,G.TeacherId,TeacherName,CheckDate,CheckName,CheckOpinions,TeacherOpinions,SelectText from GoalCheckList G"
            + " left join StudentInfo S on S.StudentId=G.StudentId left join TeacherInfo T on T.TeacherID=G.TeacherId left join CboListInfo C on C.CboListID=G.LessonId";

        public int InsertGoalCheckList(GoalCheckList model)
        {
            // CheckDate and TeacherOpinions are not written here; TeacherOpinions is filled later
            // by UpdateTeacherOpinionsById.
            string sql = "insert into GoalCheckList(StudentId,LessonId,TeacherId,CheckName,CheckOpinions) values (@StudentId,@LessonId,@TeacherId,@CheckName,@CheckOpinions)";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@StudentId", model.StudentId),
                new SqlParameter("@LessonId", model.LessonId),
                new SqlParameter("@TeacherId", model.TeacherId),
                new SqlParameter("@CheckName", model.CheckName),
                new SqlParameter("@CheckOpinions", model.CheckOpinions)
            };
            return SQLHelper.Update(sql, pms);
        }

        /// <summary>
        /// 修改检查意见
        /// </summary>
        public int UpdateGoalCheckListById(GoalCheckList model)
        {
            // Changes only CheckOpinions. Both update methods bind their text to the same
            // @Opinions name but write different columns.
            return SQLHelper.Update("update GoalCheckList set CheckOpinions=@Opinions where GoalCheckListId=@GoalCheckListId",
                new SqlParameter[] { new SqlParameter("@Opinions", model.CheckOpinions), new SqlParameter("@GoalCheckListId", model.GoalCheckListId) });
        }

        /// <summary>
        /// 康复师反馈
        /// </summary>
        public int UpdateTeacherOpinionsById(GoalCheckList model)
        {
            return SQLHelper.Update("update GoalCheckList set TeacherOpinions=@Opinions where GoalCheckListId=@GoalCheckListId",
                new SqlParameter[] { new SqlParameter("@Opinions", model.TeacherOpinions), new SqlParameter("@GoalCheckListId", model.GoalCheckListId) });
        }

        public int DeleteGoalCheckList(int primaryKey)
        {
            return SQLHelper.Update("delete from GoalCheckList where GoalCheckListId=@GoalCheckListId", new SqlParameter[] { new SqlParameter("@GoalCheckListId", primaryKey) });
        }

        public List<GoalCheckList> GetAllGoalCheckList(int studentId)
        {
            return GetList(" where G.StudentId=@StudentId", new SqlParameter("@StudentId", studentId));
        }

        /// <summary>
        /// 班级内按儿童姓名模糊查询
        /// </summary>
        public List<GoalCheckList> GetAllGoalCheckList(int classId, string studentName)
        {
            // Matches on the student's class in StudentInfo (S.ClassId), not on a class stored
            // with the check. The name is a contains match, so an empty name lists the whole
            // class.
            return GetList(" where S.ClassId=@ClassId and StudentName like @StudentName", new SqlParameter("@ClassId", classId), new SqlParameter("@StudentName", "%" + studentName + "%"));
        }

        /// <summary>
        /// 班级内某月的检查
        /// </summary>
        public List<GoalCheckList> GetAllGoalCheckList(int classId, DateTime checkDate)
        {
            // checkDate.Date.AddDays(1 - checkDate.Day) is the 1st of its month; for example, day
            // 17 gives AddDays(-16). EndDate adds one month to that, and the < comparison includes
            // every time on the month's last day without touching the next month.
            return GetList(" where S.ClassId=@ClassId and CheckDate>=@BeginDate and CheckDate<@EndDate", new SqlParameter("@ClassId", classId),
                new SqlParameter("@BeginDate", checkDate.Date.AddDays(1 - checkDate.Day)), new SqlParameter("@EndDate", checkDate.Date.AddDays(1 - checkDate.Day).AddMonths(1)));
        }

        /// <summary>
        /// 某康复师某月的检查
        /// </summary>
        public List<GoalCheckList> GetAllGoalCheckListByTeahcerId(int teacherId, DateTime checkDate)
        {
            // Uses the same month range as the class query, but is keyed on the teacher stored
            // with the check rather than on the student's class.
            return GetList(" where G.TeacherId=@TeacherId and CheckDate>=@BeginDate and CheckDate<@EndDate", new SqlParameter("@TeacherId", teacherId),
                new SqlParameter("@BeginDate", checkDate.Date.AddDays(1 - checkDate.Day)), new SqlParameter("@EndDate", checkDate.Date.AddDays(1 - checkDate.Day).AddMonths(1)));
        }

        public GoalCheckList GetGoalCheckListById(int goalCheckListId)
        {
            // Returns null when no row has this id.
            List<GoalCheckList> list = GetList(" where GoalCheckListId=@GoalCheckListId", new SqlParameter("@GoalCheckListId", goalCheckListId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// where must start with " where" because it is appended directly to SelectSql; params lets
        /// callers pass any number of parameters.
        /// </summary>
        private List<GoalCheckList> GetList(string where, params SqlParameter[] pms)
        {
            SqlDataReader reader = SQLHelper.GetReader(SelectSql + where + " order by CheckDate desc", pms);
            List<GoalCheckList> list = new List<GoalCheckList>();
            while (reader.Read())
            {
                // Convert.ToInt32 and Convert.ToDateTime throw on DBNull, so these columns must be
                // non-null. Text columns read through ToString become empty strings when NULL,
                // including the joined names.
                list.Add(new GoalCheckList
                {
                    GoalCheckListId = Convert.ToInt32(reader["GoalCheckListId"]),
                    StudentId = Convert.ToInt32(reader["StudentId"]),
                    StudentName = reader["StudentName"].ToString(),
                    LessonId = Convert.ToInt32(reader["LessonId"]),
                    TeacherId = Convert.ToInt32(reader["TeacherId"]),
                    TeacherName = reader["TeacherName"].ToString(),
                    CheckDate = Convert.ToDateTime(reader["CheckDate"]),
                    CheckName = reader["CheckName"].ToString(),
                    CheckOpinions = reader["CheckOpinions"].ToString(),
                    TeacherOpinions = reader["TeacherOpinions"].ToString(),
                    LessonName = reader["SelectText"].ToString()
                });
            }
            reader.Close();
            return list;
        }
    }
}
