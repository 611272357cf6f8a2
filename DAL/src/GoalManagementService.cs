/*
 * Manages per-student goals (GoalManagement rows), each tying a student and lesson to a
 * TargetEncoding from the target library. Single and batch inserts share InsertSql, which skips a
 * goal the student already has for that lesson, and GetInsertParameters. Batch writes go through
 * SQLHelper.UpdateByTran with one parameter array per item. All reads append their WHERE and ORDER
 * BY to SelectSql and go through GetList, which joins the target name, its node name and the
 * lesson name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{
    /// <summary>
    /// 儿童目标管理
    /// </summary>
    public class GoalManagementService
    {
        /// <summary>
        /// Starts with a space so it can follow the IF NOT EXISTS condition in InsertSql.
        /// GoalManagementId, CreateDate, EditName, EndDate and FinishName are not written here.
        /// </summary>
        internal const string InsertValuesSql = " INSERT INTO GoalManagement(ClassId,LessonId,StudentId,StudentName,TargetEncoding,CreateName,GoalType) VALUES (@ClassId,@LessonId,@StudentId,@StudentName,@TargetEncoding,@CreateName,@GoalType)";

        /// <summary>
        /// The uniqueness key is the triple StudentId, LessonId and TargetEncoding, so the same
        /// target may be added again for another lesson.
        /// </summary>
        private const string InsertSql = "IF NOT EXISTS (SELECT 1 FROM GoalManagement WHERE StudentId=@StudentId AND LessonId=@LessonId AND TargetEncoding=@TargetEncoding)" + InsertValuesSql;

        private const string SelectSql = "select GoalManagementId,G.ClassId,G.LessonId,G.StudentId,G.StudentName,G.TargetEncoding,CreateDate,CreateName,EditName,EndDate,GoalType,FinishName,TargetLibraryName,NodeName,SelectText from GoalManagement G"
            + " left join TargetLibrary T on T.TargetEncoding=G.TargetEncoding left join TargetLibraryType N on N.NodeId=T.NodeId left join CboListInfo C on C.CboListID=G.LessonId";

        /// <summary>
        /// 新增目标，同一儿童同一课程已有该目标时不添加（返回值不大于0）
        /// </summary>
        public int InsertGoalManagement(GoalManagement model)
        {
            return SQLHelper.Update(InsertSql, GetInsertParameters(model));
        }

        /// <summary>
        /// 批量新增目标（导入），已有的目标跳过
        /// </summary>
        public bool InsertGoalManagement(List<GoalManagement> list)
        {
            // ConvertAll builds one parameter array per goal so the same statement runs once per
            // item, and each item gets its own existence check.
            return SQLHelper.UpdateByTran(InsertSql, list.ConvertAll(GetInsertParameters));
        }

        internal static SqlParameter[] GetInsertParameters(GoalManagement model)
        {
            return new SqlParameter[]{
                new SqlParameter("@ClassId", model.ClassId),
                new SqlParameter("@LessonId", model.LessonId),
                new SqlParameter("@StudentId", model.StudentId),
                new SqlParameter("@StudentName", model.StudentName),
                new SqlParameter("@TargetEncoding", model.TargetEncoding),
                new SqlParameter("@CreateName", model.CreateName),
                new SqlParameter("@GoalType", model.GoalType)
            };
        }

        /// <summary>
        /// 修改状态和完成人
        /// </summary>
        public int UpdateGoalTypeById(GoalManagement model)
        {
            // EndDate is stamped with the server time on every status change, whatever the new
            // GoalType.
            string sql = "update GoalManagement set GoalType=@GoalType,EditName=@EditName,FinishName=@FinishName,EndDate=GETDATE() where GoalManagementId=@GoalManagementId";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@GoalType", model.GoalType),
                new SqlParameter("@EditName", model.EditName),
                new SqlParameter("@FinishName", model.FinishName),
                new SqlParameter("@GoalManagementId", model.GoalManagementId)
            };
            return SQLHelper.Update(sql, pms);
        }

        /// <summary>
        /// 批量添加完成人
        /// </summary>
        public bool UpdateFinishName(List<GoalManagement> model)
        {
            // Sets only FinishName, leaving GoalType and EndDate as they are.
            return SQLHelper.UpdateByTran("update GoalManagement set FinishName=@FinishName where GoalManagementId=@GoalManagementId",
                model.ConvertAll(m => new SqlParameter[] { new SqlParameter("@FinishName", m.FinishName), new SqlParameter("@GoalManagementId", m.GoalManagementId) }));
        }

        public int DeleteGoalManagement(int primaryKey)
        {
            return SQLHelper.Update("delete from GoalManagement where GoalManagementId=@GoalManagementId", new SqlParameter[] { new SqlParameter("@GoalManagementId", primaryKey) });
        }

        /// <summary>
        /// 儿童的目标 LessonId、GoalType 为 0 时不过滤
        /// </summary>
        public List<GoalManagement> GetAllGoalManagement(int studentId, int lessonId, int goalType)
        {
            // The fixed student condition comes first, so each optional filter is added with a
            // leading " and".
            string sql = SelectSql + " where G.StudentId=@StudentId";
            if (lessonId != 0)
            {
                sql += " and G.LessonId=@LessonId";
            }
            if (goalType != 0)
            {
                sql += " and GoalType=@GoalType";
            }
            // All three parameters are always sent, and a parameter whose filter was skipped goes
            // unused. Unlike the other lists, the oldest goals come first here.
            return GetList(sql + " order by CreateDate", new SqlParameter[]{
                new SqlParameter("@StudentId", studentId),
                new SqlParameter("@LessonId", lessonId),
                new SqlParameter("@GoalType", goalType)
            });
        }

        /// <summary>
        /// 教师课表内学生在该课程的启动目标
        /// </summary>
        public List<GoalManagement> GetAllGoalManagement(int teacherId, int iGoalType)
        {
            // The second argument fills @LessonId, and GoalType is fixed at 90203. Students come
            // from any lesson table where the teacher is TeacherId1 or TeacherId2. Ordering by
            // StudentId and then CreateDate keeps each student's goals together.
            string sql = SelectSql + " where G.LessonId=@LessonId and GoalType=90203 and G.StudentId in (select S.StudentId from LessonTableStudent S inner join LessonTableTeacher L on L.LessonTableId=S.LessonTableId where L.TeacherId1=@TeacherId or L.TeacherId2=@TeacherId) order by G.StudentId,CreateDate";
            return GetList(sql, new SqlParameter[]{
                new SqlParameter("@LessonId", iGoalType),
                new SqlParameter("@TeacherId", teacherId)
            });
        }

        /// <summary>
        /// 儿童在该课程的启动目标（写日志用）
        /// </summary>
        public List<GoalManagement> GetGoalManagementByStudentId(int studentId, int iGoalType)
        {
            // Applies the same fixed GoalType 90203 to a single student, with iGoalType again
            // bound to @LessonId.
            return GetList(SelectSql + " where G.StudentId=@StudentId and G.LessonId=@LessonId and GoalType=90203 order by CreateDate", new SqlParameter[]{
                new SqlParameter("@StudentId", studentId),
                new SqlParameter("@LessonId", iGoalType)
            });
        }

        /// <summary>
        /// sql must be a complete statement: SelectSql plus its own WHERE and ORDER BY.
        /// </summary>
        private List<GoalManagement> GetList(string sql, SqlParameter[] pms)
        {
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            List<GoalManagement> list = new List<GoalManagement>();
            while (reader.Read())
            {
                GoalManagement model = new GoalManagement
                {
                    GoalManagementId = Convert.ToInt32(reader["GoalManagementId"]),
                    ClassId = Convert.ToInt32(reader["ClassId"]),
                    LessonId = Convert.ToInt32(reader["LessonId"]),
                    StudentId = Convert.ToInt32(reader["StudentId"]),
                    StudentName = reader["StudentName"].ToString(),
                    TargetEncoding = reader["TargetEncoding"].ToString(),
                    CreateDate = Convert.ToDateTime(reader["CreateDate"]),
                    CreateName = reader["CreateName"].ToString(),
                    EditName = reader["EditName"].ToString(),
                    GoalType = Convert.ToInt32(reader["GoalType"]),
                    FinishName = reader["FinishName"].ToString(),
                    TargetName = reader["TargetLibraryName"].ToString(),
                    NodeName = reader["NodeName"].ToString(),
                    LessonName = reader["SelectText"].ToString()
                };
                // EndDate is the only column checked for NULL because it stays empty until
                // UpdateGoalTypeById stamps it. Convert.ToDateTime would throw on DBNull; when the
                // column is NULL, the model's EndDate is simply left unset.
                if (!Convert.IsDBNull(reader["EndDate"]))
                {
                    model.EndDate = Convert.ToDateTime(reader["EndDate"]);
                }
                list.Add(model);
            }
            reader.Close();
            return list;
        }
    }
}
