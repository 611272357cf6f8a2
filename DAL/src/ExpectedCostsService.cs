/*
 * Answers expiry and low-balance questions about student lesson charges. Time-based charges come
 * from DateChargingList with their adjusted end dates, and count-based accounts come from
 * NumChargingAccounts with their remaining lessons. It also finds timetable entries whose students
 * have neither a live time charge nor lessons left. Class-level queries are written here; the
 * teacher-level and per-student count queries are delegated to a ChargingListService held in a
 * field.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// 费用到期查询
    /// </summary>
    public class ExpectedCostsService
    {
        /// <summary>
        /// One ChargingListService per instance of this class, used by the three delegating methods
        /// below.
        /// </summary>
        private ChargingListService objChargingListService = new ChargingListService();

        /// <summary>
        /// 班级内学生 包月缴费 课时到期日
        /// </summary>
        public List<DateChargingList> GetEndDateCharging(int classid)
        {
            return GetDateCharging("ChargingList.ClassId=@Id", classid);
        }

        /// <summary>
        /// 学生 包月缴费 课时到期日
        /// </summary>
        public List<DateChargingList> GetStudentEndDateCharging(int studentId)
        {
            return GetDateCharging("DateChargingList.StudentId=@Id", studentId);
        }

        private List<DateChargingList> GetDateCharging(string where, int id)
        {
            string sql = "select DateChargingId,DateChargingList.ChargingId,DateChargingList.StudentId,StudentName,LessonId,LessonName,LessonTotal,DateChargingList.BeginDate,DateChargingList.EndDate,EditEndDate from DateChargingList";
            sql += " inner join ChargingList on ChargingList.ChargingId=DateChargingList.ChargingId";
            sql += " inner join StudentInfo on StudentInfo.StudentId=DateChargingList.StudentId";
            sql += " where TypeName='常规充值' and ChargingStatus=0 and " + where + " order by EditEndDate";
            SqlDataReader sdr = SQLHelper.GetReader(sql, new SqlParameter[] { new SqlParameter("@Id", id) });
            List<DateChargingList> listModel = new List<DateChargingList>();
            while (sdr.Read())
            {
                listModel.Add(new DateChargingList()
                {
                    DateChargingId = (int)sdr["DateChargingId"],
                    ChargingId = (int?)sdr["ChargingId"],
                    StudentId = (int?)sdr["StudentId"],
                    StudentName = sdr["StudentName"].ToString(),
                    LessonId = (int)sdr["LessonId"],
                    LessonName = sdr["LessonName"].ToString(),
                    LessonTotal = (decimal)sdr["LessonTotal"],
                    BeginDate = (DateTime)sdr["BeginDate"],
                    EndDate = (DateTime)sdr["EndDate"],
                    EditEndDate = (DateTime)sdr["EditEndDate"]
                });
            }
            sdr.Close();
            return listModel;
        }

        /// <summary>
        /// 课表中 包月课程已到期、计次课程无剩余课时的学生
        /// </summary>
        public List<DateChargingList> GetOverLessonTable(int classid)
        {
            // Returns distinct student and lesson name pairs for lessons taught to the class. A
            // pair qualifies when the lesson is type 20102 and the student has no status-0
            // DateChargingList row ending after one day before now, or when the lesson is type
            // 20103 and the student has no status-0 NumChargingAccounts row with LessonSurplus
            // above 0. Only StudentName and LessonName are filled in.
            string sql = "select distinct StuName,LessonName from LessonTableStudent s";
            sql += " inner join LessonTableTeacher t on s.LessonTableId=t.LessonTableId inner join LessonesInfo l on t.LessonId=l.LessonId";
            sql += " where t.ClassId=@ClassId and ((l.LessonType=20102 and not exists (select 1 from DateChargingList d where d.StudentId=s.StuId and d.LessonId=t.LessonId";
            // Subtracting one day keeps a charge live for 24 hours past its end. With the query
            // run at noon, an EditEndDate of 13:00 the previous day still counts, but one of 11:00
            // does not.
            sql += " and d.ChargingStatus=0 and d.EditEndDate>DATEADD(DAY, -1, GETDATE())))";
            sql += " or (l.LessonType=20103 and not exists (select 1 from NumChargingAccounts n where n.StudentId=s.StuId and n.LessonId=t.LessonId and n.Status=0 and n.LessonSurplus>0)))";
            SqlDataReader sdr = SQLHelper.GetReader(sql, new SqlParameter[] { new SqlParameter("@ClassId", classid) });
            List<DateChargingList> listModel = new List<DateChargingList>();
            while (sdr.Read())
            {
                listModel.Add(new DateChargingList() { StudentName = sdr["StuName"].ToString(), LessonName = sdr["LessonName"].ToString() });
            }
            sdr.Close();
            return listModel;
        }

        /// <summary>
        /// 班级内学生 计次缴费 剩余课时少于LessonSurplus
        /// </summary>
        public List<NumChargingAccounts> GetAllNumChargingAccounts(int classID, int lessonSurplus)
        {
            string sql = "select StudentAccountsID,ChargingId,NumChargingAccounts.StudentId,StudentName,LessonId,LessonName,LessonTotal,LessonUse,LessonSurplus,BalanceExpenses,Status from NumChargingAccounts";
            // The comparison is strict, so lessonSurplus 3 returns accounts with fewer than three
            // lessons left, fewest first.
            sql += " inner join StudentInfo on NumChargingAccounts.StudentId=StudentInfo.StudentId where StudentInfo.ClassId=@ClassId and Status=0 and LessonSurplus<@LessonSurplus order by LessonSurplus";
            SqlParameter[] para = new SqlParameter[] { new SqlParameter("@ClassId", classID), new SqlParameter("@LessonSurplus", lessonSurplus) };
            SqlDataReader sdr = SQLHelper.GetReader(sql, para);
            List<NumChargingAccounts> listModel = new List<NumChargingAccounts>();
            while (sdr.Read())
            {
                // Because the query keeps only Status 0 rows, every row here maps to '正常'.
                listModel.Add(new NumChargingAccounts()
                {
                    StudentAccountsID = (int)sdr["StudentAccountsID"],
                    ChargingId = (int?)sdr["ChargingId"],
                    StudentId = (int?)sdr["StudentId"],
                    StudentName = sdr["StudentName"].ToString(),
                    LessonId = (int?)sdr["LessonId"],
                    LessonName = sdr["LessonName"].ToString(),
                    LessonTotal = (int?)sdr["LessonTotal"],
                    LessonUse = (int?)sdr["LessonUse"],
                    LessonSurplus = (int?)sdr["LessonSurplus"],
                    BalanceExpenses = (decimal?)sdr["BalanceExpenses"],
                    Status = (int)sdr["Status"] == 0 ? "正常" : "关闭"
                });
            }
            sdr.Close();
            return listModel;
        }

        /// <summary>
        /// 教师名下学生的 包月缴费课时到期日
        /// </summary>
        public List<DateChargingList> GetWebEndDateCharging(int teacherId)
        {
            return objChargingListService.GetDateChargingByTeahcer(teacherId);
        }

        /// <summary>
        /// 教师名下学生的 计次缴费课时 不足三节
        /// </summary>
        public List<NumChargingAccounts> GetWebNumChargingAccounts(int teacherId)
        {
            // Filters in memory after the teacher query. A null LessonSurplus compares as false
            // and is dropped, so only accounts with fewer than three lessons left remain.
            return objChargingListService.GetNumChargingByTeahcer(teacherId).Where(a => a.LessonSurplus < 3).ToList();
        }

        /// <summary>
        /// 学生 计次缴费 剩余课时
        /// </summary>
        public List<NumChargingAccounts> GetStudentNumChargingAccounts(int studentId)
        {
            return objChargingListService.GetAllNumChargingAccounts(studentId);
        }

        public DateTime GetServerTime()
        {
            return SQLHelper.GetServerTime();
        }
    }
}
