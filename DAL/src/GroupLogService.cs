/*
 * Builds group-training views from RehabilitationLog and its LogSection rows, keeping only
 * LessonId 90102 and 90103. GetGroupLog folds section rows into one GroupLog per student per
 * calendar day. It collects 90103 sections as name-and-data lines and 90102 sections as a list of
 * names, and the single-id overload forwards to the comma-list one. GetLogStudents lists students
 * with such logs in a month and counts their distinct log days.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// 组训（感统 90102）和集体课（90103）日志，每个学生每天一篇
    /// </summary>
    public class GroupLogService
    {
        /// <summary>
        /// 组训记录
        /// </summary>
        public List<GroupLog> GetGroupLog(int ClassId, int StudentId, DateTime BeginDate, DateTime EndDate)
        {
            // A single id is passed as a one-item comma list, so both overloads share the same
            // query.
            return GetGroupLog(ClassId, StudentId.ToString(), BeginDate, EndDate);
        }
        /// <summary>
        /// 组训记录 StudentId=学生ID，多个用逗号分隔
        /// </summary>
        public List<GroupLog> GetGroupLog(int ClassId, string StudentId, DateTime BeginDate, DateTime EndDate)
        {
            // STRING_SPLIT turns the comma list into rows compared with StudentId; for example,
            // "12,15" selects two students. Ordering by LogSectionId keeps sections in their
            // stored order within each log.
            string sql = @"select r.StudentId,r.StudentName,r.LoggingDate,r.LessonId,s.ContentName,s.LogData from RehabilitationLog r
                    inner join LogSection s on s.RehabilitationLogId=r.RehabilitationLogId
                    where r.ClassId=@ClassId and r.LessonId in (90102,90103) and r.LoggingDate between @BeginDate and @EndDate
                    and r.StudentId in (SELECT value FROM STRING_SPLIT(@StudentId, ',')) order by r.StudentId,r.LoggingDate,s.LogSectionId";
            SqlParameter[] pms = {
                new SqlParameter("@ClassId",ClassId),
                new SqlParameter("@StudentId",StudentId),
                new SqlParameter("@BeginDate",BeginDate),
                new SqlParameter("@EndDate",EndDate)
            };
            List<GroupLog> list = new List<GroupLog>();
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, pms))
            {
                while (sdr.Read())
                {
                    // Rows are grouped by student and by the date part of LoggingDate, so logs at
                    // different times on one day merge into a single entry.
                    int studentId = (int)sdr["StudentId"];
                    DateTime day = ((DateTime)sdr["LoggingDate"]).Date;
                    // Searches the whole list. Because rows arrive ordered by student and date, a
                    // match is normally the last entry added.
                    GroupLog log = list.FirstOrDefault(b => b.StudentId == studentId && b.LoggingDate == day);
                    if (log == null)
                    {
                        log = new GroupLog { StudentId = studentId, StudentName = sdr["StudentName"].ToString(), LoggingDate = day };
                        list.Add(log);
                    }
                    string contentName = sdr["ContentName"].ToString();
                    // Each 90103 section adds one "name：data" line holding its full text. Any
                    // other row is 90102 because of the query filter; it adds only its section
                    // name, joined with 、, and skips 总结与家庭指导.
                    if ((int)sdr["LessonId"] == 90103)
                    {
                        log.GroupContent += contentName + "：" + sdr["LogData"] + "\n";
                    }
                    else if (contentName != "总结与家庭指导")
                    {
                        //感统日志只列训练项目
                        log.SiContent += (string.IsNullOrEmpty(log.SiContent) ? "" : "、") + contentName;
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// 获取当前月 需要录入组训的学生（有组训或集体课日志的在训学生），LogCount=日志天数
        /// </summary>
        public List<StudentInfo> GetLogStudents(int ClassId, int ClassState, int dtYear, int dtMonth)
        {
            // COUNT(DISTINCT CONVERT(date, ...)) counts days, not logs: two logs on one day count
            // once. ClassState is compared with HistoryStudent, so the caller selects students by
            // that column's value.
            string sql = @"SELECT r.StudentId, s.StudentName, COUNT(DISTINCT CONVERT(date, r.LoggingDate)) logCount
                    FROM RehabilitationLog r inner join StudentInfo s on s.StudentId=r.StudentId
                    WHERE DATEPART(YEAR,r.LoggingDate) = @dtYear AND DATEPART(MONTH, r.LoggingDate) = @dtMonth AND r.LessonId in (90102,90103)
                    AND r.ClassId=@ClassId AND s.HistoryStudent=@ClassState GROUP BY r.StudentId, s.StudentName order by r.StudentId";
            SqlParameter[] prams = {
                new SqlParameter("@dtYear",dtYear),
                new SqlParameter("@dtMonth",dtMonth),
                new SqlParameter("@ClassId",ClassId),
                new SqlParameter("@ClassState",ClassState)
            };
            List<StudentInfo> list = new List<StudentInfo>();
            // The using block closes the reader even if mapping throws.
            using (SqlDataReader sdr = SQLHelper.GetReader(sql, prams))
            {
                while (sdr.Read())
                {
                    // Only the id, name and LogCount are filled; other StudentInfo fields keep
                    // their defaults.
                    list.Add(new StudentInfo
                    {
                        StudentId = (int)sdr["StudentId"],
                        StudentName = sdr["StudentName"].ToString(),
                        LogCount = (int)sdr["logCount"]
                    });
                }
            }
            return list;
        }
    }
}
