/*
 * Reads and writes rows of the TeacherInfo table, passing every value as a SqlParameter and
 * handing each statement to SQLHelper: Update for inserts, updates and deletes, GetReader for row
 * queries and GetSingleResult for counts. The three row queries select the same teacher columns
 * and map them the same way, turning dates into short date strings, HistoryTeacher into "是"/"否"
 * and a NULL EndDate into an empty string. Write methods return the int from SQLHelper.Update
 * unchanged. The two Is… checks turn a count into a bool, and login returns one joined record or
 * null. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Models;

namespace DAL
{
    /// <summary>
    /// Has no fields, so each method builds its own SQL and parameter array and every call stands
    /// on its own.
    /// </summary>
    public class TeacherInfoService
    {
        /// <summary>
        /// 插入教师信息
        /// </summary>
        public int InsertTeacherInfo(TeacherInfo model)
        {
            // TeacherID, EndDate and ResourceAllocation are not in the column list, so this insert
            // never sets them. Every other column takes the model property of the same name.
            string sql = "insert into TeacherInfo(ClassId,TeacherName,Birthday,Gender,BeginDate," +
                "HistoryTeacher,Education,Diploma,IDNumber,Telephone,HomeAddress,PostType,PositionType,Professionallevel," +
                "TeaPassWord,BankCardNo,BankName,BankCardNo2,BankName2,GoalType) " +
                "values (@ClassId,@TeacherName,@Birthday,@Gender,@BeginDate,@HistoryTeacher,@Education,@Diploma,@IDNumber," +
                "@Telephone,@HomeAddress,@PostType,@PositionType,@Professionallevel," +
                "@TeaPassWord,@BankCardNo,@BankName,@BankCardNo2,@BankName2,@GoalType)";
            
            // Parameters bind by name, so their order need not follow the column list, but each
            // @name in the SQL needs exactly one entry here.
            SqlParameter[] pra = {
                new SqlParameter("@ClassId",model.ClassId),
                new SqlParameter("@TeacherName",model.TeacherName),
                new SqlParameter("@Birthday",model.Birthday),
                new SqlParameter("@Gender",model.Gender),
                new SqlParameter("@BeginDate",model.BeginDate),
                new SqlParameter("@HistoryTeacher",model.HistoryTeacher),
                new SqlParameter("@Education",model.Education),
                new SqlParameter("@Diploma",model.Diploma),
                new SqlParameter("@IDNumber",model.IDNumber),
                new SqlParameter("@Telephone",model.Telephone),
                new SqlParameter("@HomeAddress",model.HomeAddress),
                new SqlParameter("@PostType",model.PostType),
                new SqlParameter("@PositionType",model.PositionType),
                new SqlParameter("@Professionallevel",model.Professionallevel),
                new SqlParameter("@TeaPassWord",model.TeaPassWord),
                new SqlParameter("@BankCardNo",model.BankCardNo),
                new SqlParameter("@BankName",model.BankName),
                new SqlParameter("@BankCardNo2",model.BankCardNo2),
                new SqlParameter("@BankName2",model.BankName2),
                new SqlParameter("@GoalType",model.GoalType)
            };
            // Returns whatever SQLHelper.Update gives back for this statement.
            return SQLHelper.Update(sql, pra);
        }

        /// <summary>
        /// 根据Id修改教师信息
        /// </summary>
        public int UpdateTeacherInfoById(TeacherInfo model)
        {
            // TeaPassWord and ResourceAllocation are left out, so this update never changes a
            // password (ModifyPwd does that) or the allocation count (UpdateResourceAllocation
            // does that).
            string sql = "update TeacherInfo set ClassId=@ClassId,TeacherName=@TeacherName,Birthday=@Birthday,Gender=@Gender,BeginDate=@BeginDate," +
                "HistoryTeacher=@HistoryTeacher,";
            // EndDate is written only when the model carries a non-empty value. With "" the column
            // keeps what it already holds instead of being cleared.
            if (model.EndDate != "")
            {
                sql=sql+"EndDate=@EndDate,";
            }
            sql = sql + "Education=@Education,Diploma=@Diploma,IDNumber=@IDNumber,Telephone=@Telephone,HomeAddress=@HomeAddress,PostType=@PostType," +
                "PositionType=@PositionType,Professionallevel=@Professionallevel," +
                "BankCardNo=@BankCardNo,BankName=@BankName,BankCardNo2=@BankCardNo2,BankName2=@BankName2,GoalType=@GoalType where TeacherID=@TeacherID";
            SqlParameter[] pra;
            
            // Uses the same test as the SQL above, so @EndDate is supplied exactly when its
            // placeholder was appended and the SQL text and parameter list stay in step.
            if (model.EndDate != "")
            {
                pra = new SqlParameter[] {
                        new SqlParameter("@ClassId",model.ClassId),
                        new SqlParameter("@TeacherName",model.TeacherName),
                        new SqlParameter("@Birthday",model.Birthday),
                        new SqlParameter("@Gender",model.Gender),
                        new SqlParameter("@BeginDate",model.BeginDate),
                        new SqlParameter("@HistoryTeacher",model.HistoryTeacher),
                        new SqlParameter("@EndDate",model.EndDate),
                        new SqlParameter("@Education",model.Education),
                        new SqlParameter("@Diploma",model.Diploma),
                        new SqlParameter("@IDNumber",model.IDNumber),
                        new SqlParameter("@Telephone",model.Telephone),
                        new SqlParameter("@HomeAddress",model.HomeAddress),
                        new SqlParameter("@PostType",model.PostType),
                        new SqlParameter("@PositionType",model.PositionType),
                        new SqlParameter("@Professionallevel",model.Professionallevel),
                        new SqlParameter("@BankCardNo",model.BankCardNo),
                        new SqlParameter("@BankName",model.BankName),
                        new SqlParameter("@TeacherID",model.TeacherID),
                        new SqlParameter("@BankCardNo2",model.BankCardNo2),
                        new SqlParameter("@BankName2",model.BankName2),
                        new SqlParameter("@GoalType",model.GoalType)
                    };
            }
            else
            {
                // Same list as the branch above minus @EndDate, matching the SQL built without
                // that column.
                pra = new SqlParameter[] {
                new SqlParameter("@ClassId",model.ClassId),
                new SqlParameter("@TeacherName",model.TeacherName),
                new SqlParameter("@Birthday",model.Birthday),
                new SqlParameter("@Gender",model.Gender),
                new SqlParameter("@BeginDate",model.BeginDate),
                new SqlParameter("@HistoryTeacher",model.HistoryTeacher),
                new SqlParameter("@Education",model.Education),
                new SqlParameter("@Diploma",model.Diploma),
                new SqlParameter("@IDNumber",model.IDNumber),
                new SqlParameter("@Telephone",model.Telephone),
                new SqlParameter("@HomeAddress",model.HomeAddress),
                new SqlParameter("@PostType",model.PostType),
                new SqlParameter("@PositionType",model.PositionType),
                new SqlParameter("@Professionallevel",model.Professionallevel),
                new SqlParameter("@BankCardNo",model.BankCardNo),
                new SqlParameter("@BankName",model.BankName),
                new SqlParameter("@BankCardNo2",model.BankCardNo2),
                new SqlParameter("@BankName2",model.BankName2),
                new SqlParameter("@TeacherID",model.TeacherID),
                new SqlParameter("@GoalType",model.GoalType)
            };
            }
            
            return SQLHelper.Update(sql, pra);
        }

        /// <summary>
        /// 根据Id删除教师信息
        /// </summary>
        public int DeleteTeacherInfoById(int TeacherID)
        {
            // An id that matches no row deletes nothing, and the result is whatever
            // SQLHelper.Update returns.
            string sql = "delete from TeacherInfo where TeacherID=@TeacherID";
            SqlParameter[] pra = 
            {
                new SqlParameter("@TeacherID",TeacherID)
            };
            return SQLHelper.Update(sql, pra);
        }

        /// <summary>
        /// 获取所有教师信息
        /// </summary>
        public List<TeacherInfo> GetAllTeacherInfo(int classId, int historyTeacher)
        {
            // Always restricted to one class; the HistoryTeacher condition is appended next.
            string sql = "select TeacherID,ClassId,TeacherName,Birthday,Gender,BeginDate,HistoryTeacher,EndDate,Education,Diploma,IDNumber," +
                "Telephone,HomeAddress,PostType,PositionType,Professionallevel,TeaPassWord,BankCardNo,BankName,BankCardNo2,BankName2,GoalType,ResourceAllocation " +
                "from TeacherInfo where ClassId=@ClassId";
            // Below 2 means an exact match on HistoryTeacher; 2 or more widens the filter to every
            // value below it. For example, 1 returns only rows with HistoryTeacher = 1, while 2
            // returns rows with 0 and 1 together.
            if (historyTeacher < 2)
            {
                sql = sql + " and HistoryTeacher=@HistoryTeacher";
            }
            else
            {
                sql = sql + " and HistoryTeacher<@HistoryTeacher";
            }
            SqlParameter[] pra = 
            {
                new SqlParameter("@ClassId",classId),
                new SqlParameter("@HistoryTeacher",historyTeacher)
            };
            // The reader is read to the end and closed before returning. A class with no matching
            // rows yields an empty list, not null.
            SqlDataReader reader = SQLHelper.GetReader(sql, pra);
            List<TeacherInfo> teaList = new List<TeacherInfo>();
            while (reader.Read())
            {
                // Columns read with a direct (int) or (DateTime) cast must not be NULL; only
                // EndDate is tested with Convert.IsDBNull. Birthday and BeginDate become
                // culture-dependent short date strings. HistoryTeacher becomes "是" only when its
                // text is "1", and "否" for anything else.
                teaList.Add(new TeacherInfo
                {
                    TeacherID = (int)reader["TeacherID"],
                    ClassId = (int?)reader["ClassId"],
                    TeacherName = reader["TeacherName"].ToString(),
                    Birthday = ((DateTime)reader["Birthday"]).ToShortDateString(),
                    Gender = reader["Gender"].ToString(),
                    BeginDate = ((DateTime)reader["BeginDate"]).ToShortDateString(),
                    HistoryTeacher = (reader["HistoryTeacher"].ToString()=="1")?"是":"否",
                    EndDate = Convert.IsDBNull(reader["EndDate"]) == true ? "" : ((DateTime)reader["EndDate"]).ToShortDateString(),
                    Education = (int)reader["Education"],
                    Diploma = (int)reader["Diploma"],
                    IDNumber = reader["IDNumber"].ToString(),
                    Telephone = reader["Telephone"].ToString(),
                    HomeAddress = reader["HomeAddress"].ToString(),
                    PostType = (int)reader["PostType"],
                    PositionType = (int)reader["PositionType"],
                    Professionallevel = (int)reader["Professionallevel"],
                    TeaPassWord = reader["TeaPassWord"].ToString(),
                    BankCardNo = reader["BankCardNo"].ToString(),
                    BankName = reader["BankName"].ToString(),
                    BankCardNo2 = reader["BankCardNo2"].ToString(),
                    BankName2 = reader["BankName2"].ToString(),
                    GoalType = (int)reader["GoalType"],
                    ResourceAllocation = (int)reader["ResourceAllocation"]
                });

            }
            reader.Close();
            return teaList;
        }

        /// <summary>
        /// 根据教师姓名（模糊查询）获取教师信息
        /// </summary>
        public List<TeacherInfo> GetTeacherByName(int classId, string teacherName)
        {
            string sql = "select TeacherID,ClassId,TeacherName,Birthday,Gender,BeginDate,HistoryTeacher,EndDate,Education,Diploma,IDNumber," +
                "Telephone,HomeAddress,PostType,PositionType,Professionallevel,TeaPassWord,BankCardNo,BankName,BankCardNo2,BankName2,GoalType,ResourceAllocation " +
                "from TeacherInfo where ClassId=@ClassId";
            // The name is wrapped in % so it matches anywhere in TeacherName, e.g. "ab" finds
            // "xaby". An empty name becomes "%%" and returns every teacher in the class. Any % or
            // _ in the input also act as LIKE wildcards.
            sql = sql + " and TeacherName like @TeacherName";
            SqlParameter[] pra =
            {
                new SqlParameter("@ClassId",classId),
                new SqlParameter("@TeacherName","%"+teacherName+"%")
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, pra);
            List<TeacherInfo> teaList = new List<TeacherInfo>();
            while (reader.Read())
            {
                // Mapped exactly as in GetAllTeacherInfo and TeacherLogin, so a change to one
                // mapping belongs in all three.
                teaList.Add(new TeacherInfo
                {
                    TeacherID = (int)reader["TeacherID"],
                    ClassId = (int?)reader["ClassId"],
                    TeacherName = reader["TeacherName"].ToString(),
                    Birthday = ((DateTime)reader["Birthday"]).ToShortDateString(),
                    Gender = reader["Gender"].ToString(),
                    BeginDate = ((DateTime)reader["BeginDate"]).ToShortDateString(),
                    HistoryTeacher = (reader["HistoryTeacher"].ToString() == "1") ? "是" : "否",
                    EndDate = Convert.IsDBNull(reader["EndDate"]) == true ? "" : ((DateTime)reader["EndDate"]).ToShortDateString(),
                    Education = (int)reader["Education"],
                    Diploma = (int)reader["Diploma"],
                    IDNumber = reader["IDNumber"].ToString(),
                    Telephone = reader["Telephone"].ToString(),
                    HomeAddress = reader["HomeAddress"].ToString(),
                    PostType = (int)reader["PostType"],
                    PositionType = (int)reader["PositionType"],
                    Professionallevel = (int)reader["Professionallevel"],
                    TeaPassWord = reader["TeaPassWord"].ToString(),
                    BankCardNo = reader["BankCardNo"].ToString(),
                    BankName = reader["BankName"].ToString(),
                    BankCardNo2 = reader["BankCardNo2"].ToString(),
                    BankName2 = reader["BankName2"].ToString(),
                    GoalType = (int)reader["GoalType"],
                    ResourceAllocation = (int)reader["ResourceAllocation"]
                });

            }
            reader.Close();
            return teaList;
        }

        /// <summary>
        /// 是否存在相同的教师姓名
        /// </summary>
        public bool IsTeacherName(string classId, string teacherId, string teacherName)
        {
            // Counts teachers in the same class with this exact name, ignoring the row whose id is
            // teacherId. This lets an edited teacher keep its own name. For a new teacher, an id
            // that matches no row means every same-named teacher counts.
            string sql = "select count(*) from TeacherInfo where ClassId=@ClassId and TeacherID<>@TeacherID and TeacherName=@TeacherName ";
            SqlParameter[] pra = {
                new SqlParameter("@ClassId",classId),
                new SqlParameter("@TeacherID",teacherId),
                new SqlParameter("@TeacherName",teacherName),
            };
            // count(*) always yields one value, and anything above zero returns true, meaning the
            // name is already taken in the class.
            int count = Convert.ToInt32(SQLHelper.GetSingleResult(sql, pra));
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 是否存在相同的电话
        /// </summary>
        public bool IsTelephone(string classId, string teacherId,string telephone)
        {
            // Same exclusion rule as IsTeacherName applied to Telephone: true when another teacher
            // in the class already has this number.
            string sql = "select count(*) from TeacherInfo where ClassId=@ClassId and TeacherID<>@TeacherID and Telephone=@Telephone ";
            SqlParameter[] pra = {
                new SqlParameter("@ClassId",classId),
                new SqlParameter("@TeacherID",teacherId),
                new SqlParameter("@Telephone",telephone)
            };
            int count = Convert.ToInt32(SQLHelper.GetSingleResult(sql, pra));
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        public int ModifyPwd(string TeacherId, string TeaPassWord)
        {
            // Only the TeaPassWord column of the row with this id changes.
            string sql = "update TeacherInfo set TeaPassWord=@TeaPassWord where TeacherID=@TeacherID";
            SqlParameter[] pra = 
            {
                new SqlParameter("@TeaPassWord",TeaPassWord),
                new SqlParameter("@TeacherID",TeacherId)
            };
            return SQLHelper.Update(sql, pra);
        }

        /// <summary>
        /// 教师登录
        /// </summary>
        public TeacherInfo TeacherLogin(TeacherInfo model)
        {
            // Besides the teacher's own columns, this pulls ClassName from ClassInfo and the
            // school's status, id, date range and permission from SchoolInfo.
            string sql = "select TeacherID,TeacherInfo.ClassId,ClassName,TeacherName,Birthday,Gender,BeginDate,HistoryTeacher,EndDate,Education,Diploma,IDNumber," +
                "Telephone,HomeAddress,PostType,PositionType,Professionallevel,TeaPassWord,BankCardNo,BankName,BankCardNo2,BankName2,GoalType,ResourceAllocation, ";
            // DateNow comes from GETDATE(), so it carries the database server's clock rather than
            // the application's.
            sql = sql + " SchoolInfo.StatusId AS ScStatusId,SchoolInfo.SchoolId,ScBeginDate,SchEndDate,ScPermission,GETDATE() AS DateNow";
            // Inner joins mean a teacher whose class or school row is missing gets no row, so
            // login returns null just as it does for a wrong password.
            sql = sql + " from TeacherInfo inner join ClassInfo on TeacherInfo.ClassId=ClassInfo.ClassId";
            sql = sql + " inner join SchoolInfo on SchoolInfo.SchoolId=ClassInfo.SchoolId";
            // Both the id and the password must equal the stored values for a row to come back.
            sql = sql + " where TeacherID=@TeacherID and TeaPassWord = @TeaPassWord";
            SqlParameter[] pra = 
            {
                new SqlParameter("TeacherID",model.TeacherID),
                new SqlParameter("@TeaPassWord",model.TeaPassWord)
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, pra);
            TeacherInfo teaModel = null;
            // Only the first row is read; when none exists the method returns null.
            if (reader.Read())
            {
                // SchoolInfo.StatusId arrives under the alias ScStatusId and SchEndDate fills
                // ScEndDate. The school fields go through Convert, while the teacher fields use
                // the same casts as the list queries.
                teaModel = new TeacherInfo
                {
                    TeacherID = (int)reader["TeacherID"],
                    ClassId = (int?)reader["ClassId"],
                    TeacherName = reader["TeacherName"].ToString(),
                    Birthday = ((DateTime)reader["Birthday"]).ToShortDateString(),
                    Gender = reader["Gender"].ToString(),
                    BeginDate = ((DateTime)reader["BeginDate"]).ToShortDateString(),
                    HistoryTeacher =  (reader["HistoryTeacher"].ToString() == "1") ? "是" : "否",
                    EndDate = Convert.IsDBNull(reader["EndDate"]) == true ? "" : ((DateTime)reader["EndDate"]).ToShortDateString(),
                    Education = (int)reader["Education"],
                    Diploma = (int)reader["Diploma"],
                    IDNumber = reader["IDNumber"].ToString(),
                    Telephone = reader["Telephone"].ToString(),
                    HomeAddress = reader["HomeAddress"].ToString(),
                    PostType = (int)reader["PostType"],
                    PositionType = (int)reader["PositionType"],
                    Professionallevel = (int)reader["Professionallevel"],
                    TeaPassWord = reader["TeaPassWord"].ToString(),
                    BankCardNo = reader["BankCardNo"].ToString(),
                    BankName = reader["BankName"].ToString(),
                    BankCardNo2 = reader["BankCardNo2"].ToString(),
                    BankName2 = reader["BankName2"].ToString(),
                    ClassName = reader["ClassName"].ToString(),
                    GoalType = (int)reader["GoalType"],
                    ResourceAllocation = (int)reader["ResourceAllocation"],
                    ScStatusId = Convert.ToInt32(reader["ScStatusId"]),
                    SchoolId = Convert.ToInt32(reader["SchoolId"]),

                    ScBeginDate = Convert.ToDateTime(reader["ScBeginDate"]),
                    ScEndDate = Convert.ToDateTime(reader["SchEndDate"]),
                    ScPermission = Convert.ToInt32(reader["ScPermission"]),
                    DateNow = Convert.ToDateTime(reader["DateNow"])
                };

            }
            reader.Close();
            return teaModel;
        }

        /// <summary>
        /// 修改资源分配
        /// </summary>
        public int UpdateResourceAllocation(int TeacherIdSubtract,int TeacherIdAdd)
        {
            // Two statements run as one batch, moving one unit of ResourceAllocation from
            // TeacherIdSubtract to TeacherIdAdd. For example, counts 3 and 5 become 2 and 6. With
            // the same id for both, the row ends where it started.
            string sql = @"UPDATE TeacherInfo SET ResourceAllocation=ResourceAllocation-1 WHERE TeacherID=@TeacherIdSubtract;
                           UPDATE TeacherInfo SET ResourceAllocation=ResourceAllocation+1 WHERE TeacherID=@TeacherIdAdd   ";

            SqlParameter[] pra =
            {
                new SqlParameter("@TeacherIdSubtract",TeacherIdSubtract),
                new SqlParameter("@TeacherIdAdd",TeacherIdAdd)
            };
            // The returned int is whatever SQLHelper.Update gives for the whole two-statement
            // batch.
            return SQLHelper.Update(sql, pra);
        }

        /// <summary>
        /// 修改教师信息
        /// </summary>
        public int ModifyTeacherInfo(TeacherInfo model)
        {
            // Changes only the identity number, phone, address and the two bank card/name pairs.
            // Class, name, dates, job fields and password stay as stored, unlike in
            // UpdateTeacherInfoById.
            string sql = "update TeacherInfo set IDNumber=@IDNumber,Telephone=@Telephone,HomeAddress=@HomeAddress," +
                "BankCardNo=@BankCardNo,BankName=@BankName,BankCardNo2=@BankCardNo2,BankName2=@BankName2 where TeacherID=@TeacherID";
            SqlParameter[] pra =
            {
                        new SqlParameter("@IDNumber",model.IDNumber),
                        new SqlParameter("@Telephone",model.Telephone),
                        new SqlParameter("@HomeAddress",model.HomeAddress),
                        new SqlParameter("@BankCardNo",model.BankCardNo),
                        new SqlParameter("@BankName",model.BankName),
                        new SqlParameter("@BankCardNo2",model.BankCardNo2),
                        new SqlParameter("@BankName2",model.BankName2),
                        new SqlParameter("@TeacherID",model.TeacherID)
                    };
            return SQLHelper.Update(sql, pra);
        }

    }
    
}
