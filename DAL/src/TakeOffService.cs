/*
 * Reads and writes leave requests in the TakeOff table through SQLHelper, using parameterized SQL
 * built as strings. Students create bare requests. Admin methods either insert a complete request
 * or fill in an existing one, and both also copy the approved begin and end dates into the
 * student's StudentInfo row in the same batch. Deletion sends one parameter set per key to
 * SQLHelper.UpdateByTran. The four query methods share one column list, an inner join to
 * StudentInfo for the student name, and an identical row-mapping loop; they differ only in their
 * WHERE and ORDER BY clauses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Models;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// 请假信息数据访问类
    /// </summary>
    public class TakeOffService
    {
        /// <summary>
        /// 增加管理单位上传请假信息的方法
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int InsertAdminTakeOff(TakeOff model)
        {
            // AdminTime comes from the database server clock through GETDATE(), so the model's
            // AdminTime is never sent, and TakeOffTime is not written here either.
            string strSQL = "insert into TakeOff(ClassId,StudentId,TakeOffBegin,TakeOffEnd,TakeOffDemo,AdminName,AdminBegin,AdminEnd,AdminDemo,AdminTime) values (@ClassId,@StudentId,@TakeOffBegin,@TakeOffEnd,@TakeOffDemo,@AdminName,@AdminBegin,@AdminEnd,@AdminDemo,GETDATE());";
            // This second statement in the same command text writes the admin-approved dates, not
            // the requested TakeOffBegin/TakeOffEnd, onto every StudentInfo row matching both
            // ClassId and StudentId. @AdminBegin and @AdminEnd are declared once and used by both
            // statements.
            strSQL += " update StudentInfo set LeaveBeginDate=@AdminBegin,LeaveEndDate=@AdminEnd where ClassId=@ClassId and StudentId=@StudentId";

            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@ClassId", model.ClassId),
                 new SqlParameter("@StudentId", model.StudentId),
                 new SqlParameter("@TakeOffBegin", model.TakeOffBegin),
                 new SqlParameter("@TakeOffEnd", model.TakeOffEnd),
                 new SqlParameter("@TakeOffDemo", model.TakeOffDemo),
                 new SqlParameter("@AdminName", model.AdminName),
                 new SqlParameter("@AdminBegin", model.AdminBegin),
                 new SqlParameter("@AdminEnd", model.AdminEnd),
                 new SqlParameter("@AdminDemo", model.AdminDemo)
            };

            // Both statements go to SQLHelper.Update as one batch with a single parameter array,
            // and the int it returns is passed straight back.
            return SQLHelper.Update(strSQL, parameterArray);
        }

        /// <summary>
        /// 增加学生请假信息的方法
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int InsertStudentTakeOff(TakeOff model)
        {
            // Only the request columns are written. AdminName and the other admin columns are left
            // to the table, so while AdminName stays NULL the row appears in the pending list of
            // GetAllTakeOff(classId). StudentInfo is not touched here.
            string strSQL = "insert into TakeOff(ClassId,StudentId,TakeOffBegin,TakeOffEnd,TakeOffDemo) values (@ClassId,@StudentId,@TakeOffBegin,@TakeOffEnd,@TakeOffDemo)";

            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@ClassId", model.ClassId),
                 new SqlParameter("@StudentId", model.StudentId),
                 new SqlParameter("@TakeOffBegin", model.TakeOffBegin),
                 new SqlParameter("@TakeOffEnd", model.TakeOffEnd),
                 new SqlParameter("@TakeOffDemo", model.TakeOffDemo)
            };

            return SQLHelper.Update(strSQL, parameterArray);
        }

        /// <summary>
        /// 更新管理单位上传请假信息的方法
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateTakeOffById(TakeOff model)
        {
            // Fills in the admin columns of an existing request found by TakeOffID, and leaves the
            // student's requested dates and note unchanged.
            string strSQL = "update TakeOff set AdminName=@AdminName,AdminBegin=@AdminBegin,AdminEnd=@AdminEnd,AdminDemo=@AdminDemo,AdminTime=getdate() where TakeOffID=@TakeOffID;";
            // StudentInfo is matched by the model's ClassId and StudentId, not by the TakeOff row.
            // The caller must therefore pass the same class and student as the record being
            // updated, or a different student's leave dates change.
            strSQL += " update StudentInfo set LeaveBeginDate=@AdminBegin,LeaveEndDate=@AdminEnd where ClassId=@ClassId and StudentId=@StudentId";

            // @ClassId and @StudentId serve only the second statement, and @TakeOffID serves only
            // the first.
            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@ClassId", model.ClassId),
                 new SqlParameter("@StudentId", model.StudentId),
                 new SqlParameter("@AdminName", model.AdminName),
                 new SqlParameter("@AdminBegin", model.AdminBegin),
                 new SqlParameter("@AdminEnd", model.AdminEnd),
                 new SqlParameter("@AdminDemo", model.AdminDemo),
                 new SqlParameter("@TakeOffID", model.TakeOffID)
            };

            return SQLHelper.Update(strSQL, parameterArray);
        }

        /// <summary>
        /// 根据主键删除记录的方法
        /// </summary>
        /// <param name="KeyList"></param>
        /// <returns></returns>
        public bool DeleteTakeOff(List<int> KeyList)
        {

            // One statement text is reused for every key; only its parameter value changes.
            string strSQL = "delete from TakeOff where TakeOffID=@TakeOffID";

            List<SqlParameter[]> sqlParameterNames = new List<SqlParameter[]>();

            // Each key gets its own single-element parameter array. For example, keys {4, 9} give
            // two arrays whose @TakeOffID values are 4 and 9, and an empty KeyList gives an empty
            // list.
            foreach (int Key in KeyList)
            {

                SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@TakeOffID", Key)
                };
                sqlParameterNames.Add(parameterArray);
            }

            // The statement and the list of parameter arrays are handed to SQLHelper.UpdateByTran,
            // and its bool is returned as is.
            return SQLHelper.UpdateByTran(strSQL, sqlParameterNames);
        }

        /// <summary>
        /// 获得班级未审批记录的方法
        /// </summary>
        /// <returns></returns>
        public List<TakeOff> GetAllTakeOff(int classId)
        {

            // The column list is repeated verbatim in all four queries and must stay in step with
            // the mapping loop below, which reads each column by name.
            string strSQL = "select TakeOffID,TakeOff.ClassId,TakeOff.StudentId,StudentName,TakeOffBegin,TakeOffEnd,TakeOffDemo,TakeOffTime,AdminName,AdminBegin,AdminEnd,AdminDemo,AdminTime from TakeOff";

            // This is an inner join on StudentId alone, so a request whose StudentId has no
            // StudentInfo row is left out of the result.
            strSQL += " inner join StudentInfo on TakeOff.StudentId=StudentInfo.StudentId";

            // A NULL AdminName marks a request no admin has handled yet; InsertAdminTakeOff and
            // UpdateTakeOffById fill that column.
            strSQL += " where TakeOff.ClassId=@ClassId and AdminName is Null";

            // Newest recorded requests come first.
            strSQL += " order by TakeOffTime desc";

            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@ClassId", classId)
            };

            // The reader comes from SQLHelper.GetReader and is closed below once every row has
            // been read.
            SqlDataReader idataReader = SQLHelper.GetReader(strSQL, parameterArray);
            List<TakeOff> models = new List<TakeOff>();

            while (idataReader.Read())
            {
                // These mapping rules are shared by all four queries. TakeOffID, ClassId,
                // StudentId, StudentName, TakeOffBegin, TakeOffEnd and TakeOffTime are cast
                // directly, so a NULL in any of them throws InvalidCastException. The three admin
                // dates map DBNull to null. Text read through ToString turns NULL into an empty
                // string, so AdminName is "" rather than null for pending rows.
                models.Add(new TakeOff()
                {
                    TakeOffID = (int)idataReader["TakeOffID"],
                    ClassId = (int)idataReader["ClassId"],
                    StudentId = (int?)idataReader["StudentId"],
                    StudentName = (string)idataReader["StudentName"],
                    TakeOffBegin = (DateTime)idataReader["TakeOffBegin"],
                    TakeOffEnd = (DateTime)idataReader["TakeOffEnd"],
                    TakeOffDemo = idataReader["TakeOffDemo"].ToString(),
                    TakeOffTime = (DateTime)idataReader["TakeOffTime"],
                    AdminName = idataReader["AdminName"].ToString(),
                    AdminBegin = Convert.IsDBNull(idataReader["AdminBegin"]) ? (DateTime?)null : (DateTime?)idataReader["AdminBegin"],
                    AdminEnd = Convert.IsDBNull(idataReader["AdminEnd"]) ? (DateTime?)null : (DateTime?)idataReader["AdminEnd"],
                    AdminDemo = idataReader["AdminDemo"].ToString(),
                    AdminTime = Convert.IsDBNull(idataReader["AdminTime"]) ? (DateTime?)null : (DateTime?)idataReader["AdminTime"]
                });
            }
            idataReader.Close();

            return models;
        }

        /// <summary>
        /// 根据主键查询记录的方法
        /// </summary>
        /// <param name="takeOffID"></param>
        /// <returns></returns>
        public List<TakeOff> GetTakeOffById(int takeOffID)
        {

            string strSQL = "select TakeOffID,TakeOff.ClassId,TakeOff.StudentId,StudentName,TakeOffBegin,TakeOffEnd,TakeOffDemo,TakeOffTime,AdminName,AdminBegin,AdminEnd,AdminDemo,AdminTime from TakeOff";

            strSQL += " inner join StudentInfo on TakeOff.StudentId=StudentInfo.StudentId";

            // There is no ORDER BY. The result is a list, which is empty if no row matches or if
            // the matching request's student has no StudentInfo row, so callers must check Count.
            strSQL += " where TakeOffID=@takeOffID";

            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@takeOffID", takeOffID)
            };

            SqlDataReader idataReader = SQLHelper.GetReader(strSQL, parameterArray);
            List<TakeOff> models = new List<TakeOff>();

            while (idataReader.Read())
            {
                // Same mapping as in GetAllTakeOff(classId), with the same NULL rules.
                models.Add(new TakeOff()
                {
                    TakeOffID = (int)idataReader["TakeOffID"],
                    ClassId = (int)idataReader["ClassId"],
                    StudentId = (int?)idataReader["StudentId"],
                    StudentName = (string)idataReader["StudentName"],
                    TakeOffBegin = (DateTime)idataReader["TakeOffBegin"],
                    TakeOffEnd = (DateTime)idataReader["TakeOffEnd"],
                    TakeOffDemo = idataReader["TakeOffDemo"].ToString(),
                    TakeOffTime = (DateTime)idataReader["TakeOffTime"],
                    AdminName = idataReader["AdminName"].ToString(),
                    AdminBegin = Convert.IsDBNull(idataReader["AdminBegin"]) ? (DateTime?)null : (DateTime?)idataReader["AdminBegin"],
                    AdminEnd = Convert.IsDBNull(idataReader["AdminEnd"]) ? (DateTime?)null : (DateTime?)idataReader["AdminEnd"],
                    AdminDemo = idataReader["AdminDemo"].ToString(),
                    AdminTime = Convert.IsDBNull(idataReader["AdminTime"]) ? (DateTime?)null : (DateTime?)idataReader["AdminTime"]
                });
            }
            idataReader.Close();

            return models;
        }

        /// <summary>
        /// 根据学生姓名查询记录的方法
        /// </summary>
        /// <param name="classId"></param>
        /// <param name="studentName"></param>
        /// <returns></returns>
        public List<TakeOff> GetAllTakeOff(int classId, string studentName)
        {

            string strSQL = "select TakeOffID,TakeOff.ClassId,TakeOff.StudentId,StudentName,TakeOffBegin,TakeOffEnd,TakeOffDemo,TakeOffTime,AdminName,AdminBegin,AdminEnd,AdminDemo,AdminTime from TakeOff";

            strSQL += " inner join StudentInfo on TakeOff.StudentId=StudentInfo.StudentId";

            // There is no AdminName filter, so both pending and handled requests of the class are
            // returned.
            strSQL += " where TakeOff.ClassId=@ClassId and StudentName like @StudentName";

            strSQL += " order by TakeOffTime desc";

            // The name is wrapped in % for a substring match, so "Li" becomes "%Li%". A null or
            // empty studentName becomes "%%", which matches every non-NULL StudentName in the
            // class. Any % or _ inside the name acts as a LIKE wildcard.
            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@ClassId", classId),
                 new SqlParameter("@StudentName", "%"+studentName+"%")
            };

            SqlDataReader idataReader = SQLHelper.GetReader(strSQL, parameterArray);
            List<TakeOff> models = new List<TakeOff>();

            while (idataReader.Read())
            {
                // Same mapping and NULL rules as the other queries.
                models.Add(new TakeOff()
                {
                    TakeOffID = (int)idataReader["TakeOffID"],
                    ClassId = (int)idataReader["ClassId"],
                    StudentId = (int?)idataReader["StudentId"],
                    StudentName = (string)idataReader["StudentName"],
                    TakeOffBegin = (DateTime)idataReader["TakeOffBegin"],
                    TakeOffEnd = (DateTime)idataReader["TakeOffEnd"],
                    TakeOffDemo = idataReader["TakeOffDemo"].ToString(),
                    TakeOffTime = (DateTime)idataReader["TakeOffTime"],
                    AdminName = idataReader["AdminName"].ToString(),
                    AdminBegin = Convert.IsDBNull(idataReader["AdminBegin"]) ? (DateTime?)null : (DateTime?)idataReader["AdminBegin"],
                    AdminEnd = Convert.IsDBNull(idataReader["AdminEnd"]) ? (DateTime?)null : (DateTime?)idataReader["AdminEnd"],
                    AdminDemo = idataReader["AdminDemo"].ToString(),
                    AdminTime = Convert.IsDBNull(idataReader["AdminTime"]) ? (DateTime?)null : (DateTime?)idataReader["AdminTime"]
                });
            }
            idataReader.Close();

            return models;
        }

        /// <summary>
        /// Returns all requests of a class, handled or not, whose TakeOffTime falls in the calendar
        /// month of dt, newest first.
        /// </summary>
        public List<TakeOff> GetAllTakeOff(int classId, DateTime dt)
        {

            string strSQL = "select TakeOffID,TakeOff.ClassId,TakeOff.StudentId,StudentName,TakeOffBegin,TakeOffEnd,TakeOffDemo,TakeOffTime,AdminName,AdminBegin,AdminEnd,AdminDemo,AdminTime from TakeOff";

            strSQL += " inner join StudentInfo on TakeOff.StudentId=StudentInfo.StudentId";

            // Filtering is on when the request was recorded (TakeOffTime), not on the leave
            // period. A leave that starts next month but was requested this month is still counted
            // here.
            strSQL += " where TakeOff.ClassId=@ClassId and YEAR(TakeOffTime)=@dtYear and MONTH(TakeOffTime)=@dtMonth";

            strSQL += " order by TakeOffTime desc";

            // Only dt.Year and dt.Month are used. Any dt in month 3 of year Y selects rows whose
            // TakeOffTime has year Y and month 3, and the day and time of dt are ignored.
            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@ClassId", classId),
                 new SqlParameter("@dtYear", dt.Year),
                 new SqlParameter("@dtMonth", dt.Month)
            };

            SqlDataReader idataReader = SQLHelper.GetReader(strSQL, parameterArray);
            List<TakeOff> models = new List<TakeOff>();

            while (idataReader.Read())
            {
                // Same mapping and NULL rules as the other queries.
                models.Add(new TakeOff()
                {
                    TakeOffID = (int)idataReader["TakeOffID"],
                    ClassId = (int)idataReader["ClassId"],
                    StudentId = (int?)idataReader["StudentId"],
                    StudentName = (string)idataReader["StudentName"],
                    TakeOffBegin = (DateTime)idataReader["TakeOffBegin"],
                    TakeOffEnd = (DateTime)idataReader["TakeOffEnd"],
                    TakeOffDemo = idataReader["TakeOffDemo"].ToString(),
                    TakeOffTime = (DateTime)idataReader["TakeOffTime"],
                    AdminName = idataReader["AdminName"].ToString(),
                    AdminBegin = Convert.IsDBNull(idataReader["AdminBegin"]) ? (DateTime?)null : (DateTime?)idataReader["AdminBegin"],
                    AdminEnd = Convert.IsDBNull(idataReader["AdminEnd"]) ? (DateTime?)null : (DateTime?)idataReader["AdminEnd"],
                    AdminDemo = idataReader["AdminDemo"].ToString(),
                    AdminTime = Convert.IsDBNull(idataReader["AdminTime"]) ? (DateTime?)null : (DateTime?)idataReader["AdminTime"]
                });
            }
            idataReader.Close();

            return models;
        }
    }
}
