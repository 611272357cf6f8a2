/*
 * Reads and writes rows of the RegistrationReinforced table for one student through SQLHelper,
 * with each method building a fixed SQL text and a parameter array. Insert, update and delete hand
 * that pair to SQLHelper.Update and return its int result unchanged, while
 * GetAllRegistrationReinforced opens a reader through SQLHelper.GetReader and maps each joined row
 * into a model. The methods share no state; RegistrationReinforcedId is what ties a row read by
 * GetAllRegistrationReinforced to a later update or delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Models;

namespace DAL
{
	public class RegistrationReinforcedService
	{
		public int InsertRegistrationReinforced(Models.RegistrationReinforced model)
		{
			// The column list omits RegistrationReinforcedId and RegistrationDate, so neither
			// value from the model is written here, although GetAllRegistrationReinforced reads
			// both back.
			string cmdText = "INSERT INTO RegistrationReinforced(StudentId,ReinforcedType,ReinforcedName,ReinForceSort,RegistrationSatue,ReinforcedSource,RegistrationDemo,RegistrationUser) VALUES (@StudentId,@ReinforcedType,@ReinforcedName,@ReinForceSort,@RegistrationSatue,@ReinforcedSource,@RegistrationDemo,@RegistrationUser)";
			SqlParameter[] commandParameters = new SqlParameter[]
			{
				new SqlParameter("@StudentId", model.StudentId),
				new SqlParameter("@ReinforcedType", model.ReinforcedType),
				new SqlParameter("@ReinforcedName", model.ReinforcedName),
				new SqlParameter("@ReinForceSort", model.ReinForceSort),
				new SqlParameter("@RegistrationSatue", model.RegistrationSatue),
				new SqlParameter("@ReinforcedSource", model.ReinforcedSource),
				new SqlParameter("@RegistrationDemo", model.RegistrationDemo),
				new SqlParameter("@RegistrationUser", model.RegistrationUser)
			};
			return SQLHelper.Update(cmdText, commandParameters);
		}

		public int UpdateRegistrationReinforcedById(Models.RegistrationReinforced model)
		{
			// Every listed column is overwritten from the model, so fields the caller left at
			// defaults replace stored values; an id that matches no row changes nothing.
			string cmdText = "UPDATE RegistrationReinforced SET StudentId=@StudentId,ReinforcedType=@ReinforcedType,ReinforcedName=@ReinforcedName,ReinForceSort=@ReinForceSort,RegistrationSatue=@RegistrationSatue,ReinforcedSource=@ReinforcedSource,RegistrationDemo=@RegistrationDemo,RegistrationUser=@RegistrationUser  WHERE RegistrationReinforcedId=@RegistrationReinforcedId";
			SqlParameter[] commandParameters = new SqlParameter[]
			{
				new SqlParameter("@StudentId", model.StudentId),
				new SqlParameter("@ReinforcedType", model.ReinforcedType),
				new SqlParameter("@ReinforcedName", model.ReinforcedName),
				new SqlParameter("@ReinForceSort", model.ReinForceSort),
				new SqlParameter("@RegistrationSatue", model.RegistrationSatue),
				new SqlParameter("@ReinforcedSource", model.ReinforcedSource),
				new SqlParameter("@RegistrationDemo", model.RegistrationDemo),
				new SqlParameter("@RegistrationUser", model.RegistrationUser),
				new SqlParameter("@RegistrationReinforcedId", model.RegistrationReinforcedId)
			};
			return SQLHelper.Update(cmdText, commandParameters);
		}

		public int DeleteRegistrationReinforced(int primaryKey)
		{
			string cmdText = "DELETE FROM RegistrationReinforced WHERE RegistrationReinforcedId=@RegistrationReinforcedId";
			SqlParameter[] commandParameters = new SqlParameter[]
			{
				new SqlParameter("@RegistrationReinforcedId", primaryKey)
			};
			return SQLHelper.Update(cmdText, commandParameters);
		}

		public List<Models.RegistrationReinforced> GetAllRegistrationReinforced(int StudentId, int RegistrationSatue)
		{
			// The inner join to studentInfo drops registrations whose StudentId has no student row
			// and supplies StudentName, which RegistrationReinforced itself does not hold.
			string cmdText = "SELECT RegistrationReinforcedId,RegistrationReinforced.StudentId,StudentName,ReinforcedType,ReinforcedName,ReinForceSort,RegistrationSatue,ReinforcedSource,RegistrationDemo,RegistrationDate,RegistrationUser FROM RegistrationReinforced INNER JOIN studentInfo ON RegistrationReinforced.StudentId=studentInfo.StudentId WHERE RegistrationReinforced.StudentId=@StudentId ";
			// A status of 2 widens the filter: passing 2 matches every row with status below 2,
			// such as 0 and 1, while any other value, such as 1, matches that status only.
			if (RegistrationSatue == 2)
			{
				cmdText += " AND RegistrationSatue<@RegistrationSatue";
			}
			else
			{
				cmdText += " AND RegistrationSatue=@RegistrationSatue";
			}
			// Rows come back in ascending ReinForceSort order.
			cmdText += " ORDER BY ReinForceSort";
			SqlParameter[] commandParameters = new SqlParameter[]
			{
				new SqlParameter("@StudentId", StudentId),
				new SqlParameter("@RegistrationSatue", RegistrationSatue)
			};
			using (SqlDataReader reader = SQLHelper.GetReader(cmdText, commandParameters))
			{
				// ToList runs inside the using block so every row is copied into models before the
				// reader is disposed; a NULL in any column passed to Convert.ToInt32 or
				// Convert.ToDateTime throws, and no list is returned.
				return (from record in reader.Cast<IDataRecord>()
				select new Models.RegistrationReinforced
				{
					RegistrationReinforcedId = Convert.ToInt32(record["RegistrationReinforcedId"]),
					StudentId = Convert.ToInt32(record["StudentId"]),
					StudentName = record["StudentName"].ToString(),
					ReinforcedType = Convert.ToInt32(record["ReinforcedType"]),
					ReinforcedName = record["ReinforcedName"].ToString(),
					ReinForceSort = Convert.ToInt32(record["ReinForceSort"]),
					RegistrationSatue = Convert.ToInt32(record["RegistrationSatue"]),
					ReinforcedSource = Convert.ToInt32(record["ReinforcedSource"]),
					RegistrationDemo = record["RegistrationDemo"].ToString(),
					RegistrationDate = Convert.ToDateTime(record["RegistrationDate"]),
					RegistrationUser = record["RegistrationUser"].ToString()
				}).ToList<Models.RegistrationReinforced>();
			}
		}
	}
}
