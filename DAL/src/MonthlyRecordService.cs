/*
 * Reads and writes students' monthly records and the month targets attached to them, through
 * SQLHelper with parameterized SQL Server batches. The insert and the target-replacing update
 * build their SQL text at run time, adding one VALUES tuple per target. Each tuple is paired with
 * a numbered @TargetEncoding parameter, so the text and the parameter list must be built from the
 * same loop index. Reads join StudentInfo and TeacherInfo to fill in names, and map each row to
 * Models.MonthlyRecord, turning DBNull into empty strings or a null check date. The class holds no
 * state, so calls can come in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// Has no fields; each method builds its own command text and parameter set and passes both to
    /// SQLHelper.
    /// </summary>
    public class MonthlyRecordService
    {
        /// <summary>
        /// Inserts one record and all its targets in a single batch, so the new identity can be
        /// used for the target rows without a second round trip. The return value is whatever
        /// SQLHelper.Update gives back for that batch; a duplicate does not raise an error and only
        /// produces the ELSE branch's SELECT -1.
        /// </summary>
        public int InsertMonthlyRecord(Models.MonthlyRecord model)
        {
            // The duplicate check looks only at StudentId and MonthlyRecordDate, so a second
            // record for the same student and date is refused even if its class or teacher
            // differs. SCOPE_IDENTITY is read right after the insert and kept in @MonthlyRecordId
            // so that the target rows below point at the row just created.
            string cmdText = @"
        IF NOT EXISTS (SELECT 1 FROM MonthlyRecord WHERE StudentId = @StudentId AND MonthlyRecordDate = @MonthlyRecordDate) 
        BEGIN
            INSERT INTO MonthlyRecord (ClassId, TeacherId, StudentId, MonthlyRecordType, MonthlyRecordDate, MonthlyGoal, MonthlyPlan, MonthlySummary, OneWeekRecord, TwoWeekRecord, ThreeWeekRecord, FourWeekRecord, OneFamilyGuidance, TwoFamilyGuidance) 
            VALUES (@ClassId, @TeacherId, @StudentId, @MonthlyRecordType, @MonthlyRecordDate, @MonthlyGoal, @MonthlyPlan, @MonthlySummary, @OneWeekRecord, @TwoWeekRecord, @ThreeWeekRecord, @FourWeekRecord, @OneFamilyGuidance, @TwoFamilyGuidance);

            DECLARE @MonthlyRecordId INT;
            SET @MonthlyRecordId = SCOPE_IDENTITY();
";
            // The INSERT header is added only when there are targets, because a bare VALUES with
            // no tuples would make the whole batch fail to parse. model.Targets must not be null,
            // since Count is read on it here.
            if (model.Targets.Count > 0)
            {
                cmdText += @"
            INSERT INTO MonthTarget (MonthlyRecordId, TargetEncoding) 
            VALUES ";
            }
            // Builds one tuple per target. For example, 3 targets give "(@MonthlyRecordId,
            // @TargetEncoding0),(@MonthlyRecordId, @TargetEncoding1),(@MonthlyRecordId,
            // @TargetEncoding2);".
            for (int i = 0; i < model.Targets.Count; i++)
            {
                cmdText = cmdText + "(@MonthlyRecordId, @TargetEncoding" + i + ")";
                // Every tuple except the last is followed by a comma, and the last one ends the
                // statement with a semicolon.
                if (i < model.Targets.Count - 1)
                {
                    cmdText += ",";
                }
                else
                {
                    cmdText += ";";
                }
            }

            // Closes the BEGIN block opened by IF NOT EXISTS, so the record insert, the identity
            // capture and the target insert all run only when no duplicate exists.
            cmdText += @"
        END
        ELSE
        SELECT -1;";

            // The names here must match the placeholders in cmdText exactly. @MonthlyRecordId is
            // deliberately absent because it is a variable declared inside the batch, not a
            // parameter.
            var param = new List<System.Data.SqlClient.SqlParameter>
        {
        new System.Data.SqlClient.SqlParameter("@ClassId",model.ClassId) ,
        new System.Data.SqlClient.SqlParameter("@TeacherId",model.TeacherId) ,
        new System.Data.SqlClient.SqlParameter("@StudentId",model.StudentId) ,
        new System.Data.SqlClient.SqlParameter("@MonthlyRecordType",model.MonthlyRecordType) ,
        new System.Data.SqlClient.SqlParameter("@MonthlyRecordDate",model.MonthlyRecordDate) ,
        new System.Data.SqlClient.SqlParameter("@MonthlyGoal",model.MonthlyGoal) ,
        new System.Data.SqlClient.SqlParameter("@MonthlyPlan",model.MonthlyPlan) ,
        new System.Data.SqlClient.SqlParameter("@MonthlySummary",model.MonthlySummary) ,
        new System.Data.SqlClient.SqlParameter("@OneWeekRecord",model.OneWeekRecord),
        new System.Data.SqlClient.SqlParameter("@TwoWeekRecord",model.TwoWeekRecord),
        new System.Data.SqlClient.SqlParameter("@ThreeWeekRecord",model.ThreeWeekRecord),
        new System.Data.SqlClient.SqlParameter("@FourWeekRecord",model.FourWeekRecord),
        new System.Data.SqlClient.SqlParameter("@OneFamilyGuidance",model.OneFamilyGuidance),
        new System.Data.SqlClient.SqlParameter("@TwoFamilyGuidance",model.TwoFamilyGuidance),
        };

            // Uses the same index i as the text loop above, so @TargetEncodingN here names the
            // same target as tuple N in the SQL. Changing either loop alone would leave a
            // placeholder without a value.
            for (int i = 0; i < model.Targets.Count; i++)
            {
                param.Add(new System.Data.SqlClient.SqlParameter("@TargetEncoding" + i, model.Targets[i].TargetEncoding));
            }


            // ToArray turns the list into the array that SQLHelper.Update takes.
            return SQLHelper.Update(cmdText, param.ToArray());
        }

        /// <summary>
        /// ID修改
        /// </summary>
        public int UpdateMonthlyRecordById(Models.MonthlyRecord model)
        {
            // Changes only the goal, plan, summary, weekly and family-guidance text. Class,
            // teacher, student, type, date and the review fields stay as they are, and the targets
            // are not touched.
            string cmdText = "UPDATE MonthlyRecord SET MonthlyGoal=@MonthlyGoal,MonthlyPlan=@MonthlyPlan,MonthlySummary=@MonthlySummary,OneWeekRecord=@OneWeekRecord,TwoWeekRecord=@TwoWeekRecord,ThreeWeekRecord=@ThreeWeekRecord,FourWeekRecord=@FourWeekRecord,OneFamilyGuidance=@OneFamilyGuidance,TwoFamilyGuidance=@TwoFamilyGuidance  WHERE MonthlyRecordId=@MonthlyRecordId";
            var param = new[] {
         new System.Data.SqlClient.SqlParameter("@MonthlyGoal",model.MonthlyGoal),
new System.Data.SqlClient.SqlParameter("@MonthlyPlan",model.MonthlyPlan),
new System.Data.SqlClient.SqlParameter("@MonthlySummary",model.MonthlySummary),
new System.Data.SqlClient.SqlParameter("@OneWeekRecord",model.OneWeekRecord),
new System.Data.SqlClient.SqlParameter("@TwoWeekRecord",model.TwoWeekRecord),
new System.Data.SqlClient.SqlParameter("@ThreeWeekRecord",model.ThreeWeekRecord),
new System.Data.SqlClient.SqlParameter("@FourWeekRecord",model.FourWeekRecord),
new System.Data.SqlClient.SqlParameter("@OneFamilyGuidance",model.OneFamilyGuidance),
new System.Data.SqlClient.SqlParameter("@TwoFamilyGuidance",model.TwoFamilyGuidance),
new System.Data.SqlClient.SqlParameter("@MonthlyRecordId",model.MonthlyRecordId)
    };
            return SQLHelper.Update(cmdText, param);
        }


        /// <summary>
        /// Updates the same text fields as UpdateMonthlyRecordById and also replaces the record's
        /// whole target set. It deletes the old MonthTarget rows and then re-inserts model.Targets.
        /// With an empty Targets list, the record is left with no targets at all.
        /// </summary>
        public int UpdateMonthlyRecordAndTargeById(Models.MonthlyRecord model)
        {
            // The DELETE runs before any INSERT so that the targets left afterwards are exactly
            // those in model.Targets, with none kept from before and no duplicates.
            string cmdText = @"
                UPDATE MonthlyRecord 
                SET MonthlyGoal=@MonthlyGoal, MonthlyPlan=@MonthlyPlan, MonthlySummary=@MonthlySummary, OneWeekRecord=@OneWeekRecord, TwoWeekRecord=@TwoWeekRecord, ThreeWeekRecord=@ThreeWeekRecord, FourWeekRecord=@FourWeekRecord, OneFamilyGuidance=@OneFamilyGuidance, TwoFamilyGuidance=@TwoFamilyGuidance  
                WHERE MonthlyRecordId=@MonthlyRecordId;

                DELETE FROM MonthTarget WHERE MonthlyRecordId=@MonthlyRecordId;
";
            // The INSERT header is added only when there are targets. Otherwise the batch ends
            // after the DELETE, because an empty VALUES list would not parse.
            if (model.Targets.Count > 0)
            {
                cmdText += @"
                INSERT INTO MonthTarget (MonthlyRecordId, TargetEncoding) 
                VALUES ";
            }
            // Same tuple-building pattern as the insert, except that @MonthlyRecordId here is the
            // passed-in parameter rather than a batch variable. Two targets give
            // "(@MonthlyRecordId, @TargetEncoding0),(@MonthlyRecordId, @TargetEncoding1);".
            for (int i = 0; i < model.Targets.Count; i++)
            {
                cmdText = cmdText + "(@MonthlyRecordId, @TargetEncoding" + i + ")";
                if (i < model.Targets.Count - 1)
                {
                    cmdText += ",";
                }
                else
                {
                    cmdText += ";";
                }
            }

            // @MonthlyRecordId is a real parameter in this method and serves the UPDATE, the
            // DELETE and every target tuple.
            var param = new List<System.Data.SqlClient.SqlParameter> {
         new System.Data.SqlClient.SqlParameter("@MonthlyGoal",model.MonthlyGoal),
new System.Data.SqlClient.SqlParameter("@MonthlyPlan",model.MonthlyPlan),
new System.Data.SqlClient.SqlParameter("@MonthlySummary",model.MonthlySummary),
new System.Data.SqlClient.SqlParameter("@OneWeekRecord",model.OneWeekRecord),
new System.Data.SqlClient.SqlParameter("@TwoWeekRecord",model.TwoWeekRecord),
new System.Data.SqlClient.SqlParameter("@ThreeWeekRecord",model.ThreeWeekRecord),
new System.Data.SqlClient.SqlParameter("@FourWeekRecord",model.FourWeekRecord),
new System.Data.SqlClient.SqlParameter("@OneFamilyGuidance",model.OneFamilyGuidance),
new System.Data.SqlClient.SqlParameter("@TwoFamilyGuidance",model.TwoFamilyGuidance),
new System.Data.SqlClient.SqlParameter("@MonthlyRecordId",model.MonthlyRecordId)
    };


            // The index must stay in step with the tuple loop above, so that each @TargetEncodingN
            // is matched to its own placeholder.
            for (int i = 0; i < model.Targets.Count; i++)
            {
                param.Add(new System.Data.SqlClient.SqlParameter("@TargetEncoding" + i, model.Targets[i].TargetEncoding));
            }


            return SQLHelper.Update(cmdText, param.ToArray());



        }


        /// <summary>
        /// 批量审核
        /// </summary>
        public bool CheckMonthlyRecord(List<Models.MonthlyRecord> list)
        {
            // Sets the review name, type and date for each record in the list. The same statement
            // text is reused, and each record gets its own parameter array. The whole list goes to
            // SQLHelper.UpdateByTran, which decides how the statements are grouped and what the
            // bool result means, including for an empty list.
            string cmdText = "UPDATE MonthlyRecord SET LogCheckName=@LogCheckName,LogType=@LogType,LogCheckDate=@LogCheckDate  WHERE MonthlyRecordId=@MonthlyRecordId";
            List<System.Data.SqlClient.SqlParameter[]> pList = new List<System.Data.SqlClient.SqlParameter[]>();
            foreach (var model in list)
            {
                pList.Add(new[] {
                    new System.Data.SqlClient.SqlParameter("@LogCheckName",model.LogCheckName),
                new System.Data.SqlClient.SqlParameter("@LogType",model.LogType),
                new System.Data.SqlClient.SqlParameter("@LogCheckDate",model.LogCheckDate),
                   new System.Data.SqlClient.SqlParameter("@MonthlyRecordId",model.MonthlyRecordId)
                });
            }
            return SQLHelper.UpdateByTran(cmdText, pList);
        }

        /// <summary>
        /// 按编号删除
        /// </summary>
        public int DeleteMonthlyRecord(int primaryKey)
        {
            // Removes the record's targets first and the record second, so no MonthTarget rows are
            // left pointing at a deleted MonthlyRecordId. The single parameter is used by both
            // statements.
            string cmdText = "DELETE FROM MonthTarget WHERE MonthlyRecordId=@MonthlyRecordId;DELETE FROM MonthlyRecord WHERE MonthlyRecordId=@MonthlyRecordId";
            var param = new[] {
         new System.Data.SqlClient.SqlParameter("@MonthlyRecordId",primaryKey)
    };
            return SQLHelper.Update(cmdText, param);
        }






        /// <summary>
        /// Lists a class's records for one year. RecordMonth, TeacherId and StudentId each narrow
        /// the result unless they are -1, which means no filter on that field. For example,
        /// RecordMonth = -1, TeacherId = 7 and StudentId = -1 give every record of that class and
        /// year written by teacher 7. Targets are not loaded here.
        /// </summary>
        public List<Models.MonthlyRecord> GetAllMonthlyRecord(int ClsssId, int TeacherId, int StudentId, int RecordYear, int RecordMonth)
        {
            string sqlStr = @"SELECT MonthlyRecordId,MonthlyRecord.ClassId,MonthlyRecord.TeacherId,TeacherName,MonthlyRecord.StudentId,StudentName,MonthlyRecordType,MonthlyRecordDate,
                            MonthlyGoal,MonthlyPlan,MonthlySummary,OneWeekRecord,TwoWeekRecord,ThreeWeekRecord,FourWeekRecord,OneFamilyGuidance,TwoFamilyGuidance,LogCheckName,LogType,LogCheckDate
                            FROM MonthlyRecord
                         INNER JOIN StudentInfo ON StudentInfo.StudentId=MonthlyRecord.StudentId
                         INNER JOIN TeacherInfo ON TeacherInfo.TeacherId=MonthlyRecord.TeacherId
                         WHERE DATEPART(year, MonthlyRecordDate) =@RecordYear And MonthlyRecord.ClassId=@ClassId";

            // The optional filters are appended as text only when used. All five parameters are
            // still passed below; the ones the text doesn't reference are simply not used.
            if (RecordMonth != -1)
            {
                sqlStr += " AND DATEPART(month, MonthlyRecordDate) =@RecordMonth";
            }
            if (TeacherId != -1)
            {
                sqlStr += " And MonthlyRecord.TeacherId=@TeacherId";
            }
            if (StudentId != -1)
            {
                sqlStr += " And MonthlyRecord.StudentId=@StudentId";
            }

            var sqlParameter = new[]
                {
                   new  System.Data.SqlClient.SqlParameter("@ClassId",ClsssId),
                   new  System.Data.SqlClient.SqlParameter("@TeacherId",TeacherId),
                   new  System.Data.SqlClient.SqlParameter("@StudentId",StudentId),
                   new  System.Data.SqlClient.SqlParameter("@RecordYear",RecordYear),
                   new  System.Data.SqlClient.SqlParameter("@RecordMonth",RecordMonth)
                };

            // The inner joins leave out records whose student or teacher row is missing. ToList
            // runs the query to the end inside the using block, so the rows are read before the
            // reader is disposed.
            using (var reader = SQLHelper.GetReader(sqlStr, sqlParameter))
            {
                // Convert.ToInt32 and Convert.ToDateTime throw on DBNull, so ids, type, date and
                // LogType must never be null in the database. MonthlyGoal and MonthlyPlan turn a
                // null into an empty string through DBNull's ToString. The other text columns are
                // checked for DBNull explicitly, and LogCheckDate stays null until the record is
                // reviewed.
                return reader.Cast<IDataRecord>().Select(record => new Models.MonthlyRecord
                {
                    MonthlyRecordId = Convert.ToInt32(record["MonthlyRecordId"]),
                    ClassId = Convert.ToInt32(record["ClassId"]),
                    TeacherId = Convert.ToInt32(record["TeacherId"]),
                    TeacherName = record["TeacherName"].ToString(),
                    StudentId = Convert.ToInt32(record["StudentId"]),
                    StudentName = record["StudentName"].ToString(),
                    MonthlyRecordType = Convert.ToInt32(record["MonthlyRecordType"]),
                    MonthlyRecordDate = Convert.ToDateTime(record["MonthlyRecordDate"]),
                    MonthlyGoal = record["MonthlyGoal"].ToString(),
                    MonthlyPlan = record["MonthlyPlan"].ToString(),
                    MonthlySummary = record["MonthlySummary"] == DBNull.Value ? string.Empty : record["MonthlySummary"].ToString(),
                    OneWeekRecord = record["OneWeekRecord"] == DBNull.Value ? string.Empty : record["OneWeekRecord"].ToString(),
                    TwoWeekRecord = record["TwoWeekRecord"] == DBNull.Value ? string.Empty : record["TwoWeekRecord"].ToString(),
                    ThreeWeekRecord = record["ThreeWeekRecord"] == DBNull.Value ? string.Empty : record["ThreeWeekRecord"].ToString(),
                    FourWeekRecord = record["FourWeekRecord"] == DBNull.Value ? string.Empty : record["FourWeekRecord"].ToString(),
                    OneFamilyGuidance = record["OneFamilyGuidance"] == DBNull.Value ? string.Empty : record["OneFamilyGuidance"].ToString(),
                    TwoFamilyGuidance = record["TwoFamilyGuidance"] == DBNull.Value ? string.Empty : record["TwoFamilyGuidance"].ToString(),
                    LogCheckName = record["LogCheckName"] == DBNull.Value ? string.Empty : record["LogCheckName"].ToString(),
                    LogType = Convert.ToInt32(record["LogType"]),
                    LogCheckDate = record["LogCheckDate"] != DBNull.Value ? (DateTime?)Convert.ToDateTime(record["LogCheckDate"]) : null,

                }).ToList();
            }
        }







        /// <summary>
        /// Returns one month's records for the students linked to the teacher through
        /// LessonTableStudent and LessonTableTeacher.TeacherId1. The teacher filter does not apply
        /// to the record's own TeacherId, so records written by other teachers for those students
        /// are included. RecordMonth is always applied here; -1 matches nothing, because DATEPART
        /// month is 1 to 12.
        /// </summary>
        public List<Models.MonthlyRecord> GetAllMonthlyRecord(int TeacherId, int RecordYear, int RecordMonth)
        {
            string sqlStr = @"SELECT MonthlyRecordId,MonthlyRecord.ClassId,MonthlyRecord.TeacherId,TeacherName,MonthlyRecord.StudentId,StudentName,MonthlyRecordType,MonthlyRecordDate,MonthlyGoal,MonthlyPlan,
                          MonthlySummary,OneWeekRecord,TwoWeekRecord,ThreeWeekRecord,FourWeekRecord,OneFamilyGuidance,TwoFamilyGuidance,LogCheckName,LogType,LogCheckDate
                         FROM MonthlyRecord
                         INNER JOIN StudentInfo ON StudentInfo.StudentId=MonthlyRecord.StudentId
                         INNER JOIN TeacherInfo ON TeacherInfo.TeacherId=MonthlyRecord.TeacherId
                         WHERE DATEPART(year, MonthlyRecordDate) =@RecordYear AND DATEPART(month, MonthlyRecordDate) =@RecordMonth
                         And MonthlyRecord.StudentId IN 
                        (SELECT StuId FROM LessonTableStudent INNER JOIN LessonTableTeacher ON LessonTableStudent.LessonTableId=LessonTableTeacher.LessonTableId WHERE LessonTableTeacher.TeacherId1=@TeacherId)";


            // Only the three parameters that the fixed text uses are passed.
            var sqlParameter = new[]
                {
                   new  System.Data.SqlClient.SqlParameter("@TeacherId",TeacherId),
                   new  System.Data.SqlClient.SqlParameter("@RecordYear",RecordYear),
                   new  System.Data.SqlClient.SqlParameter("@RecordMonth",RecordMonth)
                };

            // Maps rows the same way as the class overload, with the same DBNull rules, and
            // returns an empty list when nothing matches.
            using (var reader = SQLHelper.GetReader(sqlStr, sqlParameter))
            {
                return reader.Cast<IDataRecord>().Select(record => new Models.MonthlyRecord
                {
                    MonthlyRecordId = Convert.ToInt32(record["MonthlyRecordId"]),
                    ClassId = Convert.ToInt32(record["ClassId"]),
                    TeacherId = Convert.ToInt32(record["TeacherId"]),
                    TeacherName = record["TeacherName"].ToString(),
                    StudentId = Convert.ToInt32(record["StudentId"]),
                    StudentName = record["StudentName"].ToString(),
                    MonthlyRecordType = Convert.ToInt32(record["MonthlyRecordType"]),
                    MonthlyRecordDate = Convert.ToDateTime(record["MonthlyRecordDate"]),
                    MonthlyGoal = record["MonthlyGoal"].ToString(),
                    MonthlyPlan = record["MonthlyPlan"].ToString(),
                    MonthlySummary = record["MonthlySummary"] == DBNull.Value ? string.Empty : record["MonthlySummary"].ToString(),
                    OneWeekRecord = record["OneWeekRecord"] == DBNull.Value ? string.Empty : record["OneWeekRecord"].ToString(),
                    TwoWeekRecord = record["TwoWeekRecord"] == DBNull.Value ? string.Empty : record["TwoWeekRecord"].ToString(),
                    ThreeWeekRecord = record["ThreeWeekRecord"] == DBNull.Value ? string.Empty : record["ThreeWeekRecord"].ToString(),
                    FourWeekRecord = record["FourWeekRecord"] == DBNull.Value ? string.Empty : record["FourWeekRecord"].ToString(),
                    OneFamilyGuidance = record["OneFamilyGuidance"] == DBNull.Value ? string.Empty : record["OneFamilyGuidance"].ToString(),
                    TwoFamilyGuidance = record["TwoFamilyGuidance"] == DBNull.Value ? string.Empty : record["TwoFamilyGuidance"].ToString(),
                    LogCheckName = record["LogCheckName"] == DBNull.Value ? string.Empty : record["LogCheckName"].ToString(),
                    LogType = Convert.ToInt32(record["LogType"]),
                    LogCheckDate = record["LogCheckDate"] != DBNull.Value ? (DateTime?)Convert.ToDateTime(record["LogCheckDate"]) : null,

                }).ToList();
            }
        }


        /// <summary>
        /// Reads one record and its targets with two statements in one batch. The first result set
        /// holds the record and the second its targets joined to TargetLibrary for the name.
        /// Returns null when no record has that id.
        /// </summary>
        public Models.MonthlyRecord GetMonthlyRecordById(int MonthlyRecordId)
        {
            string sqlStr = @"SELECT TOP 1 MonthlyRecordId,MonthlyRecord.ClassId,MonthlyRecord.TeacherId,TeacherName,MonthlyRecord.StudentId,StudentName,MonthlyRecordType,MonthlyRecordDate,MonthlyGoal,MonthlyPlan,
                          MonthlySummary,OneWeekRecord,TwoWeekRecord,ThreeWeekRecord,FourWeekRecord,OneFamilyGuidance,TwoFamilyGuidance,LogCheckName,LogType,LogCheckDate
                         FROM MonthlyRecord
                         INNER JOIN StudentInfo ON StudentInfo.StudentId=MonthlyRecord.StudentId
                         INNER JOIN TeacherInfo ON TeacherInfo.TeacherId=MonthlyRecord.TeacherId
                         WHERE MonthlyRecordId=@MonthlyRecordId;";

            // The first statement must end with its semicolon so that this SELECT is appended as a
            // separate statement and arrives as a second result set.
            sqlStr += "SELECT MonthTargetId,MonthlyRecordId,MonthTarget.TargetEncoding,TargetLibraryName FROM MonthTarget INNER JOIN  TargetLibrary ON  MonthTarget.TargetEncoding=TargetLibrary.TargetEncoding WHERE MonthlyRecordId=@MonthlyRecordId";

            var sqlParameter = new[]{
           new  System.Data.SqlClient.SqlParameter("@MonthlyRecordId",MonthlyRecordId)
         };
            using (var reader = SQLHelper.GetReader(sqlStr, sqlParameter))
            {
                // Only the first row of the first result set is read; TOP 1 keeps that set to at
                // most one row anyway.
                if (reader.Read())
                {
                    var model = new Models.MonthlyRecord
                    {
                        MonthlyRecordId = Convert.ToInt32(reader["MonthlyRecordId"]),
                        ClassId = Convert.ToInt32(reader["ClassId"]),
                        TeacherId = Convert.ToInt32(reader["TeacherId"]),
                        TeacherName = reader["TeacherName"].ToString(),
                        StudentId = Convert.ToInt32(reader["StudentId"]),
                        StudentName = reader["StudentName"].ToString(),
                        MonthlyRecordType = Convert.ToInt32(reader["MonthlyRecordType"]),
                        MonthlyRecordDate = Convert.ToDateTime(reader["MonthlyRecordDate"]),
                        MonthlyGoal = reader["MonthlyGoal"].ToString(),
                        MonthlyPlan = reader["MonthlyPlan"].ToString(),
                        MonthlySummary = reader["MonthlySummary"] == DBNull.Value ? string.Empty : reader["MonthlySummary"].ToString(),
                        OneWeekRecord = reader["OneWeekRecord"] == DBNull.Value ? string.Empty : reader["OneWeekRecord"].ToString(),
                        TwoWeekRecord = reader["TwoWeekRecord"] == DBNull.Value ? string.Empty : reader["TwoWeekRecord"].ToString(),
                        ThreeWeekRecord = reader["ThreeWeekRecord"] == DBNull.Value ? string.Empty : reader["ThreeWeekRecord"].ToString(),
                        FourWeekRecord = reader["FourWeekRecord"] == DBNull.Value ? string.Empty : reader["FourWeekRecord"].ToString(),
                        OneFamilyGuidance = reader["OneFamilyGuidance"] == DBNull.Value ? string.Empty : reader["OneFamilyGuidance"].ToString(),
                        TwoFamilyGuidance = reader["TwoFamilyGuidance"] == DBNull.Value ? string.Empty : reader["TwoFamilyGuidance"].ToString(),
                        LogCheckName = reader["LogCheckName"] == DBNull.Value ? string.Empty : reader["LogCheckName"].ToString(),
                        LogType = Convert.ToInt32(reader["LogType"]),
                        LogCheckDate = reader["LogCheckDate"] != DBNull.Value ? (DateTime?)Convert.ToDateTime(reader["LogCheckDate"]) : null,

                    };

                    // NextResult moves to the target rows. Targets whose encoding has no
                    // TargetLibrary row are dropped by the inner join, so the list can be shorter
                    // than the stored MonthTarget rows.
                    if (reader.NextResult())
                    {
                        var list = reader.Cast<IDataRecord>().Select(record => new Models.MonthTarget
                        {
                            MonthTargetId = Convert.ToInt32(record["MonthTargetId"]),
                            MonthlyRecordId = Convert.ToInt32(record["MonthlyRecordId"]),
                            TargetEncoding = record["TargetEncoding"].ToString(),
                            TargetName = record["TargetLibraryName"].ToString()
                        }).ToList();

                        // Targets is replaced only when the second result set is there; otherwise
                        // it keeps the value the model starts with.
                        model.Targets = list;
                    }
                    return model;
                }
                else
                {
                    return null;
                }
            }
        }



        /// <summary>
        /// Loads the targets of one record with the same join and mapping as the second result set
        /// of GetMonthlyRecordById. Returns an empty list when the record has none.
        /// </summary>
        public List<Models.MonthTarget> GetMonthTargets(int MonthlyRecordId)
        {
            string sqlStr = "SELECT MonthTargetId,MonthlyRecordId,MonthTarget.TargetEncoding,TargetLibraryName FROM MonthTarget INNER JOIN  TargetLibrary ON  MonthTarget.TargetEncoding=TargetLibrary.TargetEncoding WHERE MonthlyRecordId=@MonthlyRecordId";

            var sqlParameter = new[]
                {
                   new  System.Data.SqlClient.SqlParameter("@MonthlyRecordId",MonthlyRecordId)
                };
            using (var reader = SQLHelper.GetReader(sqlStr, sqlParameter))
            {
                return reader.Cast<IDataRecord>().Select(record => new Models.MonthTarget
                {
                    MonthTargetId = Convert.ToInt32(record["MonthTargetId"]),
                    MonthlyRecordId = Convert.ToInt32(record["MonthlyRecordId"]),
                    TargetEncoding = record["TargetEncoding"].ToString(),
                    TargetName = record["TargetLibraryName"].ToString()
                }).ToList();
            }
        }


        /// <summary>
        /// Loads the targets of several records in one query from a comma-separated id string such
        /// as "3,5,8". The STRING_SPLIT values are strings, so each one is converted implicitly to
        /// match MonthlyRecordId. An item that is not a number makes the query fail, and
        /// STRING_SPLIT needs database compatibility level 130 or higher.
        /// </summary>
        public List<Models.MonthTarget> GetMonthTargets(string monthlyRecordIds)
        {
            string sqlStr = "SELECT MonthTargetId,MonthlyRecordId,MonthTarget.TargetEncoding,TargetLibraryName FROM MonthTarget INNER JOIN  TargetLibrary ON  MonthTarget.TargetEncoding=TargetLibrary.TargetEncoding WHERE MonthlyRecordId IN (SELECT value FROM STRING_SPLIT(@monthlyRecordIds, ','))";


            var sqlParameter = new[]
                {
                   new  System.Data.SqlClient.SqlParameter("@monthlyRecordIds",monthlyRecordIds)
                };
            // The result is one flat list for all the requested records. Callers group it by
            // MonthlyRecordId to attach targets to each record, and ToList reads it fully before
            // the reader is disposed.
            using (var reader = SQLHelper.GetReader(sqlStr, sqlParameter))
            {
                return reader.Cast<IDataRecord>().Select(record => new Models.MonthTarget
                {
                    MonthTargetId = Convert.ToInt32(record["MonthTargetId"]),
                    MonthlyRecordId = Convert.ToInt32(record["MonthlyRecordId"]),
                    TargetEncoding = record["TargetEncoding"].ToString(),
                    TargetName = record["TargetLibraryName"].ToString()
                }).ToList();
            }
        }






    }
}
