/*
 * Reads and writes MarketingExpenses rows, each tied to a month, a class, a teacher, a type, an
 * amount in MarketingNum, a demo and a numeric state. Single writes go through SQLHelper.Update
 * and batch state changes through SQLHelper.UpdateByTran. The list queries all select the same
 * twelve columns and map them with identical code, differing only in their WHERE and ORDER BY
 * clauses. State links the methods: the per-teacher list and the per-teacher total both count only
 * rows whose Marketingstate is above 0, so a row that UpdateMarketingstate sets to 0 or below
 * drops out of both.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{

	public   class MarketingExpensesService
	{

		/// <summary>
		/// Inserts a new row; neither MarketingExpensesId nor AddDate is in the column list, so the
		/// table supplies both.
		/// </summary>
		public     int InsertMarketingExpenses(MarketingExpenses model)
		{
			string strSql = "insert into MarketingExpenses(MarketingMonth,ClassId,TeacherId,TeacherName,MarketingType,MarketingNum,DemoId,MarketingDemo,Marketingstate,Applicant) values (@MarketingMonth,@ClassId,@TeacherId,@TeacherName,@MarketingType,@MarketingNum,@DemoId,@MarketingDemo,@Marketingstate,@Applicant)";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@MarketingMonth", model.MarketingMonth), new SqlParameter("@ClassId", model.ClassId), new SqlParameter("@TeacherId", model.TeacherId), new SqlParameter("@TeacherName", model.TeacherName), new SqlParameter("@MarketingType", model.MarketingType), new SqlParameter("@MarketingNum", model.MarketingNum), new SqlParameter("@DemoId", model.DemoId), new SqlParameter("@MarketingDemo", model.MarketingDemo), new SqlParameter("@Marketingstate", model.Marketingstate), new SqlParameter("@Applicant", model.Applicant)};
			return SQLHelper.Update(strSql, parms);
		}


		public     int UpdateMarketingExpensesById(MarketingExpenses model)
		{
			// Rewrites the row chosen by MarketingExpensesId and sets AddDate to the server's
			// current time with getdate(), so every edit restamps the row instead of keeping its
			// first timestamp.
			string strSql = "update MarketingExpenses set MarketingMonth=@MarketingMonth,ClassId=@ClassId,TeacherId=@TeacherId,TeacherName=@TeacherName,MarketingType=@MarketingType,MarketingNum=@MarketingNum,DemoId=@DemoId,MarketingDemo=@MarketingDemo,Marketingstate=@Marketingstate,AddDate=getdate(),Applicant=@Applicant  where MarketingExpensesId=@MarketingExpensesId";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@MarketingMonth", model.MarketingMonth), new SqlParameter("@ClassId", model.ClassId), new SqlParameter("@TeacherId", model.TeacherId), new SqlParameter("@TeacherName", model.TeacherName), new SqlParameter("@MarketingType", model.MarketingType), new SqlParameter("@MarketingNum", model.MarketingNum), new SqlParameter("@DemoId", model.DemoId), new SqlParameter("@MarketingDemo", model.MarketingDemo), new SqlParameter("@Marketingstate", model.Marketingstate), new SqlParameter("@Applicant", model.Applicant), new SqlParameter("@MarketingExpensesId", model.MarketingExpensesId)};
			return SQLHelper.Update(strSql, parms);
		}

		/// <summary>
		/// Sets one state on every id in idList. The SQL text stays fixed and one parameter array
		/// is built per id, so three ids give three runs of the same statement. The whole list goes
		/// to SQLHelper.UpdateByTran, whose bool result is returned. An empty list yields an empty
		/// batch, and a repeated id just updates the same row again.
		/// </summary>
		public     bool UpdateMarketingstate(List<int> idList, int iState)
		{
			string strSql = "update MarketingExpenses set Marketingstate=@Marketingstate where MarketingExpensesId=@MarketingExpensesId";
			List<SqlParameter[]> parmlist = new List<SqlParameter[]>();
			foreach (int Id in idList)
			{
				parmlist.Add(new SqlParameter[]{new SqlParameter("@Marketingstate", iState), new SqlParameter("@MarketingExpensesId", Id)});
			}
			return SQLHelper.UpdateByTran(strSql, parmlist);
		}

		/// <summary>
		/// Deletes by key with no handling of SQL errors, unlike the delete in LinkTargetService; a
		/// constraint conflict reaches the caller as the raw SqlException.
		/// </summary>
		public     int DeleteMarketingExpenses(int primaryKey)
		{
			string strSql = "delete from MarketingExpenses where MarketingExpensesId=@MarketingExpensesId";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@MarketingExpensesId", primaryKey)};
			return SQLHelper.Update(strSql, parms);
		}


		/// <summary>
		/// Lists one class's rows whose MarketingMonth lies between MinDate and MaxDate; BETWEEN
		/// includes both ends.
		/// </summary>
		public     List<MarketingExpenses> GetAllMarketingExpenses(int ClassId, DateTime MinDate, DateTime MaxDate)
		{
			string strSql = "select MarketingExpensesId,MarketingMonth,ClassId,TeacherId,TeacherName,MarketingType,MarketingNum,DemoId,MarketingDemo,Marketingstate,AddDate,Applicant from MarketingExpenses";

			strSql += " where ClassId=@ClassId And MarketingMonth Between @MinDate And @MaxDate";

			// Groups rows by teacher name, with the newest id first within each name.
			strSql += " order by TeacherName,MarketingExpensesId DESC";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@ClassId", ClassId), new SqlParameter("@MinDate", MinDate), new SqlParameter("@MaxDate", MaxDate)};
			SqlDataReader reader = SQLHelper.GetReader(strSql, parms);
			List<MarketingExpenses> ret = new List<MarketingExpenses>();
			while (reader.Read())
			{
				// String columns go through ToString, which yields an empty string for a database
				// NULL; the numeric and date columns are cast straight to the model's property
				// types.
				ret.Add(new MarketingExpenses
				{
					 MarketingExpensesId = (int)reader["MarketingExpensesId"],
					 MarketingMonth = (DateTime)reader["MarketingMonth"],
					 ClassId = (int?)reader["ClassId"],
					 TeacherId = (int?)reader["TeacherId"],
					 TeacherName = reader["TeacherName"].ToString(),
					 MarketingType = (int)reader["MarketingType"],
					 MarketingNum = (decimal?)reader["MarketingNum"],
					 DemoId = (int?)reader["DemoId"],
					 MarketingDemo = reader["MarketingDemo"].ToString(),
					 Marketingstate = (int)reader["Marketingstate"],
					 AddDate = (DateTime?)reader["AddDate"],
					 Applicant = reader["Applicant"].ToString()
				});
			}
			// Closed once all rows are read, after which the filled list is returned.
			reader.Close();
			return ret;
		}

		/// <summary>
		/// Filters by class, by the calendar year of MarketingMonth taken with DATEPART, and by a
		/// substring of TeacherName wrapped in % signs; an empty name matches every non-null name.
		/// </summary>
		public     List<MarketingExpenses> GetMarketingExpensesByTeacherName(int ClassId, int iYear, string TeacherName)
		{
			string strSql = "select MarketingExpensesId,MarketingMonth,ClassId,TeacherId,TeacherName,MarketingType,MarketingNum,DemoId,MarketingDemo,Marketingstate,AddDate,Applicant from MarketingExpenses";

			strSql += " where ClassId=@ClassId And DATEPART(YEAR, MarketingMonth) = @iYear And TeacherName Like @TeacherName";

			strSql += " order by MarketingExpensesId DESC";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@ClassId", ClassId), new SqlParameter("@iYear", iYear), new SqlParameter("@TeacherName", "%" + TeacherName + "%")};
			SqlDataReader reader = SQLHelper.GetReader(strSql, parms);
			List<MarketingExpenses> ret = new List<MarketingExpenses>();
			while (reader.Read())
			{
				ret.Add(new MarketingExpenses
				{
					 MarketingExpensesId = (int)reader["MarketingExpensesId"],
					 MarketingMonth = (DateTime)reader["MarketingMonth"],
					 ClassId = (int?)reader["ClassId"],
					 TeacherId = (int?)reader["TeacherId"],
					 TeacherName = reader["TeacherName"].ToString(),
					 MarketingType = (int)reader["MarketingType"],
					 MarketingNum = (decimal?)reader["MarketingNum"],
					 DemoId = (int?)reader["DemoId"],
					 MarketingDemo = reader["MarketingDemo"].ToString(),
					 Marketingstate = (int)reader["Marketingstate"],
					 AddDate = (DateTime?)reader["AddDate"],
					 Applicant = reader["Applicant"].ToString()
				});
			}
			reader.Close();
			return ret;
		}

		/// <summary>
		/// Lists one teacher's rows in a date range across all classes, keeping only rows with
		/// Marketingstate above 0; this filter is the same one GetTotalTeacherId uses, so the list
		/// holds exactly the rows that total sums.
		/// </summary>
		public     List<MarketingExpenses> GetMarketingExpensesByTeacherId(DateTime MinDate, DateTime MaxDate, int TeacherId)
		{
			string strSql = "select MarketingExpensesId,MarketingMonth,ClassId,TeacherId,TeacherName,MarketingType,MarketingNum,DemoId,MarketingDemo,Marketingstate,AddDate,Applicant from MarketingExpenses";

			strSql += " where  MarketingMonth Between @MinDate And @MaxDate And TeacherId = @TeacherId And Marketingstate>0";

			strSql += " order by MarketingExpensesId DESC";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@MinDate", MinDate), new SqlParameter("@MaxDate", MaxDate), new SqlParameter("@TeacherId", TeacherId)};
			SqlDataReader reader = SQLHelper.GetReader(strSql, parms);
			List<MarketingExpenses> ret = new List<MarketingExpenses>();
			while (reader.Read())
			{
				ret.Add(new MarketingExpenses
				{
					 MarketingExpensesId = (int)reader["MarketingExpensesId"],
					 MarketingMonth = (DateTime)reader["MarketingMonth"],
					 ClassId = (int?)reader["ClassId"],
					 TeacherId = (int?)reader["TeacherId"],
					 TeacherName = reader["TeacherName"].ToString(),
					 MarketingType = (int)reader["MarketingType"],
					 MarketingNum = (decimal?)reader["MarketingNum"],
					 DemoId = (int?)reader["DemoId"],
					 MarketingDemo = reader["MarketingDemo"].ToString(),
					 Marketingstate = (int)reader["Marketingstate"],
					 AddDate = (DateTime?)reader["AddDate"],
					 Applicant = reader["Applicant"].ToString()
				});
			}
			reader.Close();
			return ret;
		}
		/// <summary>
		/// Sums MarketingNum over the same rows as GetMarketingExpensesByTeacherId. SUM skips NULL
		/// amounts and gives NULL when no row matches, which arrives as DBNull and is mapped to 0.
		/// </summary>
		public     int GetTotalTeacherId(DateTime MinDate, DateTime MaxDate, int TeacherId)
		{
			string strSql = "select sum(MarketingNum) from MarketingExpenses";

			strSql += " where  MarketingMonth Between @MinDate And @MaxDate And TeacherId = @TeacherId And Marketingstate>0";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@MinDate", MinDate), new SqlParameter("@MaxDate", MaxDate), new SqlParameter("@TeacherId", TeacherId)};
			object obj = SQLHelper.GetSingleResult(strSql, parms);
			if (obj is DBNull)
			{
				return 0;
			}
			// Convert.ToInt32 rounds a decimal sum to the nearest integer, sending halves to the
			// even neighbour: 10.5 becomes 10 and 11.5 becomes 12.
			return Convert.ToInt32(obj);
		} 
		/// <summary>
		/// Filters by class, year and MarketingType; the DemoId condition is added only when DemoId
		/// is above 0, so passing 0 returns rows for every demo.
		/// </summary>
		public     List<MarketingExpenses> GetMarketingExpensesByDemoID(int ClassId, int iYear, int DemoId, int MarketingType)
		{
			string strSql = "select MarketingExpensesId,MarketingMonth,ClassId,TeacherId,TeacherName,MarketingType,MarketingNum,DemoId,MarketingDemo,Marketingstate,AddDate,Applicant from MarketingExpenses";

			strSql += " where ClassId=@ClassId And DATEPART(YEAR, MarketingMonth) = @iYear And MarketingType = @MarketingType";
			if (DemoId > 0)
			{
				// DemoId is an int, so it is written into the SQL text as digits: 7 gives " And
				// DemoId=7".
				strSql += string.Format(" And DemoId={0}", DemoId);
			}
			strSql += " order by MarketingExpensesId DESC";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@ClassId", ClassId), new SqlParameter("@iYear", iYear), new SqlParameter("@MarketingType", MarketingType)};
			SqlDataReader reader = SQLHelper.GetReader(strSql, parms);
			List<MarketingExpenses> ret = new List<MarketingExpenses>();
			while (reader.Read())
			{
				ret.Add(new MarketingExpenses
				{
					 MarketingExpensesId = (int)reader["MarketingExpensesId"],
					 MarketingMonth = (DateTime)reader["MarketingMonth"],
					 ClassId = (int?)reader["ClassId"],
					 TeacherId = (int?)reader["TeacherId"],
					 TeacherName = reader["TeacherName"].ToString(),
					 MarketingType = (int)reader["MarketingType"],
					 MarketingNum = (decimal?)reader["MarketingNum"],
					 DemoId = (int?)reader["DemoId"],
					 MarketingDemo = reader["MarketingDemo"].ToString(),
					 Marketingstate = (int)reader["Marketingstate"],
					 AddDate = (DateTime?)reader["AddDate"],
					 Applicant = reader["Applicant"].ToString()
				});
			}
			reader.Close();
			return ret;
		}

		/// <summary>
		/// Uses the same class and year filter, with a substring match on the MarketingDemo text in
		/// place of a DemoId.
		/// </summary>
		public     List<MarketingExpenses> GetMarketingExpensesByDemo(int ClassId, int iYear, string MarketingDemo)
		{
			string strSql = "select MarketingExpensesId,MarketingMonth,ClassId,TeacherId,TeacherName,MarketingType,MarketingNum,DemoId,MarketingDemo,Marketingstate,AddDate,Applicant from MarketingExpenses";

			strSql += " where ClassId=@ClassId And DATEPART(YEAR, MarketingMonth) = @iYear And MarketingDemo Like @MarketingDemo";
			strSql += " order by MarketingExpensesId DESC";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@ClassId", ClassId), new SqlParameter("@iYear", iYear), new SqlParameter("@MarketingDemo", "%" + MarketingDemo + "%")};
			SqlDataReader reader = SQLHelper.GetReader(strSql, parms);
			List<MarketingExpenses> ret = new List<MarketingExpenses>();
			while (reader.Read())
			{
				ret.Add(new MarketingExpenses
				{
					 MarketingExpensesId = (int)reader["MarketingExpensesId"],
					 MarketingMonth = (DateTime)reader["MarketingMonth"],
					 ClassId = (int?)reader["ClassId"],
					 TeacherId = (int?)reader["TeacherId"],
					 TeacherName = reader["TeacherName"].ToString(),
					 MarketingType = (int)reader["MarketingType"],
					 MarketingNum = (decimal?)reader["MarketingNum"],
					 DemoId = (int?)reader["DemoId"],
					 MarketingDemo = reader["MarketingDemo"].ToString(),
					 Marketingstate = (int)reader["Marketingstate"],
					 AddDate = (DateTime?)reader["AddDate"],
					 Applicant = reader["Applicant"].ToString()
				});
			}
			reader.Close();
			return ret;
		}
	}
}
