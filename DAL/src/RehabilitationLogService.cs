/*
 * Reads and writes rehabilitation log records in SQL Server. Each RehabilitationLog row owns child
 * rows in LogSection (named content with data) and in LogTarget (target encodings, resolved to
 * names through TargetLibrary). Writes build parameterized statements and pass a parent statement
 * together with per-child statements to SQLHelper in one call. Every delete that removes log rows
 * removes their child rows first. Reads either map one flat row per log, consume three result sets
 * in a fixed order, or fold a joined parent-child result back into one object per log with
 * de-duplicated child lists. The report methods return DataTables that combine log counts with
 * attendance data from GoToClassList and TeacherCallList.
 */
using Models;
using System.Collections.Generic;
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
namespace DAL
{
    /// <summary>
    /// Holds no fields; every method builds its own SQL text and parameter arrays and passes them
    /// to SQLHelper, so calls share no state through this class.
    /// </summary>
    public class RehabilitationLogService
    {
        /// <summary>
        /// Reads a string column by name and maps SQL NULL to string.Empty instead of null, so the
        /// model's string properties are never null after mapping. The column must have a string
        /// type, because SqlDataReader.GetString throws InvalidCastException for other types such
        /// as int.
        /// </summary>
        private static string GetNullableString(SqlDataReader reader, string columnName)
        {
            // GetOrdinal throws IndexOutOfRangeException when the name is not in the current
            // result set, so aliases such as LessonName, SectionContent and TargetName must match
            // the SELECT list exactly.
            int ordinal = reader.GetOrdinal(columnName);
            if (!reader.IsDBNull(ordinal))
            {
                // Only reached for non-NULL values; calling GetString on a NULL column would throw
                // SqlNullValueException, which is why IsDBNull is checked first.
                return reader.GetString(ordinal);
            }
            // An empty string here cannot be told apart from a stored empty string, so callers
            // only see "no text" in both cases.
            return string.Empty;
        }
        /// <summary>
        /// 添加课程日志及其子表记录
        /// </summary>
        public Boolean insertRehabilitationLog(RehabilitationLog model)
        {
            //主sql语句
            string sql = " INSERT INTO RehabilitationLog(ClassId, LessonId, StudentId, StudentName, LoggingName,ParentalEndType)";
            // The trailing SELECT SCOPE_IDENTITY() makes the batch return the identity value
            // generated by this insert, which is the new RehabilitationLogId the child rows need.
            // Only six columns are written; LoggingDate, LogType, LogCheckName and LogCheckDate
            // are left to whatever the table supplies for them.
            sql += " VALUES(@ClassId, @LessonId, @StudentId, @StudentName, @LoggingName,@ParentalEndType);SELECT SCOPE_IDENTITY();";
            //主表参数
            SqlParameter[] pms = new SqlParameter[]{
                                                                       new SqlParameter("@ClassId",model.ClassId),
                                                                       new SqlParameter("@LessonId",model.LessonId),
                                                                       new SqlParameter("@StudentId",model.StudentId),
                                                                       new SqlParameter("@StudentName",model.StudentName),
                                                                       new SqlParameter("@LoggingName",model.LoggingName),
                                                                       new SqlParameter("@ParentalEndType",model.ParentalEndType)
                                                                   };
            //存储所有语句及参数
            Dictionary<SqlParameter[], string> dic = new Dictionary<SqlParameter[], string>();
            
            //日志内容
            string sql1 = " INSERT INTO LogSection(RehabilitationLogId, ContentName, LogData)";
            // One SQL text serves every section row; only the parameter array differs from row to
            // row.
            sql1 += " VALUES( @Id, @ContentName, @LogData);";
            // A null LogSectionList makes this foreach throw NullReferenceException before
            // anything reaches the database; an empty list simply adds no entries.
            foreach (LogSection b in model.LogSectionList)
            {
                // @Id is created with only the BigInt type and no value, because the parent key
                // does not exist yet when these arrays are built; it is the child row's link to
                // the log inserted by the main statement.
                SqlParameter[] pms1 = new SqlParameter[]{
                                                                       new SqlParameter("@Id",SqlDbType.BigInt),
                                                                       new SqlParameter("@ContentName",b.ContentName),
                                                                       new SqlParameter("@LogData",b.LogData)
                                                                   };
                // The dictionary is keyed by the parameter array, and arrays compare by reference,
                // so each freshly built array is a distinct key even though many entries share the
                // same SQL string. Adding can therefore never collide, however many identical
                // sections the model holds.
                dic.Add(pms1, sql1);
            }
            //日志目标项
            string sql2 = " INSERT INTO LogTarget(RehabilitationLogId, TargetEncoding)";
            // This statement has no trailing semicolon, unlike the section insert above; each text
            // is stored as its own entry, so the two are never joined into one batch here.
            sql2 += " VALUES( @Id, @TargetEncoding)";
            // As with sections, a null LogTargetList throws here. For example, two sections and
            // three targets leave the dictionary with five entries, all carrying an unset @Id.
            foreach (LogTarget b in model.LogTargetList)
            {
                SqlParameter[] pms2 = new SqlParameter[]{
                                                                       new SqlParameter("@Id",SqlDbType.BigInt),
                                                                       new SqlParameter("@TargetEncoding",b.TargetEncoding)
                                                                   };
                dic.Add(pms2, sql2);
            }
            // The parent statement, its parameters and all child entries are handed to
            // SQLHelper.AddUpdateByTran in a single call, and its Boolean is returned unchanged.
            return SQLHelper.AddUpdateByTran(sql, pms, dic);
        }
        /// <summary>
        /// 添加课程日志(带具备日志和审核日志)及其子表记录
        /// </summary>
        public Boolean insertAndCheckRehabilitationLog(RehabilitationLog model)
        {
            //主sql语句
            string sql = " INSERT INTO RehabilitationLog(ClassId,LessonId,StudentId,StudentName,LoggingDate,LoggingName,LogCheckName,LogType,LogCheckDate,ParentalEndType)";
            // Same shape as insertRehabilitationLog, but it also writes LoggingDate, LogType,
            // LogCheckName and LogCheckDate from the model, so a log can be stored with its check
            // details in one call.
            sql += " VALUES(@ClassId,@LessonId,@StudentId,@StudentName,@LoggingDate,@LoggingName,@LogCheckName,@LogType,@LogCheckDate,@ParentalEndType);SELECT SCOPE_IDENTITY();";
            //主表参数
            SqlParameter[] pms = new SqlParameter[]{
                                                                       new SqlParameter("@ClassId",model.ClassId),
                                                                       new SqlParameter("@LessonId",model.LessonId),
                                                                       new SqlParameter("@StudentId",model.StudentId),
                                                                       new SqlParameter("@StudentName",model.StudentName),
                                                                       new SqlParameter("@LoggingDate",model.LoggingDate),
                                                                       new SqlParameter("@LoggingName",model.LoggingName),
                                                                       new SqlParameter("@LogCheckName",model.LogCheckName),
                                                                       new SqlParameter("@LogType",model.LogType),
                                                                       new SqlParameter("@LogCheckDate",model.LogCheckDate),
                                                                       new SqlParameter("@ParentalEndType",model.ParentalEndType)
                                                                         };
            //存储所有语句及参数
            Dictionary<SqlParameter[], string> dic = new Dictionary<SqlParameter[], string>();
            
            //日志内容
            string sql1 = " INSERT INTO LogSection(RehabilitationLogId, ContentName, LogData)";
            sql1 += " VALUES( @Id, @ContentName, @LogData);";
            // The section and target handling from here on is identical to
            // insertRehabilitationLog, including the unvalued @Id parameters.
            foreach (LogSection b in model.LogSectionList)
            {
                SqlParameter[] pms1 = new SqlParameter[]{
                                                                       new SqlParameter("@Id",SqlDbType.BigInt),
                                                                       new SqlParameter("@ContentName",b.ContentName),
                                                                       new SqlParameter("@LogData",b.LogData)
                                                                   };
                dic.Add(pms1, sql1);
            }
            //日志目标项
            string sql2 = " INSERT INTO LogTarget(RehabilitationLogId, TargetEncoding)";
            sql2 += " VALUES( @Id, @TargetEncoding)";
            foreach (LogTarget b in model.LogTargetList)
            {
                SqlParameter[] pms2 = new SqlParameter[]{
                                                                       new SqlParameter("@Id",SqlDbType.BigInt),
                                                                       new SqlParameter("@TargetEncoding",b.TargetEncoding)
                                                                   };
                dic.Add(pms2, sql2);
            }
            // The Boolean from AddUpdateByTran is passed through unchanged.
            return SQLHelper.AddUpdateByTran(sql, pms, dic);
        }
        /// <summary>
        /// 根据课程,日期查询日志list
        /// </summary>
        /// <returns>课程日志list</returns>
        public List<RehabilitationLog> getRehabilitationLogList(string LogindName, DateTime dtDay, int LessonId)
        {

            // Returns summary rows only: RehabilitationLogId, StudentName, LoggingDate,
            // LoggingName, LogType and ParentalEndType. The section and target lists on the
            // returned objects are not filled.
            string sql = " SELECT RehabilitationLogId,StudentName,LoggingDate,LoggingName,LogType,ParentalEndType from RehabilitationLog";
            // BETWEEN includes both ends. With dtDay at midnight, the window runs from that
            // midnight through the next midnight inclusive, so a row stamped exactly at the next
            // midnight also matches. If dtDay carries a time of day, the window starts at that
            // time.
            sql += " WHERE LoggingName=@LoggingName And LessonId=@LessonId And LoggingDate BETWEEN @LoggingDate1 AND @LoggingDate2 order by LoggingDate desc";
            SqlParameter[] prams = {
                new SqlParameter("@LoggingName",LogindName),
                new SqlParameter("@LessonId",LessonId),
                new SqlParameter("@LoggingDate1",dtDay),
                new SqlParameter("@LoggingDate2",dtDay.AddDays(1))
            };
            // The using block disposes the reader even when one of the conversions below throws.
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, prams))
            {
            List<RehabilitationLog> list = new List<RehabilitationLog>();
            // Convert.ToInt32 and Convert.ToDateTime throw on DBNull, so a NULL in
            // RehabilitationLogId, LoggingDate, LogType or ParentalEndType fails the whole call.
            // ToString() on a NULL name column yields an empty string instead. Rows arrive newest
            // first, as the ORDER BY sets.
            while (sdr.Read())
            {
                list.Add(new RehabilitationLog()
                {


                    RehabilitationLogId = Convert.ToInt32(sdr["RehabilitationLogId"]),
                    StudentName = sdr["StudentName"].ToString(),
                    LoggingDate = Convert.ToDateTime(sdr["LoggingDate"]),
                    LoggingName = sdr["LoggingName"].ToString(),
                    LogType = Convert.ToInt32(sdr["LogType"]),
                    ParentalEndType = Convert.ToInt32(sdr["ParentalEndType"])
                });
            }
            // The reader is closed before returning; the surrounding using would also dispose it.
            sdr.Close();
            return list;
            }
        }
        /// <summary>
        /// 根据课程日志类型查询日志list
        /// </summary>
        /// <returns>课程日志list</returns>
        public List<RehabilitationLog> getTypeLogList(string LogindName, int LogType)
        {

            // Filters only by writer name and LogType, with no date or lesson limit, so the result
            // can span every matching log, newest first.
            string sql = " SELECT RehabilitationLogId,StudentName,LoggingDate,LoggingName,LogType,ParentalEndType from RehabilitationLog";
            sql += " WHERE LoggingName=@LoggingName And LogType=@LogType order by LoggingDate desc";
            SqlParameter[] prams = {
                new SqlParameter("@LoggingName",LogindName),
                new SqlParameter("@LogType",LogType)
            };
            // Reading and mapping are identical to the day query above, including the exceptions
            // thrown on NULL numeric or date columns.
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, prams))
            {
            List<RehabilitationLog> list = new List<RehabilitationLog>();
            while (sdr.Read())
            {
                list.Add(new RehabilitationLog()
                {


                    RehabilitationLogId = Convert.ToInt32(sdr["RehabilitationLogId"]),
                    StudentName = sdr["StudentName"].ToString(),
                    LoggingDate = Convert.ToDateTime(sdr["LoggingDate"]),
                    LoggingName = sdr["LoggingName"].ToString(),
                    LogType = Convert.ToInt32(sdr["LogType"]),
                    ParentalEndType = Convert.ToInt32(sdr["ParentalEndType"])
                });
            }
            sdr.Close();
            return list;
            }
        }
        /// <summary>
        /// 根据日志类型及学生姓名日志list
        /// </summary>
        /// <returns>课程日志list</returns>
        public List<RehabilitationLog> getStudentNamedLogList(string StudentName, int LogType)
        {

            // Keyed on StudentName rather than StudentId, so only logs whose stored name text
            // equals the argument match.
            string sql = " SELECT RehabilitationLogId,StudentName,LoggingDate,LoggingName,LogType,ParentalEndType from RehabilitationLog";
            sql += " WHERE StudentName=@StudentName And LogType=@LogType order by LoggingDate desc";
            SqlParameter[] prams = {
                new SqlParameter("@StudentName",StudentName),
                new SqlParameter("@LogType",LogType)
            };
            // The mapping and ordering are the same as in the other summary queries; an unknown
            // name returns an empty list.
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, prams))
            {
            List<RehabilitationLog> list = new List<RehabilitationLog>();
            while (sdr.Read())
            {
                list.Add(new RehabilitationLog()
                {


                    RehabilitationLogId = Convert.ToInt32(sdr["RehabilitationLogId"]),
                    StudentName = sdr["StudentName"].ToString(),
                    LoggingDate = Convert.ToDateTime(sdr["LoggingDate"]),
                    LoggingName = sdr["LoggingName"].ToString(),
                    LogType = Convert.ToInt32(sdr["LogType"]),
                    ParentalEndType = Convert.ToInt32(sdr["ParentalEndType"])
                });
            }
            sdr.Close();
            return list;
            }
        }
        /// <summary>
        /// 根据学员日志查询list
        /// </summary>
        /// <returns>学员日志list</returns>
        public List<RehabilitationLog> getRehabilitationLogList(int StudentId, DateTime dtMonth)
        {

            string sql = " SELECT RehabilitationLogId,StudentName,LoggingDate,LoggingName,LogType,ParentalEndType from RehabilitationLog";
            // The monthly window runs from dtMonth to dtMonth.AddMonths(1), both inclusive. For
            // example, starting at a month's first midnight, it covers that whole month plus any
            // row stamped exactly at the next month's first midnight. AddMonths clamps the day, so
            // starting on the 31st lands on the last day of a shorter following month.
            sql += " WHERE StudentId=@StudentId And LoggingDate BETWEEN @LoggingDate1 AND @LoggingDate2 order by LoggingDate desc";
            SqlParameter[] prams = {
                new SqlParameter("@StudentId",StudentId),
                new SqlParameter("@LoggingDate1",dtMonth),
                new SqlParameter("@LoggingDate2",dtMonth.AddMonths(1))
            };
            // The mapping is identical to the other summary queries; no child rows are loaded.
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, prams))
            {
            List<RehabilitationLog> list = new List<RehabilitationLog>();
            while (sdr.Read())
            {
                list.Add(new RehabilitationLog()
                {


                    RehabilitationLogId = Convert.ToInt32(sdr["RehabilitationLogId"]),
                    StudentName = sdr["StudentName"].ToString(),
                    LoggingDate = Convert.ToDateTime(sdr["LoggingDate"]),
                    LoggingName = sdr["LoggingName"].ToString(),
                    LogType = Convert.ToInt32(sdr["LogType"]),
                    ParentalEndType = Convert.ToInt32(sdr["ParentalEndType"])
                });
            }
            sdr.Close();
            return list;
            }
        }
        /// <summary>
        /// 根据学员日志  课程日志
        /// </summary>
        /// <returns>学员日志list</returns>
        public List<RehabilitationLog> getRehabilitationLogList(string LogindName, int StudentId, DateTime dtMonth, int LessonId)
        {

            string sql = " SELECT RehabilitationLogId,StudentName,LoggingDate,LoggingName,LogType,ParentalEndType from RehabilitationLog";
            // Combines the monthly window with student, lesson and writer filters.
            sql += " WHERE StudentId=@StudentId And LessonId=@LessonId AND LoggingName=@LoggingName And LoggingDate BETWEEN @LoggingDate1 AND @LoggingDate2 order by LoggingDate desc";
            // The parameter order differs from the placeholder order, which is harmless because
            // SqlParameter values bind by name.
            SqlParameter[] prams = {
                new SqlParameter("@StudentId",StudentId),
                new SqlParameter("@LessonId",LessonId),
                new SqlParameter("@LoggingDate1",dtMonth),
                new SqlParameter("@LoggingDate2",dtMonth.AddMonths(1)),
                new SqlParameter("@LoggingName",LogindName)
            };
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, prams))
            {
            List<RehabilitationLog> list = new List<RehabilitationLog>();
            while (sdr.Read())
            {
                list.Add(new RehabilitationLog()
                {

                    RehabilitationLogId = Convert.ToInt32(sdr["RehabilitationLogId"]),
                    StudentName = sdr["StudentName"].ToString(),
                    LoggingDate = Convert.ToDateTime(sdr["LoggingDate"]),
                    LoggingName = sdr["LoggingName"].ToString(),
                    LogType = Convert.ToInt32(sdr["LogType"]),
                    ParentalEndType = Convert.ToInt32(sdr["ParentalEndType"])
                });
            }
            sdr.Close();
            return list;
            }
        }
        /// <summary>
        /// 根据Id查询课程日志(具体型)
        /// </summary>
        /// <returns>课程日志实例</returns>
        public RehabilitationLog getRehabilitationLogById(int Id)
        {
            // Three SELECTs in one batch, each producing its own result set in this order: targets
            // with names from TargetLibrary, then sections, then the parent log with its lesson
            // name from cboListInfo. The reading code below depends on exactly this order. Because
            // of the inner joins, a target whose encoding has no TargetLibrary row is left out,
            // and the parent row is missing if its LessonId has no cboListInfo entry.
            string sql = "select LogTargetId,RehabilitationLogId,LogTarget.TargetEncoding,TargetLibraryName from LogTarget inner join TargetLibrary on LogTarget.TargetEncoding=TargetLibrary.TargetEncoding where RehabilitationLogId=@RehabilitationLogId;";
            sql += "select LogSectionId,RehabilitationLogId,ContentName,LogData from LogSection where RehabilitationLogId=@RehabilitationLogId;";
            sql += "  select RehabilitationLogId,ClassId,LessonId,SelectText as LessonName,StudentId,StudentName,LoggingDate,LoggingName,LogCheckName,LogType,LogCheckDate,ParentalEndType from RehabilitationLog inner join cboListInfo on LessonId=cboListId where RehabilitationLogId=@RehabilitationLogId;";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@RehabilitationLogId",Id)
            };

            // One parameter, @RehabilitationLogId, is shared by all three statements in the batch.
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, pms))
            {
            // The first result set is current as soon as the reader opens, so it is read without
            // calling NextResult.
            List<LogTarget> logTarget = new List<LogTarget>();
            while (sdr.Read())
            {
                logTarget.Add(new LogTarget()
                {
                    LogTargetId = Convert.ToInt32(sdr["LogTargetId"]),
                    RehabilitationLogId = Convert.ToInt32(sdr["RehabilitationLogId"]),
                    TargetEncoding = sdr["TargetEncoding"].ToString(),
                    TargetName = sdr["TargetLibraryName"].ToString()
                });
            }

            List<LogSection> logSection = new List<LogSection>();
            // NextResult moves to the sections set and returns false only when the batch produced
            // no further set, in which case the section list stays empty.
            if (sdr.NextResult())
            {
                while (sdr.Read())
                {
                    logSection.Add(new LogSection()
                    {
                        LogSectionId = Convert.ToInt32(sdr["LogSectionId"]),
                        RehabilitationLogId = Convert.ToInt32(sdr["RehabilitationLogId"]),
                        ContentName = sdr["ContentName"].ToString(),
                        LogData = sdr["LogData"].ToString()
                    });
                }

            }
            // Starts as an empty object, so the method never returns null. When no parent row is
            // found (an unknown Id, or no cboListInfo match), the caller gets default values and
            // the child lists gathered above are discarded.
            RehabilitationLog rl = new RehabilitationLog();
            // This second NextResult moves on to the parent set. Read() takes only its first row,
            // and RehabilitationLogId identifies a single log.
            if (sdr.NextResult() && sdr.Read())
            {
                // LogCheckDate stays null when the column is NULL, while nullable text columns
                // come through GetNullableString as empty strings. The two child lists read
                // earlier are attached here, which is why the parent set was placed last.
                rl = new RehabilitationLog()
                {
                    RehabilitationLogId = Convert.ToInt32(sdr["RehabilitationLogId"]),
                    ClassId = Convert.ToInt32(sdr["ClassId"]),
                    LessonId = Convert.ToInt32(sdr["LessonId"]),
                    LessonName = GetNullableString(sdr, "LessonName"),
                    StudentId = Convert.ToInt32(sdr["StudentId"]),
                    StudentName = GetNullableString(sdr, "StudentName"),
                    LoggingDate = Convert.ToDateTime(sdr["LoggingDate"]),
                    LoggingName = GetNullableString(sdr, "LoggingName"),
                    LogCheckName = GetNullableString(sdr, "LogCheckName"),
                    LogType = Convert.ToInt32(sdr["LogType"]),
                    LogCheckDate = (!Convert.IsDBNull(sdr["LogCheckDate"])) ? (DateTime?)sdr["LogCheckDate"] : null,
                    ParentalEndType = Convert.ToInt32(sdr["ParentalEndType"]),
                    LogSectionList = logSection,
                    LogTargetList = logTarget
                };
            }
            sdr.Close();
   
            return rl;
            }
        }
        /// <summary>
        /// 更新课程日志及其子表记录
        /// </summary>
        public Boolean UpdateRehabilitationLog(RehabilitationLog model)
        {
            //存储所有语句及参数
            Dictionary<SqlParameter[], string> dic = new Dictionary<SqlParameter[], string>();
            // Works as a replace. The existing child rows for this log are deleted, the parent row
            // is reset to LogType 0 with the new ParentalEndType, and then every section and
            // target in the model is inserted again. No other parent columns change.
            string sql = "DELETE  FROM LogSection WHERE RehabilitationLogId=@RehabilitationLogId; ";
            sql += "DELETE  FROM LogTarget WHERE RehabilitationLogId=@RehabilitationLogId; ";
            sql += " UPDATE RehabilitationLog SET LogType=0,ParentalEndType=@ParentalEndType WHERE RehabilitationLogId=@RehabilitationLogId;";
            SqlParameter[] pms = new SqlParameter[]{
                                                                           new SqlParameter("@RehabilitationLogId",model.RehabilitationLogId),
                                                                          new SqlParameter("@ParentalEndType",model.ParentalEndType)
                };
            // This delete-and-reset batch is the first entry added; the re-inserts below assume it
            // runs before them, otherwise old and new child rows would both remain.
            dic.Add(pms, sql);


            string sql1 = " INSERT INTO LogSection(RehabilitationLogId, ContentName, LogData)";
            sql1 += " VALUES( @Id, @ContentName, @LogData);";
            foreach (LogSection b in model.LogSectionList)
            {
                // Unlike in the insert methods, @Id here takes the known
                // model.RehabilitationLogId, so the child statements need no generated key.
                SqlParameter[] pms1 = new SqlParameter[]{
                                                                           new SqlParameter("@Id",model.RehabilitationLogId),
                                                                           new SqlParameter("@ContentName",b.ContentName),
                                                                           new SqlParameter("@LogData",b.LogData)
                                                                       };
                dic.Add(pms1, sql1);
            }

            string sql2 = " INSERT INTO LogTarget(RehabilitationLogId, TargetEncoding)";
            sql2 += " VALUES( @Id, @TargetEncoding)";
            // A null LogSectionList or LogTargetList throws in its foreach before anything is
            // sent; empty lists leave the log with no children after the delete.
            foreach (LogTarget b in model.LogTargetList)
            {
                SqlParameter[] pms2 = new SqlParameter[]{
                                                                           new SqlParameter("@Id",model.RehabilitationLogId),
                                                                           new SqlParameter("@TargetEncoding",b.TargetEncoding)
                                                                       };
                dic.Add(pms2, sql2);
            }
            // No separate parent statement is passed here; the whole dictionary, delete batch
            // included, goes to UpdateByTran.
            return SQLHelper.UpdateByTran(dic);
        }
        /// <summary>
        /// 删除课程日志及其子表数据
        /// </summary>
        /// <param name="rehabilitationLogId"></param>
        /// <returns></returns>
        public int DeleteRehabilitationLog(int rehabilitationLogId)
        {
            // Child tables are cleared before the parent row in one batch that shares one
            // parameter, so no LogSection or LogTarget row is left referring to the removed log.
            string sql = "DELETE  FROM LogSection WHERE RehabilitationLogId=@RehabilitationLogId; ";
            sql += "DELETE  FROM LogTarget WHERE RehabilitationLogId=@RehabilitationLogId; ";
            sql += " DELETE  FROM RehabilitationLog WHERE RehabilitationLogId=@RehabilitationLogId";
            SqlParameter[] pms = new SqlParameter[]{
                                                                       new SqlParameter("@RehabilitationLogId",rehabilitationLogId)
                                                                       };
            // Returns whatever SQLHelper.Update reports for the batch; an id that matches nothing
            // deletes nothing.
            return SQLHelper.Update(sql, pms);
        }
        /// <summary>
        /// 根据年月和学员查询日志
        /// </summary>
        /// <param name="dtBegint"></param>
        /// <param name="dtEnd"></param>
        /// <param name="StudentId"></param>
        /// <returns></returns>
        public List<RehabilitationLog> getRehabilitationLogList(string StudentId, int ClassId,string LoggingName, int LessonId, int LogType, DateTime dtBegint, DateTime dtEnd)
        {
            // Joins each log with its sections and targets, so a log yields one row per
            // section-target pair. A log with 2 sections and 3 targets gives 6 rows, and a log
            // with neither gives one row with NULL child columns. The reader loop folds these rows
            // back into one object per log. The INNER JOIN to cboListInfo drops logs whose
            // LessonId has no entry there.
            string sql = @"SELECT r.RehabilitationLogId, r.ClassId, r.LessonId, c.SelectText AS LessonName, r.StudentId, r.StudentName, r.LoggingDate, r.LoggingName, r.LogCheckName, r.LogType, r.LogCheckDate,r.ParentalEndType,
                           s.LogSectionId, s.ContentName AS SectionContent, s.LogData,
                           t.LogTargetId, t.TargetEncoding, TargetLibraryName as TargetName
                    FROM RehabilitationLog r 
                    INNER JOIN cboListInfo c ON r.LessonId = c.cboListId
                    LEFT JOIN LogSection s ON r.RehabilitationLogId = s.RehabilitationLogId
                    LEFT JOIN LogTarget t ON r.RehabilitationLogId = t.RehabilitationLogId
                    LEFT JOIN TargetLibrary tl ON t.TargetEncoding = tl.TargetEncoding
                    WHERE r.LoggingDate BETWEEN @dtBegint AND @dtEnd AND r.ClassId=@ClassId  ";
            // -1 (or "-1" for the string arguments) means no filter on that field, while ClassId
            // and the date range always apply. For example, StudentId "-1", LessonId 7,
            // LoggingName "-1" and LogType 0 append only the lesson and LogType conditions.
            if (LessonId != -1)
            {
                sql += " And r.LessonId =@LessonId ";
            }
            if (StudentId != "-1")
            {
                sql += " AND r.StudentID = @StudentId";
            }
            if (LoggingName != "-1")
            {
                sql += " AND r.LoggingName = @LoggingName";
            }
            if (LogType != -1)
            {
                sql += " AND r.LogType = @LogType";
            }
            // Ordering newest first here also fixes the order of the folded list, because each log
            // is added when its first row appears.
            sql += " order by LoggingDate desc";

            // Every parameter is supplied whether or not its condition was appended, and the SQL
            // simply ignores the unused ones. int.Parse runs on StudentId in every case, so a
            // non-numeric string throws FormatException before the query is sent.
            SqlParameter[] prams = {
                 new SqlParameter("@dtBegint",dtBegint),
                new SqlParameter("@dtEnd",dtEnd),
                                                          new SqlParameter("@StudentId",int.Parse(StudentId)),
                                                          new SqlParameter("@LessonId",LessonId),
                                                          new SqlParameter("@LoggingName",LoggingName),
                                                          new SqlParameter("@LogType",LogType),
                new SqlParameter("@ClassId",ClassId)
                                                      };
            // The reader stays open through the whole fold and is disposed when the using block
            // exits, including on an exception.
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, prams))
            {

                List<RehabilitationLog> logList = new List<RehabilitationLog>();
                while (sdr.Read())
                {
                    // GetInt32 requires an int column type. The FirstOrDefault below scans logList
                    // linearly for an object built from an earlier row.
                    int logId = sdr.GetInt32(sdr.GetOrdinal("RehabilitationLogId"));
                    // 查找是否已存在该日志条目
                    var log = logList.FirstOrDefault(l => l.RehabilitationLogId == logId);
                    // The first row for a log id creates the object; later rows with that id only
                    // contribute child entries.
                    if (log == null)
                    {
                        // 如果不存在，创建一个新的日志条目
                        log = new RehabilitationLog
                        {
                            RehabilitationLogId = logId,
                            ClassId = sdr.GetInt32(sdr.GetOrdinal("ClassId")),
                            LessonId = sdr.GetInt32(sdr.GetOrdinal("LessonId")),
                            LessonName = GetNullableString(sdr, "LessonName"),
                            StudentId = sdr.GetInt32(sdr.GetOrdinal("StudentId")),
                            StudentName = GetNullableString(sdr, "StudentName"),
                            LoggingDate = sdr.GetDateTime(sdr.GetOrdinal("LoggingDate")),
                            LoggingName = GetNullableString(sdr, "LoggingName"),
                            LogCheckName = GetNullableString(sdr, "LogCheckName"),
                            LogType = sdr.GetInt32(sdr.GetOrdinal("LogType")),
                            LogCheckDate = (!sdr.IsDBNull(sdr.GetOrdinal("LogCheckDate"))) ? (DateTime?)sdr.GetDateTime(sdr.GetOrdinal("LogCheckDate")) : null,
                            ParentalEndType = Convert.ToInt32(sdr["ParentalEndType"]),
                            LogSectionList = new List<LogSection>(),
                            LogTargetList = new List<LogTarget>()
                        };
                        logList.Add(log);
                    }

                    // 添加日志内容条目
                    int? sectionId = !sdr.IsDBNull(sdr.GetOrdinal("LogSectionId")) ? (int?)sdr.GetInt32(sdr.GetOrdinal("LogSectionId")) : null;
                    // A NULL LogSectionId comes from the LEFT JOIN when the log has no sections,
                    // and such rows add nothing to the section list.
                    if (sectionId.HasValue)
                    {
                        if (log.LogSectionList == null)
                        {
                            log.LogSectionList = new List<LogSection>();
                        }

                        // A section repeats once per target of its log in the joined rows, so it
                        // is added only when its LogSectionId is not yet in the list. In the
                        // 2-by-3 example, each section is seen three times but stored once.
                        if (log.LogSectionList.FirstOrDefault(b => b.LogSectionId == sectionId.Value) == null)
                        {
                            log.LogSectionList.Add(new LogSection
                            {
                                LogSectionId = sectionId.Value,
                                RehabilitationLogId = logId,
                                ContentName = GetNullableString(sdr, "SectionContent"),
                                LogData = GetNullableString(sdr, "LogData")
                            });
                        }
                    }

                    // 添加日志目标条目
                    int? targetId = !sdr.IsDBNull(sdr.GetOrdinal("LogTargetId")) ? (int?)sdr.GetInt32(sdr.GetOrdinal("LogTargetId")) : null;
                    // Likewise, a target repeats once per section, and the LogTargetId check keeps
                    // one entry for each.
                    if (targetId.HasValue)
                    {
                        if (log.LogTargetList == null)
                        {
                            log.LogTargetList = new List<LogTarget>();
                        }

                        if (log.LogTargetList.FirstOrDefault(b => b.LogTargetId == targetId.Value) == null)
                        {
                            // TargetName comes from the LEFT JOIN to TargetLibrary, so an encoding
                            // missing there gives an empty TargetName rather than dropping the
                            // target.
                            log.LogTargetList.Add(new LogTarget
                            {
                                LogTargetId = targetId.Value,
                                RehabilitationLogId = logId,
                                TargetEncoding = GetNullableString(sdr, "TargetEncoding"),
                                TargetName = GetNullableString(sdr, "TargetName")
                            });
                        }
                    }
                }

                return logList;
            }
        }
        /// <summary>
        /// 获取家长端日志列表
        /// </summary>
        /// <param name="StudentId"></param>
        /// <returns></returns>
        public List<RehabilitationLog> GetFamilyCounselingt( int StudentId)
        {
            // For each LessonId, the subquery picks the highest RehabilitationLogId among this
            // student's logs with ParentalEndType above 0, so at most one log per lesson is
            // returned. For example, if lesson A has qualifying ids 10 and 14 and lesson B has 12,
            // the result is logs 14 and 12 with their sections and targets. There is no ORDER BY,
            // so the order of the returned logs is not fixed.
            string sql = @"SELECT r.RehabilitationLogId, r.ClassId, r.LessonId, c.SelectText AS LessonName, r.StudentId, r.StudentName, r.LoggingDate, r.LoggingName, r.LogCheckName, r.LogType, r.LogCheckDate,r.ParentalEndType,
                           s.LogSectionId, s.ContentName AS SectionContent, s.LogData,
                           t.LogTargetId, t.TargetEncoding, TargetLibraryName as TargetName
                    FROM RehabilitationLog r 
                    INNER JOIN cboListInfo c ON r.LessonId = c.cboListId
                    LEFT JOIN LogSection s ON r.RehabilitationLogId = s.RehabilitationLogId
                    LEFT JOIN LogTarget t ON r.RehabilitationLogId = t.RehabilitationLogId
                    LEFT JOIN TargetLibrary tl ON t.TargetEncoding = tl.TargetEncoding
                    WHERE r.RehabilitationLogId IN (
    SELECT Max(RehabilitationLogId)
    FROM RehabilitationLog
    WHERE ParentalEndType>0 AND StudentId=@StudentId
    GROUP BY LessonId
    )";

            SqlParameter[] prams = { 
                new SqlParameter("@StudentId",StudentId)
                                                      };
            // The flat join rows are folded exactly as in the filtered list query above.
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, prams))
            {

                List<RehabilitationLog> logList = new List<RehabilitationLog>();
                while (sdr.Read())
                {
                    // The first row for an id creates the log, and later rows add only
                    // de-duplicated sections and targets.
                    int logId = sdr.GetInt32(sdr.GetOrdinal("RehabilitationLogId"));
                    // 查找是否已存在该日志条目
                    var log = logList.FirstOrDefault(l => l.RehabilitationLogId == logId);
                    if (log == null)
                    {
                        // 如果不存在，创建一个新的日志条目
                        log = new RehabilitationLog
                        {
                            RehabilitationLogId = logId,
                            ClassId = sdr.GetInt32(sdr.GetOrdinal("ClassId")),
                            LessonId = sdr.GetInt32(sdr.GetOrdinal("LessonId")),
                            LessonName = GetNullableString(sdr, "LessonName"),
                            StudentId = sdr.GetInt32(sdr.GetOrdinal("StudentId")),
                            StudentName = GetNullableString(sdr, "StudentName"),
                            LoggingDate = sdr.GetDateTime(sdr.GetOrdinal("LoggingDate")),
                            LoggingName = GetNullableString(sdr, "LoggingName"),
                            LogCheckName = GetNullableString(sdr, "LogCheckName"),
                            LogType = sdr.GetInt32(sdr.GetOrdinal("LogType")),
                            LogCheckDate = (!sdr.IsDBNull(sdr.GetOrdinal("LogCheckDate"))) ? (DateTime?)sdr.GetDateTime(sdr.GetOrdinal("LogCheckDate")) : null,
                            ParentalEndType = Convert.ToInt32(sdr["ParentalEndType"]),
                            LogSectionList = new List<LogSection>(),
                            LogTargetList = new List<LogTarget>()
                        };
                        logList.Add(log);
                    }

                    // 添加日志内容条目
                    int? sectionId = !sdr.IsDBNull(sdr.GetOrdinal("LogSectionId")) ? (int?)sdr.GetInt32(sdr.GetOrdinal("LogSectionId")) : null;
                    if (sectionId.HasValue)
                    {
                        if (log.LogSectionList == null)
                        {
                            log.LogSectionList = new List<LogSection>();
                        }

                        // The duplicate checks matter here too, because each log still repeats
                        // once per section-target pair in the joined result.
                        if (log.LogSectionList.FirstOrDefault(b => b.LogSectionId == sectionId.Value) == null)
                        {
                            log.LogSectionList.Add(new LogSection
                            {
                                LogSectionId = sectionId.Value,
                                RehabilitationLogId = logId,
                                ContentName = GetNullableString(sdr, "SectionContent"),
                                LogData = GetNullableString(sdr, "LogData")
                            });
                        }
                    }

                    // 添加日志目标条目
                    int? targetId = !sdr.IsDBNull(sdr.GetOrdinal("LogTargetId")) ? (int?)sdr.GetInt32(sdr.GetOrdinal("LogTargetId")) : null;
                    if (targetId.HasValue)
                    {
                        if (log.LogTargetList == null)
                        {
                            log.LogTargetList = new List<LogTarget>();
                        }

                        if (log.LogTargetList.FirstOrDefault(b => b.LogTargetId == targetId.Value) == null)
                        {
                            log.LogTargetList.Add(new LogTarget
                            {
                                LogTargetId = targetId.Value,
                                RehabilitationLogId = logId,
                                TargetEncoding = GetNullableString(sdr, "TargetEncoding"),
                                TargetName = GetNullableString(sdr, "TargetName")
                            });
                        }
                    }
                }

                return logList;
            }
        }
        /// <summary>
        /// 根据年月和课程查询日志
        /// </summary>
        /// <param name="StudentId"></param>
        /// <param name="LessonId"></param>
        /// <param name="dtYear"></param>
        /// <param name="dtMonth"></param>
        /// <returns></returns>
        public List<RehabilitationLog> getRehabilitationLogList(string StudentId, int LessonId, int dtYear, int dtMonth)
        {
            // StudentId is a comma-separated id list such as "3,7,12"; STRING_SPLIT turns it into
            // rows whose value column is compared with StudentID. The month is matched by calendar
            // parts, comparing dtYear and dtMonth against DATEPART, so dtMonth is expected in 1 to
            // 12.
            string sql = @"SELECT r.RehabilitationLogId, r.ClassId, r.LessonId, c.SelectText AS LessonName, r.StudentId, r.StudentName, r.LoggingDate, r.LoggingName, r.LogCheckName, r.LogType, r.LogCheckDate,r.ParentalEndType,
                           s.LogSectionId, s.ContentName AS SectionContent, s.LogData,
                           t.LogTargetId, t.TargetEncoding, TargetLibraryName as TargetName
                    FROM RehabilitationLog r 
                    INNER JOIN cboListInfo c ON r.LessonId = c.cboListId
                    LEFT JOIN LogSection s ON r.RehabilitationLogId = s.RehabilitationLogId
                    LEFT JOIN LogTarget t ON r.RehabilitationLogId = t.RehabilitationLogId
                    LEFT JOIN TargetLibrary tl ON t.TargetEncoding = tl.TargetEncoding
                    WHERE  DATEPART(YEAR,r.LoggingDate) = @dtYear AND DATEPART(MONTH, r.LoggingDate) = @dtMonth AND r.LessonId = @LessonId  AND r.StudentID IN (SELECT value FROM STRING_SPLIT(@StudentId, ','))";
            // Unlike the other lists, this one is ordered oldest first, and the folded list keeps
            // that order.
            sql += " order by LoggingDate";

            SqlParameter[] prams = {
                                                          new SqlParameter("@dtYear",dtYear),
                                                          new SqlParameter("@dtMonth",dtMonth),
                                                          new SqlParameter("@LessonId",LessonId),
                new SqlParameter("@StudentId",StudentId),


                                                      };
            // The fold from here on matches the other joined queries; a student id in the list
            // with no logs that month simply contributes no objects.
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, prams))
            {

                List<RehabilitationLog> logList = new List<RehabilitationLog>();
                while (sdr.Read())
                {
                    int logId = sdr.GetInt32(sdr.GetOrdinal("RehabilitationLogId"));
                    // 查找是否已存在该日志条目
                    var log = logList.FirstOrDefault(l => l.RehabilitationLogId == logId);
                    if (log == null)
                    {
                        // 如果不存在，创建一个新的日志条目
                        log = new RehabilitationLog
                        {
                            RehabilitationLogId = logId,
                            ClassId = sdr.GetInt32(sdr.GetOrdinal("ClassId")),
                            LessonId = sdr.GetInt32(sdr.GetOrdinal("LessonId")),
                            LessonName = GetNullableString(sdr, "LessonName"),
                            StudentId = sdr.GetInt32(sdr.GetOrdinal("StudentId")),
                            StudentName = GetNullableString(sdr, "StudentName"),
                            LoggingDate = sdr.GetDateTime(sdr.GetOrdinal("LoggingDate")),
                            LoggingName = GetNullableString(sdr, "LoggingName"),
                            LogCheckName = GetNullableString(sdr, "LogCheckName"),
                            LogType = sdr.GetInt32(sdr.GetOrdinal("LogType")),
                            LogCheckDate = (!sdr.IsDBNull(sdr.GetOrdinal("LogCheckDate"))) ? (DateTime?)sdr.GetDateTime(sdr.GetOrdinal("LogCheckDate")) : null,
                            ParentalEndType = Convert.ToInt32(sdr["ParentalEndType"]),
                            LogSectionList = new List<LogSection>(),
                            LogTargetList = new List<LogTarget>()
                        };
                        logList.Add(log);
                    }

                    // 添加日志内容条目
                    int? sectionId = !sdr.IsDBNull(sdr.GetOrdinal("LogSectionId")) ? (int?)sdr.GetInt32(sdr.GetOrdinal("LogSectionId")) : null;
                    if (sectionId.HasValue)
                    {
                        if (log.LogSectionList == null)
                        {
                            log.LogSectionList = new List<LogSection>();
                        }

                        if (log.LogSectionList.FirstOrDefault(b => b.LogSectionId == sectionId.Value) == null)
                        {
                            log.LogSectionList.Add(new LogSection
                            {
                                LogSectionId = sectionId.Value,
                                RehabilitationLogId = logId,
                                ContentName = GetNullableString(sdr, "SectionContent"),
                                LogData = GetNullableString(sdr, "LogData")
                            });
                        }
                    }

                    // 添加日志目标条目
                    int? targetId = !sdr.IsDBNull(sdr.GetOrdinal("LogTargetId")) ? (int?)sdr.GetInt32(sdr.GetOrdinal("LogTargetId")) : null;
                    if (targetId.HasValue)
                    {
                        if (log.LogTargetList == null)
                        {
                            log.LogTargetList = new List<LogTarget>();
                        }

                        if (log.LogTargetList.FirstOrDefault(b => b.LogTargetId == targetId.Value) == null)
                        {
                            log.LogTargetList.Add(new LogTarget
                            {
                                LogTargetId = targetId.Value,
                                RehabilitationLogId = logId,
                                TargetEncoding = GetNullableString(sdr, "TargetEncoding"),
                                TargetName = GetNullableString(sdr, "TargetName")
                            });
                        }
                    }
                }

                return logList;
            }
        }

        /// <summary>
        /// 获取有日志的课程-学员列表
        /// </summary>
        /// <param name="ClassId"></param>
        /// <param name="LessonId"></param>
        /// <param name="dtYear"></param>
        /// <param name="dtMonth"></param>
        /// <returns></returns>
        public List<StudentInfo> GetLogStudents(int ClassId, int LessonId, int dtYear, int dtMonth)
        {
            // Returns one row per student id and name pair with logs in the given lesson, class
            // and calendar month, where COUNT(*) counts log rows. For example, a student with
            // three such logs gets LogCount 3. Students without logs do not appear, and because
            // StudentName is also grouped, one id stored under two different names yields two
            // rows.
            string sql = @"SELECT r.StudentId, r.StudentName,Count(*) logCount 
                    FROM RehabilitationLog r 
                    WHERE  DATEPART(YEAR,r.LoggingDate) = @dtYear AND DATEPART(MONTH, r.LoggingDate) = @dtMonth AND r.LessonId = @LessonId  And r.ClassId=@ClassId GROUP BY r.StudentId, r.StudentName order by r.StudentId";
    
            SqlParameter[] prams = {
                                                          new SqlParameter("@dtYear",dtYear),
                                                          new SqlParameter("@dtMonth",dtMonth),
                                                          new SqlParameter("@LessonId",LessonId),
                new SqlParameter("@ClassId",ClassId)
                                                      };
            // The list is created outside the using block, so it is returned after the reader has
            // been disposed; with no matching logs it is empty, not null.
            List<StudentInfo> logList = new List<StudentInfo>();
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, prams))
            {
                while (sdr.Read())
                {
                    // COUNT(*) is an int in SQL Server, which is why GetInt32 can read logCount
                    // directly.
                    logList.Add(new StudentInfo
                    {
                        StudentId= sdr.GetInt32(sdr.GetOrdinal("StudentId")),
                        StudentName = GetNullableString(sdr, "StudentName"),
                        LogCount = sdr.GetInt32(sdr.GetOrdinal("logCount"))
                    });
                }
            }

            return logList;
        }
        /// <summary>
        /// 设置日志类型
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int SetLogType(RehabilitationLog model)
        {
            // LogCheckDate is set from the server clock via getdate(), not from the model.
            // LoggingDate, LoggingName and ParentalEndType are overwritten too, so the model must
            // carry their current values or they will be replaced.
            string sql = " UPDATE RehabilitationLog SET LoggingDate=@LoggingDate, LogType=@LogType, LogCheckName=@LogCheckName,LogCheckDate=getdate(),LoggingName=@LoggingName,ParentalEndType=@ParentalEndType WHERE RehabilitationLogId=@RehabilitationLogId;";
            SqlParameter[] pms = new SqlParameter[]{
                                                                       new SqlParameter("@RehabilitationLogId",model.RehabilitationLogId),
                                                                       new SqlParameter("@LoggingDate",model.LoggingDate),
                                                                       new SqlParameter("@LogType",model.LogType),
                                                                       new SqlParameter("@LogCheckName",model.LogCheckName),
                                                                       new SqlParameter("@LoggingName",model.LoggingName),
                                                                       new SqlParameter("@ParentalEndType", model.ParentalEndType)

                                                            };
            // Returns SQLHelper.Update's result; an id with no row updates nothing.
            return SQLHelper.Update(sql, pms);
        }
        /// <summary>
        /// 设置日志类型
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool SetLogType(List<RehabilitationLog>  list)
        {
            // The batch form changes only LogType, LogCheckName and LogCheckDate, leaving dates,
            // writer and ParentalEndType untouched.
            string sql = " UPDATE RehabilitationLog SET  LogType=@LogType, LogCheckName=@LogCheckName,LogCheckDate=getdate() WHERE RehabilitationLogId=@RehabilitationLogId;";

            List<SqlParameter[]> pls = new List<SqlParameter[]>();
            foreach (RehabilitationLog model in list)
            {
                // Each log gets its own parameter array, all run against the single SQL text.
                pls.Add(new SqlParameter[]{
                                                                       new SqlParameter("@RehabilitationLogId",model.RehabilitationLogId),
                                                                       new SqlParameter("@LogType",model.LogType),
                                                                       new SqlParameter("@LogCheckName",model.LogCheckName)
                                                            });
            }
            // All arrays go to UpdateByTran with the shared statement in one call, and its Boolean
            // is returned.
            return SQLHelper.UpdateByTran(sql, pls);
        }
        /// <summary>
        /// 获取日志内容小节名称
        /// </summary>
        /// <param name="StudentId"></param>
        /// <param name="LessonId"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public List<LogSection> GetLogSections(int StudentId, int LessonId, DateTime dtBegin, DateTime dtEnd)
        {
            // DISTINCT returns each section name once across the student's logs in the range, and
            // BETWEEN includes both dtBegin and dtEnd. The resulting objects carry only
            // ContentName.
            string sql = "select DISTINCT ContentName from LogSection inner join RehabilitationLog on LogSection.RehabilitationLogId=RehabilitationLog.RehabilitationLogId  where StudentId=@StudentId And LoggingDate BETWEEN @dtBegin AND @dtEnd";
            // LessonId 0 or below means all lessons. @LessonId is still passed below, but it is
            // referenced only when this condition is appended.
            if(LessonId> 0)
            {
                sql += " And LessonId=@LessonId"; }
            SqlParameter[] pms = new SqlParameter[]{
                                                                       new SqlParameter("@StudentId",StudentId),
                                                                       new SqlParameter("@dtBegin",dtBegin),
                                                                       new SqlParameter("@dtEnd",dtEnd),
                                                                       new SqlParameter("@LessonId",LessonId)
                                                            };
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, pms))
            {
                List<LogSection> sections = new List<LogSection>();
                while (sdr.Read())
                {
                    sections.Add(new LogSection()
                    {
                        ContentName = sdr["ContentName"].ToString()
                    });
                }
                return sections;
            }
        }
        /// <summary>
        /// 获取日志内容小节数据
        /// </summary>
        /// <param name="StudentId"></param>
        /// <param name="ContenetName"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public List<LogSection> GetLogSections(int StudentId,string ContenetName ,DateTime dtBegin, DateTime dtEnd)
        {
            // Returns one entry per matching section row in LoggingDate order, carrying LogData
            // and the parent log's LoggingDate. ContenetName must equal a stored ContentName, such
            // as the names the other overload returns.
            string sql = "select LogData,LoggingDate from LogSection inner join RehabilitationLog on LogSection.RehabilitationLogId=RehabilitationLog.RehabilitationLogId  where StudentId=@StudentId And ContentName=@ContenetName And LoggingDate BETWEEN @dtBegin AND @dtEnd order by LoggingDate";
            SqlParameter[] pms = new SqlParameter[]{
                                                                       new SqlParameter("@StudentId",StudentId),
                                                                        new SqlParameter("@ContenetName",ContenetName),
                                                                       new SqlParameter("@dtBegin",dtBegin),
                                                                       new SqlParameter("@dtEnd",dtEnd)                                                        };
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, pms))
            {
                List<LogSection> sections = new List<LogSection>();
                while (sdr.Read())
                {
                    // LoggingDate is filled from the joined parent row; the other LogSection
                    // properties keep their defaults.
                    sections.Add(new LogSection()
                    {
                        LogData = sdr["LogData"].ToString()
                        ,LoggingDate=Convert.ToDateTime(sdr["LoggingDate"])
                    });
                }
                return sections;
            }
        }

        public DataTable GetLogAndCallDt(DateTime dt, int ClassId)
        {

            // LessonCounts counts, per student, the logs in this class on the calendar day of
            // @LoggingDate, splitting them into the two count columns by LessonId 90101 and 90102.
            // LessonNames counts attendance entries per student and LessonName from GoToClassList
            // joined to TeacherCallList for the same day and class. CONVERT(date, ...) on both
            // sides makes any time on that day match.
            string sql = @"
                        WITH LessonCounts AS (
                            SELECT StudentId, StudentName,
                                   SUM(CASE WHEN LessonId = 90101 THEN 1 ELSE 0 END) AS 语言日志,
                                   SUM(CASE WHEN LessonId = 90102 THEN 1 ELSE 0 END) AS 感统日志
                            FROM RehabilitationLog 
                            WHERE CONVERT(date, LoggingDate) = CONVERT(date, @LoggingDate) AND ClassId = @ClassId
                            GROUP BY StudentId ,StudentName
                        ),
                        LessonNames AS (
                            SELECT StudentId, StuName, LessonName, COUNT(LessonName) AS LessonCount
                            FROM GoToClassList
                            JOIN TeacherCallList ON GoToClassList.TeacherCallId = TeacherCallList.TeacherCallId
                            WHERE CONVERT(date, TeacherCallDate) = CONVERT(date, @LoggingDate) AND ClassId = @ClassId
                            GROUP BY StudentId, StuName, LessonName
                        )
                        SELECT COALESCE(LessonCounts.StudentId, LessonNames.StudentId) AS ID, 
                               COALESCE(StuName, StudentName) AS 儿童姓名, 
                               STRING_AGG(CONCAT(LessonName, LessonCount), ', ') AS 上课列表, 
                               COALESCE(语言日志, 0) AS 语言日志, 
                               COALESCE(感统日志, 0) AS 感统日志
                        FROM LessonCounts
                        FULL OUTER JOIN LessonNames ON LessonCounts.StudentId = LessonNames.StudentId
                        GROUP BY COALESCE(LessonCounts.StudentId, LessonNames.StudentId), COALESCE(StuName,StudentName), 语言日志, 感统日志
                        ORDER BY 语言日志, 感统日志, COALESCE(StuName,StudentName)";
            // The FULL OUTER JOIN keeps students found on only one side; COALESCE fills in id and
            // name and turns missing counts into 0. STRING_AGG joins each lesson name with its
            // count, so attending lesson X twice and Y once gives "X2, Y1", in no fixed order.
            // Sorting by the two counts ascending lists students with the fewest logs first.
            SqlParameter[] pms = new SqlParameter[]{
                                                          new SqlParameter("@LoggingDate",dt),
                                                          new SqlParameter("@ClassId",ClassId)

                                                      };
            // Only the first table of the returned DataSet is used, and its column names are the
            // aliases written in the SQL.
            return SQLHelper.GetDataSet(sql, pms).Tables[0];
        }

        public DataTable GetLogAndCallDt(int StudentId, int dtYear, int dtMonth)
        {
            // This is the per-day version for one student and calendar month. LessonCounts has one
            // row per logging day with LanLog and SiLog counts for LessonId 90101 and 90102, and
            // LessonNames has one row per attendance day and lesson. The join is on the date
            // alone, since both sides are already limited to this student.
            string sql = @"WITH LessonCounts AS (
                            SELECT StudentId,StudentName,CONVERT(date,LoggingDate) LoggingDate,
                                   SUM(CASE WHEN LessonId = 90101 THEN 1 ELSE 0 END) AS LanLog,
                                   SUM(CASE WHEN LessonId = 90102 THEN 1 ELSE 0 END) AS SiLog 
                            FROM RehabilitationLog 
                            WHERE DATEPART(Year, LoggingDate) = @dtYear AND DATEPART(Month, LoggingDate) = @dtMonth AND StudentId = @StudentId
                            GROUP BY StudentId, StudentName,CONVERT(date,LoggingDate) 
                        ),
                        LessonNames AS (
                            SELECT StudentId, StuName, LessonName, COUNT(LessonName) AS LessonCount,CONVERT(date,TeacherCallDate) TeacherCallDate
                            FROM GoToClassList
                            JOIN TeacherCallList ON GoToClassList.TeacherCallId = TeacherCallList.TeacherCallId
                            WHERE DATEPART(Year, TeacherCallDate) = @dtYear AND DATEPART(Month, TeacherCallDate) = @dtMonth AND StudentId = @StudentId
                            GROUP BY StudentId, StuName, LessonName,CONVERT(date,TeacherCallDate)
                        )
                        SELECT LessonCounts.StudentId, StudentName,COALESCE(TeacherCallDate,LoggingDate) AS  LoggingDate, 
                               STRING_AGG(CONCAT(LessonName, LessonCount), ', ') AS LessonCount, 
                               Max(LanLog) AS LanLog, 
                               Max(SiLog) AS SiLog
                        FROM LessonCounts
                        FULL OUTER JOIN LessonNames ON LessonCounts.LoggingDate =LessonNames.TeacherCallDate
                        GROUP BY LessonCounts.StudentId,COALESCE(TeacherCallDate,LoggingDate), StudentName
                        ORDER BY LoggingDate";
            // Grouping by COALESCE(TeacherCallDate, LoggingDate) yields one row per day. Max
            // collapses the count that each lesson row of that day repeats. Days with attendance
            // but no logs get NULL in LanLog and SiLog, and rows are sorted by day.
            SqlParameter[] pms = new SqlParameter[]{
                                                          new SqlParameter("@dtYear",dtYear),
                                                          new SqlParameter("@dtMonth",dtMonth),
                                                          new SqlParameter("@StudentId",StudentId)
                                                      };
            return SQLHelper.GetDataSet(sql, pms).Tables[0];
        }

        public int DeleteLog(int StudentId, int LessonId,DateTime LoggingDate)
        {
            // Matches by calendar day. CAST(LoggingDate AS date) drops the stored time, and
            // comparing that date with the datetime parameter converts it to midnight, so
            // LoggingDate should be passed as a midnight value; a time part makes nothing match.
            // Children of every matching log are deleted first, then the logs themselves, so
            // several logs for the same student, lesson and day are all removed.
            string sql = @"
                            DELETE FROM LogTarget
                            WHERE RehabilitationLogId IN (SELECT RehabilitationLogId FROM RehabilitationLog WHERE LessonId = @LessonId AND StudentId = @StudentId AND CAST(LoggingDate AS date) = @LoggingDate);
                            DELETE FROM LogSection
                            WHERE RehabilitationLogId IN (SELECT RehabilitationLogId FROM RehabilitationLog WHERE LessonId = @LessonId AND StudentId = @StudentId AND CAST(LoggingDate AS date) = @LoggingDate);
                            DELETE FROM RehabilitationLog
                            WHERE LessonId = @LessonId AND StudentId = @StudentId AND CAST(LoggingDate AS date) = @LoggingDate;";
            SqlParameter[] pms = new SqlParameter[]{
                                                          new SqlParameter("@StudentId",StudentId),
                                                                       new SqlParameter("@LessonId",LessonId),
                                                                       new SqlParameter("@LoggingDate",LoggingDate)

                                                      };
            // The three statements run as one batch with shared parameters, and SQLHelper.Update's
            // result is returned.
            return SQLHelper.Update(sql, pms);
        }
    }
}
