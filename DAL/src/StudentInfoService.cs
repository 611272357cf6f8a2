/*
 * Reads and writes student records in the StudentInfo table, plus a few joined lesson, timetable
 * and charging tables, by building SQL text with named parameters and passing it to SQLHelper.
 * Inserts, updates and deletes go through SQLHelper.Update and return its result. Duplicate checks
 * go through SQLHelper.GetSingleResult. Reads open a SqlDataReader through SQLHelper.GetReader and
 * copy each row into a new StudentInfo or StudentTimeTable. No state is kept between calls, so the
 * methods can be called in any order. The read methods turn database dates into culture-formatted
 * strings and the HistoryStudent flag into display text, so the models they return are shaped for
 * display, not for writing back.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// Every method builds its own command and reader through SQLHelper and caches nothing, so each
    /// call reads the current rows from the database.
    /// </summary>
    public class StudentInfoService
    {
        /// <summary>
        /// 插入
        /// </summary>
        public int InsertStudentInfo(StudentInfo model)
        {
            // Columns absent from this list, such as StudentId, BeginDate, HistoryStudent and
            // EndDate, are not written here and take whatever value the table itself supplies. The
            // column list, the values list on the next line and the parameter array must agree.
            // Adding a column means touching all three.
            string sql = "insert into StudentInfo(ClassId,StudentName,Birthday,Gender,StudentType,ParentName,Relationship,ParentIDNumber,PhoneNumber1,ParentName2,Relationship2,ParentIDNumber2,PhoneNumber2,StuAddress,StuPassWord,StuSource,introducer,StudentIDNumber,Nationality,DisabilityCertificatesType,DisabilityCertificatesNumber) values";
            sql += "(@ClassId,@StudentName,@Birthday,@Gender,@StudentType,@ParentName,@Relationship,@ParentIDNumber,@PhoneNumber1,@ParentName2,@Relationship2,@ParentIDNumber2,@PhoneNumber2,@StuAddress,@StuPassWord,@StuSource,@introducer,@StudentIDNumber,@Nationality,@DisabilityCertificatesType,@DisabilityCertificatesNumber)";
            // Every property is passed as it stands. SqlClient treats a parameter whose value is a
            // C# null as not supplied, not as SQL NULL, so each property used here must be
            // non-null or the command fails.
            SqlParameter[] pms = new SqlParameter[]{   new SqlParameter("@ClassId", model.ClassId),
                                                       new SqlParameter("@StudentName", model.StudentName),
                                                       new SqlParameter("@Birthday", model.Birthday),
                                                       new SqlParameter("@Gender", model.Gender),
                                                       new SqlParameter("@StudentType", model.StudentType),
                                                       new SqlParameter("@ParentName", model.ParentName),
                                                       new SqlParameter("@Relationship", model.Relationship),
                                                       new SqlParameter("@ParentIDNumber", model.ParentIDNumber),
                                                       new SqlParameter("@PhoneNumber1", model.PhoneNumber1),   
                                                       new SqlParameter("@ParentName2", model.ParentName2),
                                                       new SqlParameter("@Relationship2", model.Relationship2),
                                                       new SqlParameter("@ParentIDNumber2", model.ParentIDNumber2),
                                                       new SqlParameter("@PhoneNumber2", model.PhoneNumber2),
                                                       new SqlParameter("@StuAddress", model.StuAddress),
                                                       new SqlParameter("@StuPassWord", model.StuPassWord),
                                                       new SqlParameter("@StuSource", model.StuSource),
                                                       new SqlParameter("@introducer", model.introducer),
                                                       new SqlParameter("@StudentIDNumber", model.StudentIDNumber),
                                                       new SqlParameter("@Nationality", model.Nationality),
                                                       new SqlParameter("@DisabilityCertificatesType", model.DisabilityCertificatesType),
                                                       new SqlParameter("@DisabilityCertificatesNumber", model.DisabilityCertificatesNumber)};
            // The new StudentId is not read back. A caller that needs it has to query for the
            // student afterwards.
            return SQLHelper.Update(sql, pms);
        }

        /// <summary>
        /// 更新
        /// </summary>
        public int UpdateStudentInfoById(StudentInfo model)
        {
            // ClassId, BeginDate and StuPassWord are not in the SET list, so this update never
            // moves a student to another class or changes the password. ModifyPwd is the path that
            // writes the password.
            string sql = "update StudentInfo set StudentName=@StudentName,Birthday=@Birthday,Gender=@Gender,StudentType=@StudentType,";
            sql += "ParentName=@ParentName,Relationship=@Relationship,ParentIDNumber=@ParentIDNumber,PhoneNumber1=@PhoneNumber1,";
            sql += "ParentName2=@ParentName2,Relationship2=@Relationship2,ParentIDNumber2=@ParentIDNumber2,PhoneNumber2=@PhoneNumber2,";
            sql += "HistoryStudent=@HistoryStudent,StudentIDNumber=@StudentIDNumber,Nationality=@Nationality,";

            // EndDate is only written when the flag is the literal string "0". For any other value
            // the stored EndDate is left as it is. The read methods in this class set
            // HistoryStudent to 是 or 否, so a model handed back unchanged from them takes the
            // branch without EndDate.
            if (model.HistoryStudent == "0")
            {
                // The leading space and trailing comma keep this fragment valid between the
                // Nationality assignment before it and the StuAddress assignment appended next.
                sql += " EndDate=@EndDate,";
            }
            // The WHERE on StudentId limits the statement to the rows with that id. An id that
            // matches no row updates nothing.
            sql += " StuAddress=@StuAddress,StuSource=@StuSource,introducer=@introducer,DisabilityCertificatesType=@DisabilityCertificatesType,DisabilityCertificatesNumber=@DisabilityCertificatesNumber where StudentId=@StudentId";
            SqlParameter[] zms;
            // This second test repeats the condition above to pick the parameter array that
            // matches the SQL already built. The two tests must stay identical, because a @EndDate
            // placeholder without its parameter makes the command fail.
            if (model.HistoryStudent == "0")
            {
                zms = new SqlParameter[]{  new SqlParameter("@StudentName", model.StudentName),
                                             new SqlParameter("@Birthday", model.Birthday),
                                             new SqlParameter("@Gender", model.Gender),
                                             new SqlParameter("@StudentType", model.StudentType),
                                             new SqlParameter("@ParentName", model.ParentName),
                                             new SqlParameter("@Relationship", model.Relationship),
                                             new SqlParameter("@ParentIDNumber", model.ParentIDNumber),
                                             new SqlParameter("@PhoneNumber1", model.PhoneNumber1),
                                             new SqlParameter("@ParentName2", model.ParentName2),
                                             new SqlParameter("@Relationship2", model.Relationship2),
                                             new SqlParameter("@ParentIDNumber2", model.ParentIDNumber2),
                                             new SqlParameter("@PhoneNumber2", model.PhoneNumber2),
                                             new SqlParameter("@StuAddress", model.StuAddress),
                                             new SqlParameter("@HistoryStudent", model.HistoryStudent),
                                             new SqlParameter("@EndDate", model.EndDate),
                                             new SqlParameter("@StuSource", model.StuSource),
                                             new SqlParameter("@introducer", model.introducer),
                                             new SqlParameter("@StudentIDNumber", model.StudentIDNumber),
                                             new SqlParameter("@Nationality", model.Nationality),
                                             new SqlParameter("@DisabilityCertificatesType", model.DisabilityCertificatesType),
                                             new SqlParameter("@DisabilityCertificatesNumber", model.DisabilityCertificatesNumber),
                                             new SqlParameter("@StudentId", model.StudentId)};
            }
            else
            {
                // This is the same set as the branch above minus @EndDate, because the SQL built
                // for this case has no EndDate assignment.
                zms = new SqlParameter[]{  new SqlParameter("@StudentName", model.StudentName),
                                             new SqlParameter("@Birthday", model.Birthday),
                                             new SqlParameter("@Gender", model.Gender),
                                             new SqlParameter("@StudentType", model.StudentType),
                                             new SqlParameter("@ParentName", model.ParentName),
                                             new SqlParameter("@Relationship", model.Relationship),
                                             new SqlParameter("@ParentIDNumber", model.ParentIDNumber),
                                             new SqlParameter("@PhoneNumber1", model.PhoneNumber1),
                                             new SqlParameter("@ParentName2", model.ParentName2),
                                             new SqlParameter("@Relationship2", model.Relationship2),
                                             new SqlParameter("@ParentIDNumber2", model.ParentIDNumber2),
                                             new SqlParameter("@PhoneNumber2", model.PhoneNumber2),
                                             new SqlParameter("@StuAddress", model.StuAddress),
                                             new SqlParameter("@HistoryStudent", model.HistoryStudent),
                                             new SqlParameter("@StuSource", model.StuSource),
                                             new SqlParameter("@introducer", model.introducer),
                                             new SqlParameter("@StudentIDNumber", model.StudentIDNumber),
                                             new SqlParameter("@Nationality", model.Nationality),
                                             new SqlParameter("@DisabilityCertificatesType", model.DisabilityCertificatesType),
                                             new SqlParameter("@DisabilityCertificatesNumber", model.DisabilityCertificatesNumber),
                                             new SqlParameter("@StudentId", model.StudentId)};
            }
            // Both branches send their own full parameter set with the single SQL string built
            // above. @StudentId is last, but SqlClient matches parameters by name, so the order in
            // the array does not matter.
            return SQLHelper.Update(sql, zms);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteStudentInfo(string StuId)
        {
            // The id arrives as a string and SQL Server converts it when comparing it with
            // StudentId. A value that matches no row deletes nothing. The statement names only
            // StudentInfo.
            string sql = "delete from StudentInfo where StudentId=@StudentId";
            SqlParameter[] pms = new SqlParameter[]{ new SqlParameter("@StudentId", StuId)};
            return SQLHelper.Update(sql, pms);
        }

        /// <summary>
        /// 通过姓名查询
        /// </summary>
        public List<StudentInfo> GetStudentByName(string classId,string studentName)
        {
            // This is the full column list shared with the other detail queries. The mapping below
            // reads columns by name, so renaming a column means changing both the select list and
            // the reader key.
            string sql = "select StudentId,ClassId,StudentName,Birthday,Gender,StudentType,BeginDate,HistoryStudent,EndDate,LeaveBeginDate,LeaveEndDate,ParentName,Relationship,ParentIDNumber,PhoneNumber1,ParentName2,Relationship2,ParentIDNumber2,PhoneNumber2,StuAddress,StuPassWord,StuSource,introducer,StudentIDNumber,Nationality,DisabilityCertificatesType,DisabilityCertificatesNumber from StudentInfo";
            // The name is wrapped in % on both sides, so it matches anywhere in StudentName: "li"
            // matches every name containing li. An empty name becomes %% and returns every student
            // in the class whose name is not NULL. A % or _ typed into the search acts as a LIKE
            // wildcard. The newest StudentId comes first.
            sql += " where ClassId=@ClassId and StudentName like @StudentName order by StudentId desc";
            SqlParameter[] pms = new SqlParameter[]{ new SqlParameter("ClassId", classId),
                                                   
                                                     new SqlParameter("@StudentName","%"+studentName+"%")};
            // This method owns the reader. The using below disposes it when the loop ends or when
            // a mapping step throws.
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            List<StudentInfo> modelList = new List<StudentInfo>();
            // The using covers only the while statement that follows, so the reader is already
            // disposed when Close runs below. Close on a closed reader has no further effect.
            using (reader)
            while (reader.Read())
            {
                // ClassId is cast straight to int?, and Birthday and BeginDate go through
                // Convert.ToDateTime, so a NULL in any of those columns throws instead of giving
                // null. ToShortDateString uses the current culture. HistoryStudent becomes 是 when
                // the column reads "1" and 否 for anything else, including NULL. Here the leave
                // dates keep the column value's own ToString form.
                modelList.Add(new StudentInfo()
                {
                    StudentId = (int)reader["StudentId"],
                    ClassId = (int?)reader["ClassId"],
                    StudentName = reader["StudentName"].ToString(),
                    Birthday = Convert.ToDateTime(reader["Birthday"]).ToShortDateString(),
                    Gender = reader["Gender"].ToString(),
                    StudentType = reader["StudentType"].ToString(),
                    BeginDate = Convert.ToDateTime(reader["BeginDate"]).ToShortDateString(),
                    HistoryStudent = reader["HistoryStudent"].ToString() == "1" ? "是" : "否",
                    LeaveBeginDate = Convert.IsDBNull(reader["LeaveBeginDate"]) ? null : reader["LeaveBeginDate"].ToString(),
                    LeaveEndDate = Convert.IsDBNull(reader["LeaveEndDate"]) ? null : reader["LeaveEndDate"].ToString(),
                    ParentName = reader["ParentName"].ToString(),
                    Relationship = reader["Relationship"].ToString(),
                    ParentIDNumber = reader["ParentIDNumber"].ToString(),
                    PhoneNumber1 = reader["PhoneNumber1"].ToString(),
                    ParentName2 = reader["ParentName2"].ToString(),
                    Relationship2 = reader["Relationship2"].ToString(),
                    ParentIDNumber2 = reader["ParentIDNumber2"].ToString(),
                    PhoneNumber2 = reader["PhoneNumber2"].ToString(),
                    StuAddress = reader["StuAddress"].ToString(),
                    StuPassWord = reader["StuPassWord"].ToString(),
                    StuSource = reader["StuSource"].ToString(),
                    introducer = reader["introducer"].ToString(),
                    StudentIDNumber = reader["StudentIDNumber"].ToString(),
                    Nationality = reader["Nationality"].ToString(),
                    DisabilityCertificatesType = reader["DisabilityCertificatesType"].ToString(),
                    DisabilityCertificatesNumber = reader["DisabilityCertificatesNumber"].ToString(),

                });
            }
            reader.Close();
            // When no row matches, the list is empty, not null.
            return modelList;
        }
        /// <summary>
        /// 获取班级下的学生信息
        /// </summary>
        public List<StudentInfo> GetAllStudentInfo(string classId,int historyStudent)
        {
            string sql = "select StudentId,ClassId,StudentName,Birthday,Gender,StudentType,BeginDate,HistoryStudent,EndDate,LeaveBeginDate,LeaveEndDate,ParentName,Relationship,ParentIDNumber,PhoneNumber1,ParentName2,Relationship2,ParentIDNumber2,PhoneNumber2,StuAddress,StuPassWord,StuSource,introducer,StudentIDNumber,Nationality,DisabilityCertificatesType,DisabilityCertificatesNumber from StudentInfo";
            sql += " where ClassId=@ClassId";
            // A historyStudent below 2 selects one exact flag value, so 0 or 1 returns only rows
            // holding that value. A value of 2 or more switches to a less-than test: with 2, rows
            // flagged 0 and 1 are both returned. Rows whose flag is NULL fail both comparisons and
            // never appear.
            if (historyStudent<2)
                sql += " and HistoryStudent=@HistoryStudent order by StudentId desc";
            else
                sql += " and HistoryStudent<@HistoryStudent order by StudentId desc";
            // One @HistoryStudent parameter serves both forms of the filter, so the array needs no
            // branching.
            SqlParameter[] pms = new SqlParameter[]{ new SqlParameter("ClassId", classId),
                                                     new SqlParameter("@HistoryStudent", historyStudent)};
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            List<StudentInfo> modelList = new List<StudentInfo>();
            using (reader)
            while (reader.Read())
            {
                // Unlike the name search, this mapping fills EndDate, as a short date or as null
                // when the column is NULL. It does not set the leave dates.
                modelList.Add(new StudentInfo()
                {
                    StudentId = (int)reader["StudentId"],
                    ClassId = (int?)reader["ClassId"],
                    StudentName = reader["StudentName"].ToString(),
                    Birthday = Convert.ToDateTime(reader["Birthday"]).ToShortDateString(),
                    Gender = reader["Gender"].ToString(),
                    StudentType = reader["StudentType"].ToString(),
                    BeginDate = Convert.ToDateTime(reader["BeginDate"]).ToShortDateString(),
                    HistoryStudent = reader["HistoryStudent"].ToString() == "1" ? "是" : "否",
                    EndDate= Convert.IsDBNull(reader["EndDate"]) ? null : Convert.ToDateTime(reader["EndDate"]).ToShortDateString(),
                    ParentName = reader["ParentName"].ToString(),
                    Relationship = reader["Relationship"].ToString(),
                    ParentIDNumber = reader["ParentIDNumber"].ToString(),
                    PhoneNumber1 = reader["PhoneNumber1"].ToString(),
                    ParentName2 = reader["ParentName2"].ToString(),
                    Relationship2 = reader["Relationship2"].ToString(),
                    ParentIDNumber2 = reader["ParentIDNumber2"].ToString(),
                    PhoneNumber2 = reader["PhoneNumber2"].ToString(),
                    StuAddress = reader["StuAddress"].ToString(),
                    StuPassWord = reader["StuPassWord"].ToString(),
                    StuSource = reader["StuSource"].ToString(),
                    introducer = reader["introducer"].ToString(),
                    StudentIDNumber = reader["StudentIDNumber"].ToString(),
                    Nationality = reader["Nationality"].ToString(),
                    DisabilityCertificatesType = reader["DisabilityCertificatesType"].ToString(),
                    DisabilityCertificatesNumber = reader["DisabilityCertificatesNumber"].ToString(),

                });
            }
            reader.Close();
            // When the class has no matching students, the list is empty.
            return modelList;
        }
        /// <summary>
        /// 通过学生ID查找信息
        /// </summary>
        public StudentInfo GetStudentInfoById(int StudentId)
        {
            string sql = "select StudentId,ClassId,StudentName,Birthday,Gender,StudentType,BeginDate,HistoryStudent,EndDate,LeaveBeginDate,LeaveEndDate,ParentName,Relationship,ParentIDNumber,PhoneNumber1,ParentName2,Relationship2,ParentIDNumber2,PhoneNumber2,StuAddress,StuPassWord,StuSource,introducer,StudentIDNumber,Nationality,DisabilityCertificatesType,DisabilityCertificatesNumber from StudentInfo";
            sql += " where StudentId=@StudentId";
            // StudentId is the only filter. If more than one row matched, only the first one read
            // would be mapped.
            SqlParameter[] pms = new SqlParameter[]{ new SqlParameter("StudentId", StudentId)};
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            // The model stays null when no row has this id, so callers must check for null before
            // using the result.
            StudentInfo model = null;
            using (reader)
            if (reader.Read())
            {
                // The mapping matches the class-based queries, with the same NULL rules for
                // ClassId, Birthday and BeginDate. EndDate is filled, and the leave dates are left
                // unset.
                model = new StudentInfo()
                {
                    StudentId = (int)reader["StudentId"],
                    ClassId = (int?)reader["ClassId"],
                    StudentName = reader["StudentName"].ToString(),
                    Birthday = Convert.ToDateTime(reader["Birthday"]).ToShortDateString(),
                    Gender = reader["Gender"].ToString(),
                    StudentType = reader["StudentType"].ToString(),
                    BeginDate = Convert.ToDateTime(reader["BeginDate"]).ToShortDateString(),
                    HistoryStudent = reader["HistoryStudent"].ToString() == "1" ? "是" : "否",
                    EndDate = Convert.IsDBNull(reader["EndDate"]) ? null : Convert.ToDateTime(reader["EndDate"]).ToShortDateString(),
                    ParentName = reader["ParentName"].ToString(),
                    Relationship = reader["Relationship"].ToString(),
                    ParentIDNumber = reader["ParentIDNumber"].ToString(),
                    PhoneNumber1 = reader["PhoneNumber1"].ToString(),
                    ParentName2 = reader["ParentName2"].ToString(),
                    Relationship2 = reader["Relationship2"].ToString(),
                    ParentIDNumber2 = reader["ParentIDNumber2"].ToString(),
                    PhoneNumber2 = reader["PhoneNumber2"].ToString(),
                    StuAddress = reader["StuAddress"].ToString(),
                    StuPassWord = reader["StuPassWord"].ToString(),
                    StuSource = reader["StuSource"].ToString(),
                    introducer = reader["introducer"].ToString(),
                    StudentIDNumber = reader["StudentIDNumber"].ToString(),
                    Nationality = reader["Nationality"].ToString(),
                    DisabilityCertificatesType = reader["DisabilityCertificatesType"].ToString(),
                    DisabilityCertificatesNumber = reader["DisabilityCertificatesNumber"].ToString(),

                };
            }
            reader.Close();
            return model;
        }


        /// <summary>
        /// Looks up a student whose id and stored password both equal the values on the given
        /// model, using SQL string comparison under the column's collation. Only StudentId and
        /// StuPassWord of the argument are read. It returns the full record on a match and null
        /// otherwise, so a caller cannot tell a wrong id from a wrong password. Here the leave
        /// dates are converted to DateTime and then formatted with full date and time.
        /// </summary>
        public StudentInfo StudentLogin(StudentInfo studentInfo)
        {
            string sql = "select StudentId,ClassId,StudentName,Birthday,Gender,StudentType,BeginDate,HistoryStudent,EndDate,LeaveBeginDate,LeaveEndDate,ParentName,Relationship,ParentIDNumber,PhoneNumber1,ParentName2,Relationship2,ParentIDNumber2,PhoneNumber2,StuAddress,StuPassWord,StuSource,introducer,StudentIDNumber,Nationality,DisabilityCertificatesType,DisabilityCertificatesNumber from StudentInfo";
            sql += " where StudentId=@StudentId And StuPassWord=@StuPassWord";
            SqlParameter[] pms = new SqlParameter[]{ new SqlParameter("StudentId", studentInfo.StudentId),
                                                     new SqlParameter("StuPassWord", studentInfo.StuPassWord) };
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            StudentInfo model = null;
            using (reader)
            if (reader.Read())
            {
                // The returned model carries the stored StuPassWord along with the other columns,
                // mapped the same way as in GetStudentInfoById plus the two leave dates.
                model = new StudentInfo()
                {
                    StudentId = (int)reader["StudentId"],
                    ClassId = (int?)reader["ClassId"],
                    StudentName = reader["StudentName"].ToString(),
                    Birthday = Convert.ToDateTime(reader["Birthday"]).ToShortDateString(),
                    Gender = reader["Gender"].ToString(),
                    StudentType = reader["StudentType"].ToString(),
                    BeginDate = Convert.ToDateTime(reader["BeginDate"]).ToShortDateString(),
                    HistoryStudent = reader["HistoryStudent"].ToString() == "1" ? "是" : "否",
                    EndDate = Convert.IsDBNull(reader["EndDate"]) ? null : Convert.ToDateTime(reader["EndDate"]).ToShortDateString(),
                    LeaveBeginDate = Convert.IsDBNull(reader["LeaveBeginDate"]) ? null : Convert.ToDateTime(reader["LeaveBeginDate"]).ToString(),
                    LeaveEndDate = Convert.IsDBNull(reader["LeaveEndDate"]) ? null : Convert.ToDateTime(reader["LeaveEndDate"]).ToString(),
                    ParentName = reader["ParentName"].ToString(),
                    Relationship = reader["Relationship"].ToString(),
                    ParentIDNumber = reader["ParentIDNumber"].ToString(),
                    PhoneNumber1 = reader["PhoneNumber1"].ToString(),
                    ParentName2 = reader["ParentName2"].ToString(),
                    Relationship2 = reader["Relationship2"].ToString(),
                    ParentIDNumber2 = reader["ParentIDNumber2"].ToString(),
                    PhoneNumber2 = reader["PhoneNumber2"].ToString(),
                    StuAddress = reader["StuAddress"].ToString(),
                    StuPassWord = reader["StuPassWord"].ToString(),
                    StuSource = reader["StuSource"].ToString(),
                    introducer = reader["introducer"].ToString(),
                    StudentIDNumber = reader["StudentIDNumber"].ToString(),
                    Nationality = reader["Nationality"].ToString(),
                    DisabilityCertificatesType = reader["DisabilityCertificatesType"].ToString(),
                    DisabilityCertificatesNumber = reader["DisabilityCertificatesNumber"].ToString(),

                };
            }
            reader.Close();
            return model;
        }


        /// <summary>
        /// Lists the distinct students of a class who have a DateChargingList row for the lesson
        /// whose EditEndDate is still after the database server's current time from getdate().
        /// DISTINCT collapses several such rows for one student into one entry. Only StudentId,
        /// StudentName and BeginDate are filled on each model, and the other properties keep their
        /// defaults.
        /// </summary>
        public List<StudentInfo> GetStudentByMounth(string classId, int LessonId, string StudentName)
        {
            string sql = "select distinct DateChargingList.StudentId,StudentInfo.StudentName, StudentInfo.BeginDate from DateChargingList inner join StudentInfo on DateChargingList.StudentId=StudentInfo.StudentId";
            sql += " where StudentInfo.ClassId=@ClassId and DateChargingList.LessonId=@LessonId and EditEndDate>getdate()";
            // The name filter is appended only when a name is given. A null or empty name lists
            // every student who qualifies on class, lesson and date.
            if (!string.IsNullOrEmpty(StudentName))
            {
                sql += " and StudentInfo.StudentName like @StudentName";
            }
            // @StudentName is always supplied, even when the SQL has no placeholder for it, and
            // SQL Server accepts the extra parameter. A null name concatenates to %%.
            SqlParameter[] pms = new SqlParameter[]{ new SqlParameter("ClassId", classId), new SqlParameter("@LessonId", LessonId), new SqlParameter("@StudentName", "%" + StudentName + "%") };
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            List<StudentInfo> modelList = new List<StudentInfo>();
            using (reader)
            while (reader.Read())
            {
                modelList.Add(new StudentInfo()
                {
                    StudentId = (int)reader["StudentId"],
                    StudentName = reader["StudentName"].ToString(),
                    BeginDate = Convert.ToDateTime(reader["BeginDate"]).ToShortDateString()
                });
            }
            // The order of rows is not specified, because the query has no ORDER BY.
            reader.Close();
            return modelList;
        }
        /// <summary>
        /// Has the same shape as GetStudentByMounth but is driven by NumChargingAccounts. A student
        /// qualifies when an account row for the lesson has BalanceExpenses above zero, so an
        /// account at exactly zero is excluded. Only StudentId, StudentName and BeginDate are
        /// filled.
        /// </summary>
        public List<StudentInfo> GetStudentByNum(string classId, int LessonId, string StudentName)
        {
            string sql = "select distinct NumChargingAccounts.StudentId,StudentInfo.StudentName ,StudentInfo.BeginDate from NumChargingAccounts inner join StudentInfo on NumChargingAccounts.StudentId=StudentInfo.StudentId";
            sql += " where StudentInfo.ClassId=@ClassId and NumChargingAccounts.LessonId=@LessonId and NumChargingAccounts.BalanceExpenses>0";
            if (!string.IsNullOrEmpty(StudentName))
            {
                sql += " and StudentInfo.StudentName like @StudentName";
            }
            // As in GetStudentByMounth, the name parameter is always sent, and a null or empty
            // name leaves the filter out of the SQL.
            SqlParameter[] pms = new SqlParameter[]{ new SqlParameter("ClassId", classId), new SqlParameter("@LessonId", LessonId), new SqlParameter("@StudentName", "%" + StudentName + "%") };
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            List<StudentInfo> modelList = new List<StudentInfo>();
            using (reader)
            while (reader.Read())
            {
                modelList.Add(new StudentInfo()
                {
                    StudentId = (int)reader["StudentId"],
                    StudentName = reader["StudentName"].ToString(),
                    BeginDate = Convert.ToDateTime(reader["BeginDate"]).ToShortDateString()
                });
            }
            reader.Close();
            return modelList;
        }

        /// <summary>
        /// 判断是否有重复的学生姓名
        /// </summary>
        public bool IsStuName(string classId, string StudentId, string studentName)
        {
            // Counts the other students in the same class with exactly this name, leaving out the
            // row whose id is StudentId, so saving an existing student does not match its own
            // name. Passing an id that matches no row checks the whole class, as needed when
            // adding a student. The comparison follows the column's collation, not C# string
            // equality.
            string sql = "select count(*) from StudentInfo where ClassId=@ClassId and StudentId<>@StudentId and StudentName=@studentName ";
            SqlParameter[] pms = new SqlParameter[] {  new SqlParameter("@ClassId", classId),
                                                       new SqlParameter("@StudentId", StudentId),
                                                       new SqlParameter("@studentName", studentName)
                                                     };
            // Returns true as soon as the count is one or more.
            return Convert.ToInt32(SQLHelper.GetSingleResult(sql, pms)) > 0;
        }
        /// <summary>
        /// 判断是否有重复的孩子手机号码
        /// </summary>
        public bool IsPhoneNumber(string classId, string StudentId, string PhoneNumber)
        {
            // Only PhoneNumber1 is compared, so the same number stored in another student's
            // PhoneNumber2 does not count. The match is exact, so a difference in formatting, such
            // as a space, makes two numbers count as different. The own-row exclusion works as in
            // IsStuName.
            string sql = "select count(*) from StudentInfo where ClassId=@ClassId and StudentId<>@StudentId and PhoneNumber1=@PhoneNumber1";
            SqlParameter[] pms = new SqlParameter[]{  new SqlParameter("@ClassId", classId),
                                                       new SqlParameter("@StudentId", StudentId),
                                                       new SqlParameter("@PhoneNumber1", PhoneNumber) };
            if (Convert.ToInt32(SQLHelper.GetSingleResult(sql, pms)) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 修改学生首次密码
        /// </summary>
        public int ModifyPwd(string StudentId,string passWord)
        {
            // Writes the given text into StuPassWord exactly as received. An id that matches no
            // row changes nothing.
            string sql = "update StudentInfo set StuPassWord=@StuPassWord where StudentId=@StudentId";
            SqlParameter[] pms = new SqlParameter[]{ new SqlParameter("@StuPassWord", passWord),
                                                     new SqlParameter("@StudentId", StudentId)};
            return SQLHelper.Update(sql, pms);
        }


        /// <summary>
        /// Returns the students in any lesson table whose LessonTableTeacher row names this teacher
        /// in TeacherId1. Because of the IN subquery, a student in several of that teacher's lesson
        /// tables appears once. The select list is shorter than in the class-based queries:
        /// relationship, ID number, nationality and certificate columns are not read, so those
        /// properties keep their defaults.
        /// </summary>
        public List<StudentInfo> GetAllStudentInfo(int TeacherId)
        {
            string sql = "select StudentId,ClassId,StudentName,Birthday,Gender,StudentType,BeginDate,HistoryStudent,EndDate,LeaveBeginDate,LeaveEndDate,ParentName,PhoneNumber1,PhoneNumber2,StuAddress,StuPassWord,StuSource,introducer from StudentInfo";
            sql += " where StudentId in ";
            sql += "(select StuId from LessonTableStudent inner join LessonTableTeacher on LessonTableStudent.LessonTableId=LessonTableTeacher.LessonTableId";
            sql += " where LessonTableTeacher.TeacherId1=@TeacherId)";
            SqlParameter[] pms = new SqlParameter[]{ new SqlParameter("@TeacherId", TeacherId)};
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            List<StudentInfo> modelList = new List<StudentInfo>();
            using (reader)
            while (reader.Read())
            {
                // isleave stays empty unless both leave dates are present and the application's
                // local time lies strictly between them. For example, leave that started yesterday
                // and ends tomorrow gives [假], while leave that ended a second ago gives empty
                // text. DateTime.Now is the application machine's clock, not the database
                // server's.
                string isleave = "";
                if(!Convert.IsDBNull(reader["LeaveBeginDate"]) && !Convert.IsDBNull(reader["LeaveEndDate"]))
                {
                    if(Convert.ToDateTime(reader["LeaveBeginDate"])<DateTime.Now&& Convert.ToDateTime(reader["LeaveEndDate"]) > DateTime.Now)
                    {
                        isleave = "[假]";
                    }
                }
                // The leave dates are formatted with full date and time through DateTime.ToString.
                // IsLeave carries the marker computed above, so callers can show it next to the
                // name.
                modelList.Add(new StudentInfo()
                {
                    StudentId = (int)reader["StudentId"],
                    ClassId = (int?)reader["ClassId"],
                    StudentName = reader["StudentName"].ToString(),
                    Birthday = Convert.ToDateTime(reader["Birthday"]).ToShortDateString(),
                    Gender = reader["Gender"].ToString(),
                    StudentType = reader["StudentType"].ToString(),
                    BeginDate = Convert.ToDateTime(reader["BeginDate"]).ToShortDateString(),
                    HistoryStudent = reader["HistoryStudent"].ToString() == "1" ? "是" : "否",
                    EndDate = Convert.IsDBNull(reader["EndDate"]) ? null : Convert.ToDateTime(reader["EndDate"]).ToShortDateString(),
                    ParentName = reader["ParentName"].ToString(),
                    PhoneNumber1 = reader["PhoneNumber1"].ToString(),
                    PhoneNumber2 = reader["PhoneNumber2"].ToString(),
                    StuAddress = reader["StuAddress"].ToString(),
                    StuPassWord = reader["StuPassWord"].ToString(),
                    StuSource = reader["StuSource"].ToString(),
                    introducer = reader["introducer"].ToString(),
                    LeaveBeginDate = Convert.IsDBNull(reader["LeaveBeginDate"]) ? null : Convert.ToDateTime(reader["LeaveBeginDate"]).ToString(),
                    LeaveEndDate = Convert.IsDBNull(reader["LeaveEndDate"]) ? null : Convert.ToDateTime(reader["LeaveEndDate"]).ToString(),
                    IsLeave= isleave

                });
            }
            reader.Close();
            return modelList;
        }
        /// <summary>
        /// Gives the same result shape and leave marker as GetAllStudentInfo(int). The name test
        /// runs inside the subquery against LessonTableStudent.StuName, not
        /// StudentInfo.StudentName, so a student is found by the name stored on the lesson-table
        /// row. The overload taking a class id searches StudentInfo by class instead.
        /// </summary>
        public List<StudentInfo> GetStudentByName(int TeacherId, string studentName)
        {
            string sql = "select StudentId,ClassId,StudentName,Birthday,Gender,StudentType,BeginDate,HistoryStudent,EndDate,LeaveBeginDate,LeaveEndDate,ParentName,PhoneNumber1,PhoneNumber2,StuAddress,StuPassWord,StuSource,introducer from StudentInfo";
            sql += " where StudentId in ";
            sql += "(select StuId from LessonTableStudent inner join LessonTableTeacher on LessonTableStudent.LessonTableId=LessonTableTeacher.LessonTableId";
            sql += " where LessonTableTeacher.TeacherId1=@TeacherId and StuName like @StuName)";
            // The name is wrapped in % for a contains match. An empty or null name becomes %% and
            // matches every lesson-table row of the teacher whose StuName is not NULL.
            SqlParameter[] pms = new SqlParameter[]{ new SqlParameter("@TeacherId", TeacherId), new SqlParameter("@StuName", "%" + studentName + "%") };
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            List<StudentInfo> modelList = new List<StudentInfo>();
            using (reader)
            while (reader.Read())
            {
                // This is the same leave test as in GetAllStudentInfo(int): both dates present and
                // now strictly inside them.
                string isleave = "";
                if (!Convert.IsDBNull(reader["LeaveBeginDate"]) && !Convert.IsDBNull(reader["LeaveEndDate"]))
                {
                    if (Convert.ToDateTime(reader["LeaveBeginDate"]) < DateTime.Now && Convert.ToDateTime(reader["LeaveEndDate"]) > DateTime.Now)
                    {
                        isleave = "[假]";
                    }
                }
                modelList.Add(new StudentInfo()
                {
                    StudentId = (int)reader["StudentId"],
                    ClassId = (int?)reader["ClassId"],
                    StudentName = reader["StudentName"].ToString(),
                    Birthday = Convert.ToDateTime(reader["Birthday"]).ToShortDateString(),
                    Gender = reader["Gender"].ToString(),
                    StudentType = reader["StudentType"].ToString(),
                    BeginDate = Convert.ToDateTime(reader["BeginDate"]).ToShortDateString(),
                    HistoryStudent = reader["HistoryStudent"].ToString() == "1" ? "是" : "否",
                    EndDate = Convert.IsDBNull(reader["EndDate"]) ? null : Convert.ToDateTime(reader["EndDate"]).ToShortDateString(),
                    ParentName = reader["ParentName"].ToString(),
                    PhoneNumber1 = reader["PhoneNumber1"].ToString(),
                    PhoneNumber2 = reader["PhoneNumber2"].ToString(),
                    StuAddress = reader["StuAddress"].ToString(),
                    StuPassWord = reader["StuPassWord"].ToString(),
                    StuSource = reader["StuSource"].ToString(),
                    introducer = reader["introducer"].ToString(),
                    LeaveBeginDate = Convert.IsDBNull(reader["LeaveBeginDate"]) ? null : Convert.ToDateTime(reader["LeaveBeginDate"]).ToString(),
                    LeaveEndDate = Convert.IsDBNull(reader["LeaveEndDate"]) ? null : Convert.ToDateTime(reader["LeaveEndDate"]).ToString(),
                    IsLeave = isleave

                });
            }
            reader.Close();
            return modelList;
        }


        /// <summary>
        /// Produces one row per student name across all lesson tables of the class. Each row holds
        /// the earliest BeginDate and the latest EndDate among the linked TimeTable rows, and the
        /// minutes between them. Grouping is by LessonTableStudent.StuName, so two students with
        /// the same name are merged into one row.
        /// </summary>
        public List<StudentTimeTable> GetStudentTime(int ClassId)
        {
            // DATEDIFF counts the minute boundaries crossed from the earliest start to the latest
            // end: 08:30 to 11:15 gives 165. Because the span runs from the first start to the
            // last end, gaps between lessons count toward it.
            string sql = @"SELECT 
                    lts.StuName,
                    MIN(tt.BeginDate) AS MinBeginDate,
                    MAX(tt.EndDate) AS MaxEndDate,
                    DATEDIFF(MINUTE, MIN(tt.BeginDate), MAX(tt.EndDate)) AS TimeDifferenceMinutes
                FROM 
                    LessonTableStudent lts
                INNER JOIN 
                    LessonTableTeacher ltt ON lts.LessonTableId = ltt.LessonTableId
                INNER JOIN 
                    TimeTable tt ON ltt.TimeTableID = tt.TimeTableID
                WHERE 
                    ltt.ClassId = @ClassId
                GROUP BY 
                    lts.StuName;";
            SqlParameter[] pms = new SqlParameter[] { new SqlParameter("@ClassId", ClassId) };
            List<StudentTimeTable> modelList = new List<StudentTimeTable>();
            // Unlike the other reads, the reader is declared in the using itself, so it is
            // disposed at the end of the block without a separate Close.
            using (SqlDataReader reader = SQLHelper.GetReader(sql, pms))
            {
                while (reader.Read())
                {
                    // GetTimeSpan needs BeginDate and EndDate to be SQL time columns, which
                    // SqlClient returns as TimeSpan. The DBNull checks turn missing values into
                    // null instead of throwing.
                    modelList.Add(new StudentTimeTable
                    {
                        StudentName = reader["StuName"].ToString(),
                        BeginDate = reader["MinBeginDate"] != DBNull.Value ? (TimeSpan?)reader.GetTimeSpan(reader.GetOrdinal("MinBeginDate")) : null,
                        EndDate=
                        reader["MaxEndDate"] != DBNull.Value ? (TimeSpan?)reader.GetTimeSpan(reader.GetOrdinal("MaxEndDate")) : null,
                        TimeDifferenceMinutes = reader["TimeDifferenceMinutes"] != DBNull.Value ? (int?)Convert.ToInt32(reader["TimeDifferenceMinutes"]) : null
                    });
                }
            }
            // When the class has no linked timetable rows, the list is empty.
            return modelList;
        }

    }
}
