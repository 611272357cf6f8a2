/*
 * Stores and reads the staged summaries in PhaseSummaryLog for each child and lesson. All reads
 * share SelectSql and GetList, which also bring in the lesson's display text from CboListInfo.
 * GetAggregatedLogSections gathers the raw daily log entries for a child and lesson over a period
 * into one text block per training item. Its output feeds the writing of a summary. SetViewed
 * records who checked a summary and when, using the database server's clock.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{
    /// <summary>
    /// 阶段总结
    /// </summary>
    public class PhaseSummaryLogService
    {
        /// <summary>
        /// The left join keeps summaries whose LessonId has no CboListInfo row; their LessonName
        /// then reads as an empty string.
        /// </summary>
        private const string SelectSql = "select PhaseSummaryLogId,ClassId,LessonId,StudentId,StudentName,BeginDate,EndDate,SummaryContent,LoggingName,LoggingDate,LogCheckName,LogCheckDate,LogType,ParentalEndType,SelectText from PhaseSummaryLog P"
            + " left join CboListInfo C on C.CboListID=P.LessonId";

        /// <summary>
        /// 汇总儿童某课程在时间段内的日志内容：每个训练内容一节，按日期列出记录
        /// </summary>
        public List<LogSection> GetAggregatedLogSections(int studentId, int lessonId, DateTime dtBegin, DateTime dtEnd)
        {
            // Each log entry's sections are joined to their parent log to get the child, the
            // lesson and the date; BETWEEN includes both dtBegin and dtEnd.
            string sql = "select ContentName,LogData,LoggingDate from LogSection inner join RehabilitationLog on LogSection.RehabilitationLogId=RehabilitationLog.RehabilitationLogId";
            sql += " where StudentId=@StudentId and LessonId=@LessonId and LoggingDate BETWEEN @dtBegin AND @dtEnd order by LoggingDate";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@StudentId", studentId),
                new SqlParameter("@LessonId", lessonId),
                new SqlParameter("@dtBegin", dtBegin),
                new SqlParameter("@dtEnd", dtEnd)
            };
            List<LogSection> sections = new List<LogSection>();
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, pms))
            {
                while (sdr.Read())
                {
                    string contentName = sdr["ContentName"].ToString();
                    // Each entry becomes one text line of the date (yyyy-MM-dd), a space and the
                    // logged data.
                    string line = Convert.ToDateTime(sdr["LoggingDate"]).ToString("yyyy-MM-dd") + " " + sdr["LogData"];
                    // Sections are matched by exact ContentName with a linear search, so they keep
                    // the order of their first appearance. Because rows come in date order, each
                    // section's LoggingDate is its earliest entry.
                    LogSection section = sections.Find(s => s.ContentName == contentName);
                    if (section == null)
                    {
                        sections.Add(new LogSection { ContentName = contentName, LogData = line, LoggingDate = Convert.ToDateTime(sdr["LoggingDate"]) });
                    }
                    else
                    {
                        // Later entries for the same item are added on new lines, so a section
                        // lists its records in date order.
                        section.LogData += Environment.NewLine + line;
                    }
                }
            }
            return sections;
        }

        public int InsertPhaseSummaryLog(PhaseSummaryLog model)
        {
            string sql = "insert into PhaseSummaryLog(ClassId,LessonId,StudentId,StudentName,BeginDate,EndDate,SummaryContent,LoggingName,ParentalEndType)";
            sql += " values (@ClassId,@LessonId,@StudentId,@StudentName,@BeginDate,@EndDate,@SummaryContent,@LoggingName,@ParentalEndType)";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@ClassId", model.ClassId),
                new SqlParameter("@LessonId", model.LessonId),
                new SqlParameter("@StudentId", model.StudentId),
                new SqlParameter("@StudentName", model.StudentName),
                new SqlParameter("@BeginDate", model.BeginDate),
                new SqlParameter("@EndDate", model.EndDate),
                new SqlParameter("@SummaryContent", model.SummaryContent),
                new SqlParameter("@LoggingName", model.LoggingName),
                new SqlParameter("@ParentalEndType", model.ParentalEndType)
            };
            return SQLHelper.Update(sql, pms);
        }

        public int UpdatePhaseSummaryLog(PhaseSummaryLog model)
        {
            // Only the period, content and parental flag can change; class, student, lesson and
            // the logger keep their inserted values.
            string sql = "update PhaseSummaryLog set BeginDate=@BeginDate,EndDate=@EndDate,SummaryContent=@SummaryContent,ParentalEndType=@ParentalEndType where PhaseSummaryLogId=@PhaseSummaryLogId";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@BeginDate", model.BeginDate),
                new SqlParameter("@EndDate", model.EndDate),
                new SqlParameter("@SummaryContent", model.SummaryContent),
                new SqlParameter("@ParentalEndType", model.ParentalEndType),
                new SqlParameter("@PhaseSummaryLogId", model.PhaseSummaryLogId)
            };
            return SQLHelper.Update(sql, pms);
        }

        /// <summary>
        /// 标记已查看
        /// </summary>
        public int SetViewed(int id, string checkerName)
        {
            // LogType 1 marks the summary as checked, and the check time comes from the database's
            // GETDATE(), not the client clock.
            string sql = "update PhaseSummaryLog set LogType=1,LogCheckName=@LogCheckName,LogCheckDate=GETDATE() where PhaseSummaryLogId=@PhaseSummaryLogId";
            return SQLHelper.Update(sql, new SqlParameter[] { new SqlParameter("@LogCheckName", checkerName), new SqlParameter("@PhaseSummaryLogId", id) });
        }

        public int DeletePhaseSummaryLog(int id)
        {
            return SQLHelper.Update("delete from PhaseSummaryLog where PhaseSummaryLogId=@PhaseSummaryLogId", new SqlParameter[] { new SqlParameter("@PhaseSummaryLogId", id) });
        }

        /// <summary>
        /// 班级的阶段总结 studentId=-1 全部儿童，logType=-1 全部状态，按记录日期查询
        /// </summary>
        public List<PhaseSummaryLog> GetPhaseSummaryLogList(string studentId, int classId, int logType, DateTime dtBegin, DateTime dtEnd)
        {
            string sql = SelectSql + " where ClassId=@ClassId and LoggingDate BETWEEN @dtBegin AND @dtEnd";
            // studentId is a string and only the exact text "-1" means all children; logType -1
            // likewise means all states.
            if (studentId != "-1")
            {
                sql += " and StudentId=@StudentId";
            }
            if (logType != -1)
            {
                sql += " and LogType=@LogType";
            }
            // All five parameters are always passed, even when the matching condition was not
            // added.
            return GetList(sql + " order by LoggingDate desc", new SqlParameter("@ClassId", classId), new SqlParameter("@dtBegin", dtBegin),
                new SqlParameter("@dtEnd", dtEnd), new SqlParameter("@StudentId", studentId), new SqlParameter("@LogType", logType));
        }

        public PhaseSummaryLog GetPhaseSummaryLogById(int id)
        {
            List<PhaseSummaryLog> list = GetList(SelectSql + " where PhaseSummaryLogId=@PhaseSummaryLogId", new SqlParameter("@PhaseSummaryLogId", id));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 已推送给家长的阶段总结
        /// </summary>
        public List<PhaseSummaryLog> GetPushedSummaries(int studentId)
        {
            // Only summaries with ParentalEndType 1 are returned, newest first, with no class
            // filter.
            return GetList(SelectSql + " where StudentId=@StudentId and ParentalEndType=1 order by LoggingDate desc", new SqlParameter("@StudentId", studentId));
        }

        private List<PhaseSummaryLog> GetList(string sql, params SqlParameter[] pms)
        {
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            List<PhaseSummaryLog> list = new List<PhaseSummaryLog>();
            while (reader.Read())
            {
                PhaseSummaryLog model = new PhaseSummaryLog
                {
                    PhaseSummaryLogId = Convert.ToInt32(reader["PhaseSummaryLogId"]),
                    LessonId = Convert.ToInt32(reader["LessonId"]),
                    StudentName = reader["StudentName"].ToString(),
                    BeginDate = Convert.ToDateTime(reader["BeginDate"]),
                    EndDate = Convert.ToDateTime(reader["EndDate"]),
                    SummaryContent = reader["SummaryContent"].ToString(),
                    LoggingName = reader["LoggingName"].ToString(),
                    LoggingDate = Convert.ToDateTime(reader["LoggingDate"]),
                    LogCheckName = reader["LogCheckName"].ToString(),
                    LogType = Convert.ToInt32(reader["LogType"]),
                    ParentalEndType = Convert.ToInt32(reader["ParentalEndType"]),
                    LessonName = reader["SelectText"].ToString()
                };
                // ClassId, StudentId and LogCheckDate may be null, so each is read only when
                // present and otherwise left at the model's default. The other columns go through
                // Convert without such a check.
                if (!Convert.IsDBNull(reader["ClassId"]))
                {
                    model.ClassId = Convert.ToInt32(reader["ClassId"]);
                }
                if (!Convert.IsDBNull(reader["StudentId"]))
                {
                    model.StudentId = Convert.ToInt32(reader["StudentId"]);
                }
                if (!Convert.IsDBNull(reader["LogCheckDate"]))
                {
                    model.LogCheckDate = Convert.ToDateTime(reader["LogCheckDate"]);
                }
                list.Add(model);
            }
            reader.Close();
            return list;
        }
    }
}
