/*
 * Tracks which SiCDdatabase entries are assigned to a student, keyed by the pair StudentId and
 * TargetEncoding rather than by a row id. InsertSiCDManagement adds an assignment,
 * UpdateSiCDManagement closes it by stamping EndDate and setting SiCDType to 1, and
 * DeleteSiCDManagement removes it; all three return SQLHelper.Update's result.
 * GetAllSiCDManagement lists every database entry with the student's assignment data where
 * present, and GetStartSiCDManagement lists only the names of entries whose SiCDType is 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Models;

namespace DAL
{
	public class SiCDManagementService
	{
		public int InsertSiCDManagement(Models.SiCDManagement model)
		{
			// BeginDate, EndDate and SiCDType are not supplied here; UpdateSiCDManagement is what
			// later sets EndDate and SiCDType.
			string cmdText = "insert into SiCDManagement(ClassId,StudentId,StudentName,TargetEncoding,CreateName) values (@ClassId,@StudentId,@StudentName,@TargetEncoding,@CreateName)";
			SqlParameter[] commandParameters = new SqlParameter[]
			{
				new SqlParameter("@ClassId", model.ClassId),
				new SqlParameter("@StudentId", model.StudentId),
				new SqlParameter("@StudentName", model.StudentName),
				new SqlParameter("@TargetEncoding", model.TargetEncoding),
				new SqlParameter("@CreateName", model.CreateName)
			};
			return SQLHelper.Update(cmdText, commandParameters);
		}

		public int UpdateSiCDManagement(Models.SiCDManagement model)
		{
			// Matching on StudentId and TargetEncoding updates every row with that pair, and
			// EndDate takes the database server's clock through GetDate().
			string cmdText = "update SiCDManagement set EndDate=GetDate(),SiCDType=1,CreateName=@CreateName  where StudentId = @StudentId AND TargetEncoding = @TargetEncoding";
			SqlParameter[] commandParameters = new SqlParameter[]
			{
				new SqlParameter("@CreateName", model.CreateName),
				new SqlParameter("@StudentId", model.StudentId),
				new SqlParameter("@TargetEncoding", model.TargetEncoding)
			};
			return SQLHelper.Update(cmdText, commandParameters);
		}

		public int DeleteSiCDManagement(Models.SiCDManagement model)
		{
			// Likewise removes every row with that StudentId and TargetEncoding pair, not just
			// one.
			string cmdText = "delete from SiCDManagement where StudentId = @StudentId AND TargetEncoding = @TargetEncoding";
			SqlParameter[] commandParameters = new SqlParameter[]
			{
				new SqlParameter("@StudentId", model.StudentId),
				new SqlParameter("@TargetEncoding", model.TargetEncoding)
			};
			return SQLHelper.Update(cmdText, commandParameters);
		}

		public List<Models.SiCDManagement> GetAllSiCDManagement(int StudentId)
		{
			// Starting the left join from SiCDdatabase keeps each database entry even when the
			// student has no assignment for it; such rows carry NULL in the joined columns, and an
			// entry with two assignment rows for the student appears twice.
			string cmdText = "select V.TargetEncoding,SiCDdatabaseName,BeginDate,EndDate,SiCDType,CreateName from SiCDdatabase V LEFT JOIN (SElECT SiCDManagementId,TargetEncoding, SiCDType ,BeginDate,EndDate,CreateName  FROM SiCDManagement WHERE TargetEncoding IS NOT NULL and StudentId = @StudentId) G ON V.TargetEncoding = G.TargetEncoding";
			SqlParameter[] commandParameters = new SqlParameter[]
			{
				new SqlParameter("@StudentId", StudentId)
			};
			SqlDataReader reader = SQLHelper.GetReader(cmdText, commandParameters);
			List<Models.SiCDManagement> list = new List<Models.SiCDManagement>();
			while (reader.Read())
			{
				Models.SiCDManagement siCDManagement = new Models.SiCDManagement();
				siCDManagement.TargetEncoding = reader["TargetEncoding"].ToString();
				siCDManagement.SiCDdatabaseName = reader["SiCDdatabaseName"].ToString();
				if (!Convert.IsDBNull(reader["BeginDate"]))
				{
					siCDManagement.BeginDate = new DateTime?(Convert.ToDateTime(reader["BeginDate"]));
				}
				if (!Convert.IsDBNull(reader["EndDate"]))
				{
					siCDManagement.EndDate = new DateTime?(Convert.ToDateTime(reader["EndDate"]));
				}
				// A NULL SiCDType, which marks an entry with no assignment for this student,
				// becomes -1 so callers can tell it apart from 0 and 1; NULL dates and CreateName
				// leave the model's properties at their defaults.
				if (Convert.IsDBNull(reader["SiCDType"]))
				{
					siCDManagement.SiCDType = -1;
				}
				else
				{
					siCDManagement.SiCDType = Convert.ToInt32(reader["SiCDType"]);
				}
				if (!Convert.IsDBNull(reader["CreateName"]))
				{
					siCDManagement.CreateName = reader["CreateName"].ToString();
				}
				list.Add(siCDManagement);
			}
			reader.Close();
			return list;
		}

		public List<Models.SiCDManagement> GetStartSiCDManagement(int StudentId)
		{
			// Only SiCDdatabaseName is filled in each returned model.
			string cmdText = "select SiCDdatabaseName from SiCDManagement V INNER JOIN SiCDdatabase G ON  V.TargetEncoding = G.TargetEncoding WHERE StudentId = @StudentId AND SiCDType=0";
			SqlParameter[] commandParameters = new SqlParameter[]
			{
				new SqlParameter("@StudentId", StudentId)
			};
			SqlDataReader reader = SQLHelper.GetReader(cmdText, commandParameters);
			List<Models.SiCDManagement> list = new List<Models.SiCDManagement>();
			while (reader.Read())
			{
				list.Add(new Models.SiCDManagement
				{
					SiCDdatabaseName = reader["SiCDdatabaseName"].ToString()
				});
			}
			reader.Close();
			return list;
		}
	}
}
