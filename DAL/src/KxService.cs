/*
 * Reads report data for one class through SQLHelper: the server clock, pivot tables that sum
 * charges and taught-lesson costs per month and per lesson, a per-student list of monthly charges,
 * and a list of attended lessons. Each GetMouthStatistics overload first reads the distinct lesson
 * names and adds one summing column per name to a SQL string. It then sends both pivot SELECTs as
 * one batch, so the returned DataSet holds two tables. The list methods run parameterized queries,
 * map each reader row to a Models object and close the reader before returning.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Models;

namespace DAL
{
    /// <summary>
    /// Holds no fields, so its methods do not depend on each other and can be called in any order.
    /// </summary>
    public class KxService
    {

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        /// <returns></returns>
        public DateTime GetServerTime()
        {
            return SQLHelper.GetServerTime();
        }




        /// <summary>
        /// 月度统计
        /// </summary>
        /// <param name="whereYear"></param>
        /// <returns></returns>
        public System.Data.DataSet GetMouthStatistics(string whereYear, int classId)
        {
            // Keeps only the digit characters, so null becomes empty and text such as "y1x2"
            // becomes "12". The result is then placed in the SQL below, once as a quoted string
            // and once as a bare number.
            whereYear = new string((whereYear ?? string.Empty).Where(char.IsDigit).ToArray());
            // The batch has two statements: the first pivots ChargingNum by ChargingMonth, the
            // second pivots LessonCost by call month. The columns between the month and the total
            // are added per lesson name.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select ChargingMonth as '月份',");
            // Lists the lesson names charged in this class during the year, matching the year
            // against the first four characters of ChargingMonth. Each name found becomes one
            // output column.
            string sql_Chargingmonth = "select DISTINCT LessonName from DateChargingList "
                + "inner join MounthDateChargingList on DateChargingList.DateChargingId=MounthDateChargingList.DateChargingId"
                + string.Format("  inner join ChargingList on ChargingList.ChargingId=DateChargingList.ChargingId  where ChargingList.ClassId={0} and LEFT(ChargingMonth,4)='{1}'", classId, whereYear);
            string lessonName = "";
            SqlDataReader reader_count = SQLHelper.GetReader(sql_Chargingmonth);
            while (reader_count.Read())
            {

                // Doubles each single quote, so a name such as a'b stays a valid SQL literal in
                // both the CASE test and the column alias.
                lessonName = reader_count["LessonName"].ToString().Replace("'", "''");
                if (!string.IsNullOrEmpty(lessonName))
                {
                    // Example: names A and B give columns A and B, each summing ChargingNum only
                    // for its own lesson, so each month row reads month, A, B, total.
                    sbSql.Append(" sum(case when LessonName='" + lessonName + "' then ChargingNum else 0 end) as '" + lessonName + "',");
                }
                else
                {
                    // An empty lesson name would give an empty alias, so its column is named with
                    // a single space instead.
                    sbSql.Append(" sum(case when LessonName='" + lessonName + "' then ChargingNum else 0 end) as ' ',");
                }
            }
            // The name reader is closed here, before the pivot columns are closed off and the next
            // name query is issued.
            reader_count.Close();
            // The total column ends the select list and follows the trailing comma of the last
            // per-lesson column. With no lesson names, the table has only the month and total
            // columns.
            sbSql.Append(" sum(ChargingNum) as '合计' from MounthDateChargingList inner join DateChargingList on MounthDateChargingList.DateChargingId=DateChargingList.DateChargingId");
            // Repeats the filter of the name query, so the pivot columns and the summed rows cover
            // the same class and year.
            sbSql.Append(string.Format(" inner join ChargingList on ChargingList.ChargingId=DateChargingList.ChargingId  where ChargingList.ClassId={0} and LEFT(ChargingMonth,4)='{1}'", classId, whereYear));
            sbSql.Append(" group by ChargingMonth");
            // The semicolon separates the two statements of one batch, giving the DataSet a first
            // table of charges and a second of lesson costs.
            sbSql.Append(" order by ChargingMonth ;");

            // Groups taught lessons by SQL Server's yyyyMM format of TeacherCallDate, so this
            // month key has the same shape as the ChargingMonth values in the first table.
            sbSql.Append("select Format(TeacherCallDate,'yyyyMM') as '月份',");
            // Reads only call lists of lesson type code 020103. Here the digit-only year is
            // compared as a number through Year().
            string sql_calllist = string.Format("select DISTINCT LessonName from TeacherCallList  where LessonType=020103 and ClassId={0} and Year(TeacherCallDate)={1}", classId, whereYear);
            reader_count = SQLHelper.GetReader(sql_calllist);
            while (reader_count.Read())
            {

                lessonName = reader_count["LessonName"].ToString().Replace("'", "''");
                if (!string.IsNullOrEmpty(lessonName))
                {
                    sbSql.Append(" sum(case when LessonName='" + lessonName + "' then LessonCost else 0 end) as '" + lessonName + "',");
                }
                else
                {
                    sbSql.Append(" sum(case when LessonName='" + lessonName + "' then LessonCost else 0 end) as ' ',");
                }
            }
            reader_count.Close();
            // The join to GoToClassList supplies LessonCost. The name query reads TeacherCallList
            // alone, so a lesson with calls but no attendance rows still gets a column, which sums
            // to zero in every month.
            sbSql.Append(" sum(LessonCost) as '合计' from TeacherCallList inner join GoToClassList on TeacherCallList.TeacherCallId=GoToClassList.TeacherCallId");
            sbSql.Append(string.Format("  where LessonType=020103 and TeacherCallList.ClassId={0} and Year(TeacherCallDate)={1}", classId, whereYear));
            sbSql.Append(" group by Format(TeacherCallDate,'yyyyMM')");
            sbSql.Append(" order by Format(TeacherCallDate,'yyyyMM') ");
            // Sends both SELECTs in one call and returns the DataSet with its two tables.
            return SQLHelper.GetDataSet(sbSql.ToString());
        }
        
        /// <summary>
        /// 月度统计
        /// </summary>
        /// <param name="BeginMonth"></param>
        /// <param name="EndMonth"></param>
        /// <param name="classId"></param>
        /// <returns></returns>
        public System.Data.DataSet GetMouthStatistics(DateTime BeginMonth,DateTime EndMonth,int classId)
        {
            // Builds the same two-table pivot as the year overload, but bounded by a range of
            // months instead of a year.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select ChargingMonth as '月份',");
            // ChargingMonth is compared as a number, unquoted, with both bounds formatted as
            // yyyyMM. BETWEEN includes both ends, so a range from month 3 to month 5 of one year
            // covers three months.
            string sql_Chargingmonth = "select DISTINCT LessonName from DateChargingList "
                + "inner join MounthDateChargingList on DateChargingList.DateChargingId=MounthDateChargingList.DateChargingId"
                + string.Format("  inner join ChargingList on ChargingList.ChargingId=DateChargingList.ChargingId  where ChargingList.ClassId={0} and ChargingMonth between {1} And {2}", classId,BeginMonth.ToString("yyyyMM"),EndMonth.ToString("yyyyMM"));
            string lessonName = "";
            SqlDataReader reader_count = SQLHelper.GetReader(sql_Chargingmonth);
            while (reader_count.Read())
            {

                // Doubles single quotes, as in the year overload, so the name is valid in both the
                // literal and the alias.
                lessonName = reader_count["LessonName"].ToString().Replace("'", "''");
                if (!string.IsNullOrEmpty(lessonName))
                {
                    sbSql.Append(" sum(case when LessonName='" + lessonName + "' then ChargingNum else 0 end) as '" + lessonName + "',");
                }
                else
                {
                    // An empty name gets a one-space alias, because an empty alias cannot be used.
                    sbSql.Append(" sum(case when LessonName='" + lessonName + "' then ChargingNum else 0 end) as ' ',");
                }
            }
            reader_count.Close();
            sbSql.Append(" sum(ChargingNum) as '合计' from MounthDateChargingList inner join DateChargingList on MounthDateChargingList.DateChargingId=DateChargingList.DateChargingId");
            // Repeats the filter of the name query, so every summed lesson has a matching column.
            sbSql.Append(string.Format(" inner join ChargingList on ChargingList.ChargingId=DateChargingList.ChargingId  where ChargingList.ClassId={0} and  ChargingMonth between {1} And {2}",classId, BeginMonth.ToString("yyyyMM"), EndMonth.ToString("yyyyMM")));
            sbSql.Append(" group by ChargingMonth");
            sbSql.Append(" order by ChargingMonth ;");

            sbSql.Append("select Format(TeacherCallDate,'yyyyMM') as '月份',");
            // Here the bounds are the full DateTime values in their default string form inside
            // quotes. The day and time of BeginMonth and EndMonth therefore limit the call dates,
            // unlike the month-only test for charges.
            string sql_calllist = string.Format("select DISTINCT LessonName from TeacherCallList  where LessonType=020103 and ClassId={0} and TeacherCallDate Between '{1}' And '{2}'", classId, BeginMonth,EndMonth);
            reader_count = SQLHelper.GetReader(sql_calllist);
            while (reader_count.Read())
            {

                lessonName = reader_count["LessonName"].ToString().Replace("'", "''");
                if (!string.IsNullOrEmpty(lessonName))
                {
                    sbSql.Append(" sum(case when LessonName='" + lessonName + "' then LessonCost else 0 end) as '" + lessonName + "',");
                }
                else
                {
                    sbSql.Append(" sum(case when LessonName='" + lessonName + "' then LessonCost else 0 end) as ' ',");
                }
            }
            reader_count.Close();
            sbSql.Append(" sum(LessonCost) as '合计' from TeacherCallList inner join GoToClassList on TeacherCallList.TeacherCallId=GoToClassList.TeacherCallId");
            // Uses the same date bounds as the name query above, keeping the columns and the
            // summed rows in step.
            sbSql.Append(string.Format("  where LessonType=020103 and TeacherCallList.ClassId={0} and TeacherCallDate Between '{1}' And '{2}'", classId, BeginMonth,EndMonth));
            sbSql.Append(" group by Format(TeacherCallDate,'yyyyMM')");
            sbSql.Append(" order by Format(TeacherCallDate,'yyyyMM') ");
            return SQLHelper.GetDataSet(sbSql.ToString());
        }


        /// <summary>
        /// 获得报表月度日期列表
        /// </summary>
        /// <param name="ClassId"></param>
        /// <returns></returns>
        public List<MounthDateInfo> GetMounthDateInfo(int ClassId,int ChargingMonth)
        {
            // Joins each monthly charge to its date-based charge and to the student. Class
            // membership here comes from StudentInfo.ClassId, not from ChargingList as in
            // GetMouthStatistics.
            string sql = "select ChargingMonth,LessonName,StudentName,ChargingNum,MonthBeginDate,MonthEndDate,MounthDateChargingList.TypeName from MounthDateChargingList";
            sql += " inner join DateChargingList on DateChargingList.DateChargingId=MounthDateChargingList.DateChargingId";
            sql += " inner join StudentInfo on StudentInfo.StudentId=DateChargingList.StudentId";
            sql += " where StudentInfo.ClassId=@ClassId and ChargingMonth=@ChargingMonth";
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter("@ClassId",ClassId),
                new SqlParameter("@ChargingMonth",ChargingMonth)
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, param);
            List<MounthDateInfo> list = new List<MounthDateInfo>();
            while (reader.Read())
            {
                // Convert.ToInt32, ToDecimal and ToDateTime throw on DBNull, so these columns must
                // be non-null in every matched row. The string columns give empty text for NULL.
                list.Add(new MounthDateInfo
                {
                    ChargingMonth = Convert.ToInt32(reader["ChargingMonth"]),
                    StudentName = reader["StudentName"].ToString(),
                    LessonName = reader["LessonName"].ToString(),
                    ChargingNum = Convert.ToDecimal(reader["ChargingNum"]),
                    MonthBeginDate = Convert.ToDateTime(reader["MonthBeginDate"]),
                    MonthEndDate = Convert.ToDateTime(reader["MonthEndDate"]),
                    TypeName= reader["TypeName"].ToString()
                });
            }
            // Closed after the loop, so the list is complete before it is returned.
            reader.Close();
            return list;
        }

        /// <summary>
        /// 获取上课统计
        /// </summary>
        /// <param name="ClassId"></param>
        /// <param name="MouthBegin"></param>
        /// <param name="MouthEnd"></param>
        /// <returns></returns>
        public List<GoToClassInfo> getGoToClassInfo(int ClassId,DateTime MouthBegin,DateTime MouthEnd)
        {
            string sql = "select StuName,LessonNum,LessonCost,LTClassName,TimeTableName,CallListType,CallListName,TeacherCallDate from GoToClassList";
            sql += " inner join TeacherCallList on TeacherCallList.TeacherCallId=GoToClassList.TeacherCallId";
            // BETWEEN is inclusive at both ends and the parameters carry full DateTime values, so
            // the time part of MouthEnd decides whether calls later that day are included.
            sql += " where LessonType=020103 and ClassId=@ClassId and TeacherCallDate between @MouthBegin and @MouthEnd";
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter("@ClassId",ClassId),
                new SqlParameter("@MouthBegin",MouthBegin),
                new SqlParameter("@MouthEnd",MouthEnd)
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, param);
            List<GoToClassInfo> list = new List<GoToClassInfo>();
            while (reader.Read())
            {
                list.Add(new GoToClassInfo
                {
                    StuName= reader["StuName"].ToString(),
                    LessonNum= Convert.ToInt32(reader["LessonNum"]),
                    LessonCost=Convert.ToDecimal(reader["LessonCost"]),
                    LTClassName= reader["LTClassName"].ToString(),
                    TimeTableName= reader["TimeTableName"].ToString(),
                    CallListType= reader["CallListType"].ToString()=="0"?"常规":"补点",
                    CallListName= reader["CallListName"].ToString(),
                    TeacherCallDate= Convert.ToDateTime(reader["TeacherCallDate"]),
                });
            }
            reader.Close();
            return list;
        }
    }
}
