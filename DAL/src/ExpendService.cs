/*
 * Manages expense rows in the Expend table: inserts, updates, deletes, lookups by class, name or
 * type within a year and optional month, bulk toggling of the lock and show flags, and a monthly
 * cross-tab. Each lookup builds a where fragment and a parameter list, then hands both to a shared
 * query. That query adds the year and month filters, joins ClassInfo for the class name and maps
 * the rows. The cross-tab returns a DataSet whose month columns are generated from the requested
 * range.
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
    /// 费用支出
    /// </summary>
    public class ExpendService
    {
        public int InsertExpend(Expend model)
        {
            string sql = "insert into Expend(ExpendMonth,ClassId,ExpendType,ExpendName,ExpendNum,ExpendDemo,AdminName) values (@ExpendMonth,@ClassId,@ExpendType,@ExpendName,@ExpendNum,@ExpendDemo,@AdminName)";
            return SQLHelper.Update(sql, GetParameters(model));
        }

        public int UpdateExpendById(Expend model)
        {
            // Each update also stamps ExpendDate with the database's getdate(); the insert leaves
            // that column to the table.
            string sql = "update Expend set ExpendMonth=@ExpendMonth,ClassId=@ClassId,ExpendType=@ExpendType,ExpendName=@ExpendName,ExpendNum=@ExpendNum,ExpendDemo=@ExpendDemo,AdminName=@AdminName,ExpendDate=getdate() where ExpendID=@ExpendID";
            return SQLHelper.Update(sql, GetParameters(model));
        }

        private SqlParameter[] GetParameters(Expend model)
        {
            return new SqlParameter[] {
                new SqlParameter("@ExpendMonth",model.ExpendMonth),
                new SqlParameter("@ClassId",model.ClassId),
                new SqlParameter("@ExpendType",model.ExpendType),
                new SqlParameter("@ExpendName",model.ExpendName),
                new SqlParameter("@ExpendNum",model.ExpendNum),
                new SqlParameter("@ExpendDemo",model.ExpendDemo ?? ""),
                new SqlParameter("@AdminName",model.AdminName ?? ""),
                new SqlParameter("@ExpendID",model.ExpendID)
            };
        }

        public int DeleteExpend(int primaryKey)
        {
            string sql = "delete from Expend where ExpendID=@ExpendID";
            return SQLHelper.Update(sql, new SqlParameter[] { new SqlParameter("@ExpendID", primaryKey) });
        }

        /// <summary>
        /// 按部门、支出名称查找（month="-1"为全年）
        /// </summary>
        public List<Expend> GetExpendByName(int[] classIds, string year, string month, string expendName)
        {
            // The name is wrapped in % for a contains match, so 'book' finds 'textbook'. Any % or
            // _ inside the name also acts as a wildcard.
            List<SqlParameter> para = new List<SqlParameter> { new SqlParameter("@ExpendName", "%" + expendName + "%") };
            return GetExpends(GetClassWhere(classIds, para) + " and ExpendName like @ExpendName", year, month, para);
        }

        /// <summary>
        /// 按部门、支出项目查找
        /// </summary>
        public List<Expend> GetExpendByType(int[] classIds, string year, string month, string expendType)
        {
            List<SqlParameter> para = new List<SqlParameter> { new SqlParameter("@ExpendType", expendType) };
            return GetExpends(GetClassWhere(classIds, para) + " and ExpendType=@ExpendType", year, month, para);
        }

        /// <summary>
        /// 按部门查找
        /// </summary>
        public List<Expend> GetExpendByClassName(int classId, string year, string month)
        {
            List<SqlParameter> para = new List<SqlParameter> { new SqlParameter("@ClassId", classId) };
            return GetExpends("Expend.ClassId=@ClassId", year, month, para);
        }

        private string GetClassWhere(int[] classIds, List<SqlParameter> para)
        {
            List<string> names = new List<string>();
            for (int i = 0; i < classIds.Length; i++)
            {
                names.Add("@ClassId" + i);
                para.Add(new SqlParameter("@ClassId" + i, classIds[i]));
            }
            return "Expend.ClassId in (" + (names.Count > 0 ? string.Join(",", names) : "-1") + ")";
        }

        private List<Expend> GetExpends(string where, string year, string month, List<SqlParameter> para)
        {
            string sql = "select ExpendID,ExpendMonth,Expend.ClassId,ClassName,ExpendType,ExpendName,ExpendNum,ExpendDemo,expendLock,expendShow,ExpendDate,AdminName from Expend";
            sql += " inner join ClassInfo on ClassInfo.ClassId=Expend.ClassId where " + where + " and DATEPART(YEAR, ExpendMonth)=@Year";
            // The year is parsed with Convert.ToInt32, so a non-numeric year throws
            // FormatException before any query runs. A month of "-1" skips the month filter and
            // returns the whole year.
            para.Add(new SqlParameter("@Year", Convert.ToInt32(year)));
            if (month != "-1")
            {
                sql += " and DATEPART(MONTH, ExpendMonth)=@Month";
                para.Add(new SqlParameter("@Month", Convert.ToInt32(month)));
            }
            // Newest month first, and within one month the highest ExpendID first.
            sql += " order by ExpendMonth desc,ExpendID desc";
            SqlDataReader sdr = SQLHelper.GetReader(sql, para.ToArray());
            List<Expend> listModel = new List<Expend>();
            while (sdr.Read())
            {
                listModel.Add(new Expend()
                {
                    ExpendID = (int)sdr["ExpendID"],
                    ExpendMonth = (DateTime)sdr["ExpendMonth"],
                    ClassId = (int)sdr["ClassId"],
                    ClassName = sdr["ClassName"].ToString(),
                    ExpendType = sdr["ExpendType"].ToString(),
                    ExpendName = sdr["ExpendName"].ToString(),
                    ExpendNum = (decimal)sdr["ExpendNum"],
                    ExpendDemo = sdr["ExpendDemo"].ToString(),
                    expendLock = sdr["expendLock"].ToString(),
                    expendShow = sdr["expendShow"].ToString(),
                    ExpendDate = (DateTime?)sdr["ExpendDate"],
                    AdminName = sdr["AdminName"].ToString()
                });
            }
            sdr.Close();
            return listModel;
        }

        /// <summary>
        /// 是否锁定
        /// </summary>
        public bool SetLock(List<int> idList, string strValue)
        {
            return SetValue("update Expend set expendLock=@Value where ExpendID=@ExpendID", idList, strValue);
        }

        /// <summary>
        /// 在教师端显示
        /// </summary>
        public bool SetShow(List<int> idList, string strValue)
        {
            return SetValue("update Expend set expendShow=@Value where ExpendID=@ExpendID", idList, strValue);
        }

        /// <summary>
        /// Builds one parameter set per id for the same statement and passes them together to
        /// SQLHelper.UpdateByTran. SetLock and SetShow therefore write the same value to every
        /// listed expense.
        /// </summary>
        private bool SetValue(string sql, List<int> idList, string strValue)
        {
            List<SqlParameter[]> listparas = new List<SqlParameter[]>();
            foreach (int id in idList)
            {
                listparas.Add(new SqlParameter[] { new SqlParameter("@Value", strValue), new SqlParameter("@ExpendID", id) });
            }
            return SQLHelper.UpdateByTran(sql, listparas);
        }

        /// <summary>
        /// 月统计：每个部门一行，每月一列，最后一列合计
        /// IsSchool=true时Id为学校ID（全校各部门），否则Id为部门ID
        /// </summary>
        public DataSet GetMouthStatistics(bool isSchool, int id, DateTime monthBegin, DateTime monthEnd)
        {
            List<SqlParameter> para = new List<SqlParameter> {
                new SqlParameter("@Id", id),
                new SqlParameter("@MonthBegin", monthBegin),
                new SqlParameter("@MonthEnd", monthEnd)
            };
            StringBuilder sbSql = new StringBuilder("select ClassName as '部门',");
            int i = 0;
            // Walks month by month from the first day of monthBegin's month, as long as the month
            // start is not after monthEnd, adding one summed column per month. A range from the
            // 15th of November to the 10th of February gives four columns, @M0 to @M3, for
            // November through February.
            for (DateTime month = new DateTime(monthBegin.Year, monthBegin.Month, 1); month <= monthEnd; month = month.AddMonths(1), i++)
            {
                // Months are compared as yyyy-MM strings through the bound @M parameters, and the
                // same text becomes the column alias.
                sbSql.AppendFormat(" sum(case when Format(ExpendMonth,'yyyy-MM')=@M{0} then ExpendNum else 0 end) as '{1}',", i, month.ToString("yyyy-MM"));
                para.Add(new SqlParameter("@M" + i, month.ToString("yyyy-MM")));
            }
            sbSql.Append(" sum(ExpendNum) as '合计' from Expend inner join ClassInfo on ClassInfo.ClassId=Expend.ClassId");
            sbSql.Append(isSchool ? " where ClassInfo.SchoolId=@Id" : " where Expend.ClassId=@Id");
            // The between filter still applies, so the first and last month columns sum only rows
            // inside the exact range. Every row in range falls into one generated month, so 合计
            // equals the sum of the month columns.
            sbSql.Append(" and ExpendMonth between @MonthBegin and @MonthEnd group by ClassName order by ClassName");
            return SQLHelper.GetDataSet(sbSql.ToString(), para.ToArray());
        }

        public DateTime GetServerTime()
        {
            return SQLHelper.GetServerTime();
        }
    }
}
