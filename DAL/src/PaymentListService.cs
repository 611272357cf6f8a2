/*
 * Keeps a class's payment records in PaymentList: insert, update, delete and several read queries.
 * Every read goes through selectSql and GetList, which attach the student name and the handling
 * admin's name. Two statistics entry points share GetStatistics. It first reads the distinct group
 * values, then builds a pivot query with one summed column per value and a closing total. ispfBill
 * checks bill-number uniqueness within a class. GetServerTime passes straight through to
 * SQLHelper.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DAL
{
    /// <summary>
    /// 缴费记录
    /// </summary>
    public class PaymentListService
    {
        /// <summary>
        /// The inner join to StudentInfo drops payments whose student row is absent. The left join
        /// keeps payments with no matching admin, and their AdminName then reads as an empty
        /// string.
        /// </summary>
        private const string selectSql = "select PaymentListId,PaymentList.StudentId,StudentName,PaymentList.ClassId,PaymentList.AdminId,AdminName,PfDate,PfType,PfDemo,PfWay,pfBill,Total,ChargingId from PaymentList"
            + " inner join StudentInfo on StudentInfo.StudentId=PaymentList.StudentId"
            + " left join SysAdmins on SysAdmins.AdminId=PaymentList.AdminId";

        public int InsertPaymentList(PaymentList model)
        {
            string sql = "insert into PaymentList(StudentId,ClassId,AdminId,PfDate,PfType,PfDemo,PfWay,pfBill,Total) values (@StudentId,@ClassId,@AdminId,@PfDate,@PfType,@PfDemo,@PfWay,@pfBill,@Total)";
            return SQLHelper.Update(sql, GetParameters(model));
        }

        public int UpdatePaymentListById(PaymentList model)
        {
            string sql = "update PaymentList set StudentId=@StudentId,ClassId=@ClassId,AdminId=@AdminId,PfDate=@PfDate,PfType=@PfType,PfDemo=@PfDemo,PfWay=@PfWay,pfBill=@pfBill,Total=@Total where PaymentListId=@PaymentListId";
            return SQLHelper.Update(sql, GetParameters(model));
        }

        private SqlParameter[] GetParameters(PaymentList model)
        {
            // A null PfDemo is sent as an empty string. @PaymentListId is included for the
            // update's WHERE clause and goes unused by the insert.
            return new SqlParameter[] {
                new SqlParameter("@StudentId",model.StudentId),
                new SqlParameter("@ClassId",model.ClassId),
                new SqlParameter("@AdminId",model.AdminId),
                new SqlParameter("@PfDate",model.PfDate),
                new SqlParameter("@PfType",model.PfType),
                new SqlParameter("@PfDemo",model.PfDemo ?? ""),
                new SqlParameter("@PfWay",model.PfWay),
                new SqlParameter("@pfBill",model.pfBill),
                new SqlParameter("@Total",model.Total),
                new SqlParameter("@PaymentListId",model.PaymentListId)
            };
        }

        public int DeletePaymentList(int paymentListId)
        {
            string sql = "delete from PaymentList where PaymentListId=@PaymentListId";
            return SQLHelper.Update(sql, new SqlParameter[] { new SqlParameter("@PaymentListId", paymentListId) });
        }

        public PaymentList GetPaymentListById(int classId, int paymentListId)
        {
            // Filtering by class as well as id means an id belonging to another class returns
            // null, not that class's record.
            string sql = selectSql + " where PaymentList.ClassId=@ClassId and PaymentListId=@PaymentListId";
            List<PaymentList> list = GetList(sql, new SqlParameter[] { new SqlParameter("@ClassId", classId), new SqlParameter("@PaymentListId", paymentListId) });
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 按充值编号获取缴费记录（-1：未充值的缴费）
        /// </summary>
        public List<PaymentList> GetAllPaymentList(int classId, int chargingId)
        {
            // Newest payments come first. A chargingId of -1 selects payments not yet tied to a
            // charge, per the summary.
            string sql = selectSql + " where PaymentList.ClassId=@ClassId and ChargingId=@ChargingId order by PfDate desc";
            return GetList(sql, new SqlParameter[] { new SqlParameter("@ClassId", classId), new SqlParameter("@ChargingId", chargingId) });
        }

        /// <summary>
        /// 按日期段和学生姓名获取缴费记录，日期为空时不限
        /// </summary>
        public List<PaymentList> GetAllPaymentList(int classId, DateTime? beginDate, DateTime? endDate, string studentName)
        {
            string sql = selectSql + " where PaymentList.ClassId=@ClassId";
            List<SqlParameter> para = new List<SqlParameter> { new SqlParameter("@ClassId", classId) };
            if (beginDate != null)
            {
                sql += " and PfDate>=@BeginDate";
                // The start is cut to midnight, so the whole first day is included whatever time
                // the caller passes.
                para.Add(new SqlParameter("@BeginDate", beginDate.Value.Date));
            }
            if (endDate != null)
            {
                sql += " and PfDate<@EndDate";
                // The end becomes the next midnight and is compared with <. For example, an end of
                // the 5th at 15:00 becomes 00:00 on the 6th, which includes the whole 5th.
                para.Add(new SqlParameter("@EndDate", endDate.Value.Date.AddDays(1)));
            }
            if (!string.IsNullOrEmpty(studentName))
            {
                sql += " and StudentName like @StudentName";
                // The name match is a contains-match; an empty or null name adds no condition at
                // all.
                para.Add(new SqlParameter("@StudentName", "%" + studentName + "%"));
            }
            sql += " order by PfDate desc";
            return GetList(sql, para.ToArray());
        }

        private List<PaymentList> GetList(string sql, SqlParameter[] para)
        {
            SqlDataReader sdr = SQLHelper.GetReader(sql, para);
            List<PaymentList> listModel = new List<PaymentList>();
            while (sdr.Read())
            {
                listModel.Add(new PaymentList()
                {
                    PaymentListId = (int)sdr["PaymentListId"],
                    StudentId = (int)sdr["StudentId"],
                    StudentName = sdr["StudentName"].ToString(),
                    ClassId = (int)sdr["ClassId"],
                    AdminId = sdr["AdminId"] is DBNull ? null : (int?)sdr["AdminId"],
                    AdminName = sdr["AdminName"].ToString(),
                    PfDate = (DateTime)sdr["PfDate"],
                    PfType = sdr["PfType"].ToString(),
                    PfDemo = sdr["PfDemo"].ToString(),
                    PfWay = sdr["PfWay"].ToString(),
                    pfBill = sdr["pfBill"].ToString(),
                    Total = (decimal)sdr["Total"],
                    ChargingId = (int)sdr["ChargingId"]
                });
            }
            sdr.Close();
            return listModel;
        }

        /// <summary>
        /// 月统计：每月一行，每个分组一列，最后一列合计
        /// </summary>
        public DataSet GetMouthStatistics(string tableName, string dateField, string groupField, string totalField, DateTime beginMonth, DateTime endMonth, string classId, int arrears)
        {
            // beginMonth and endMonth go through unchanged, so callers must supply the month
            // boundaries; the end is exclusive.
            return GetStatistics(tableName, dateField, groupField, totalField, "yyyy-MM", "月份", beginMonth, endMonth, classId, arrears);
        }

        /// <summary>
        /// 日统计：每天一行（结束日期不含）
        /// </summary>
        public DataSet GetDayStatistics(string tableName, string dateField, string groupField, string totalField, string whereBeginDate, string whereEndDate, string classId, int arrears)
        {
            // The date strings are parsed by Convert.ToDateTime using the current culture, and a
            // malformed string throws before any query runs.
            return GetStatistics(tableName, dateField, groupField, totalField, "yyyy-MM-dd", "日期", Convert.ToDateTime(whereBeginDate), Convert.ToDateTime(whereEndDate), classId, arrears);
        }

        /// <summary>
        /// 按日期格式分行、按分组字段分列统计金额；arrears=0 只统计欠费（金额小于0），-1 统计所有
        /// </summary>
        private DataSet GetStatistics(string tableName, string dateField, string groupField, string totalField, string dateFormat, string dateName, DateTime beginDate, DateTime endDate, string classId, int arrears)
        {
            // The table and column names are spliced into the SQL text as given, so only the
            // values go through parameters. The same fragment serves as the FROM/WHERE of both
            // queries below, keeping the group list and the sums over identical rows.
            string where = string.Format(" from {0} where ClassId=@ClassId and {1}>=@BeginDate and {1}<@EndDate", tableName, dateField);
            if (arrears == 0)
            {
                where += string.Format(" and {0}<0", totalField);
            }
            // A factory rather than one list, because a SqlParameter cannot belong to two
            // commands' collections; each query gets fresh parameter objects.
            Func<List<SqlParameter>> getPara = () => new List<SqlParameter> {
                new SqlParameter("@ClassId", classId),
                new SqlParameter("@BeginDate", beginDate),
                new SqlParameter("@EndDate", endDate)
            };
            // The first pass collects every distinct group value in the range; each one becomes a
            // column in the second query.
            SqlDataReader reader = SQLHelper.GetReader("select distinct " + groupField + where, getPara().ToArray());
            List<string> groups = new List<string>();
            while (reader.Read())
            {
                groups.Add(reader[0].ToString());
            }
            reader.Close();
            List<SqlParameter> para = getPara();
            StringBuilder sbSql = new StringBuilder();
            // The first column is the date formatted as text, so "yyyy-MM" gives one row per month
            // and "yyyy-MM-dd" one per day. Periods with no matching rows produce no row.
            sbSql.AppendFormat("select Format({0},'{1}') as '{2}',", dateField, dateFormat, dateName);
            for (int i = 0; i < groups.Count; i++)
            {
                // For groups "A" and "B" this adds sum(case when field=@G0 ...) as [A] and the
                // same with @G1 as [B]. The value is compared through a parameter, while the
                // bracketed alias has "]" doubled. An empty value gets a one-space alias because
                // an empty [] name is not allowed.
                sbSql.AppendFormat(" sum(case when {0}=@G{1} then {2} else 0 end) as [{3}],", groupField, i, totalField, groups[i] == "" ? " " : groups[i].Replace("]", "]]"));
                para.Add(new SqlParameter("@G" + i, groups[i]));
            }
            // The closing 合计 column sums every row of the period regardless of group; then the
            // shared WHERE, GROUP BY and ORDER BY on the formatted date follow.
            sbSql.AppendFormat(" sum({0}) as '合计'{1} group by Format({2},'{3}') order by Format({2},'{3}')", totalField, where, dateField, dateFormat);
            return SQLHelper.GetDataSet(sbSql.ToString(), para.ToArray());
        }

        public DateTime GetServerTime()
        {
            return SQLHelper.GetServerTime();
        }

        /// <summary>
        /// 判断收费编号是否重复
        /// </summary>
        public bool ispfBill(int classId, string bpBill, string paymentListId)
        {
            // Counts other rows in the same class with this bill number, leaving out the record
            // being edited, so saving a record under its own bill number does not count as a
            // clash.
            string sql = "select count(*) from PaymentList where ClassId=@ClassId and pfBill=@pfBill and PaymentListId<>@PaymentListId";
            SqlParameter[] para = new SqlParameter[] {
                new SqlParameter("@ClassId", classId),
                new SqlParameter("@pfBill", bpBill),
                new SqlParameter("@PaymentListId", string.IsNullOrEmpty(paymentListId) ? "0" : paymentListId)
            };
            return Convert.ToInt32(SQLHelper.GetSingleResult(sql, para)) > 0;
        }
    }
}
