/*
 * Keeps one row per feature type in the AIContentGenerationSchedule table, each holding a WeekDays
 * integer and a last-update time. Every public method first calls EnsureTable, which on the first
 * call per process creates the table and its unique index if they are missing and seeds
 * FeatureType 1, 2 and 3 with WeekDays 127. Reads map rows to AIContentGenerationSchedule models,
 * and UpdateWeekDays only changes rows that already exist.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{
	public class AIContentGenerationScheduleService
	{
		/// <summary>
		/// Shared by all instances, so the schema script runs at most once per process after it
		/// succeeds.
		/// </summary>
		private static bool tableInitialized = false;
		private static readonly object initLock = new object();

		private void EnsureTable()
		{
			if (tableInitialized) return;
			lock (initLock)
			{
				// Checked again inside the lock because two threads can both pass the first check;
				// the second to enter returns instead of running the script again.
				if (tableInitialized) return;
				const string sql = @"
IF OBJECT_ID('dbo.AIContentGenerationSchedule', 'U') IS NULL
BEGIN
    CREATE TABLE [dbo].[AIContentGenerationSchedule]
    (
        [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
        [FeatureType] INT NOT NULL,
        [WeekDays] INT NOT NULL DEFAULT(127),
        [UpdatedAt] DATETIME NOT NULL DEFAULT(GETDATE())
    );
END

IF NOT EXISTS (
    SELECT 1
    FROM sys.indexes
    WHERE name = 'UX_AIContentGenerationSchedule_FeatureType'
      AND object_id = OBJECT_ID('dbo.AIContentGenerationSchedule')
)
BEGIN
    CREATE UNIQUE NONCLUSTERED INDEX [UX_AIContentGenerationSchedule_FeatureType]
        ON [dbo].[AIContentGenerationSchedule]([FeatureType]);
END

IF NOT EXISTS (SELECT 1 FROM dbo.AIContentGenerationSchedule WHERE FeatureType = 1)
BEGIN
    INSERT INTO dbo.AIContentGenerationSchedule (FeatureType, WeekDays) VALUES (1, 127);
END
IF NOT EXISTS (SELECT 1 FROM dbo.AIContentGenerationSchedule WHERE FeatureType = 2)
BEGIN
    INSERT INTO dbo.AIContentGenerationSchedule (FeatureType, WeekDays) VALUES (2, 127);
END
IF NOT EXISTS (SELECT 1 FROM dbo.AIContentGenerationSchedule WHERE FeatureType = 3)
BEGIN
    INSERT INTO dbo.AIContentGenerationSchedule (FeatureType, WeekDays) VALUES (3, 127);
END";
				// If this call throws, the flag is not set, so the next call of any method runs
				// the whole script again; each step is guarded by an existence check, so rerunning
				// it is harmless.
				SQLHelper.Update(sql);
				tableInitialized = true;
			}
		}

		public List<AIContentGenerationSchedule> GetAll()
		{
			EnsureTable();
			var sql = @"SELECT ID, FeatureType, WeekDays, UpdatedAt FROM AIContentGenerationSchedule ORDER BY FeatureType";
			var reader = SQLHelper.GetReader(sql);
			var list = new List<AIContentGenerationSchedule>();
			while (reader.Read())
			{
				list.Add(new AIContentGenerationSchedule
				{
					ID = Convert.ToInt32(reader["ID"]),
					FeatureType = Convert.ToInt32(reader["FeatureType"]),
					WeekDays = Convert.ToInt32(reader["WeekDays"]),
					UpdatedAt = Convert.ToDateTime(reader["UpdatedAt"])
				});
			}
			reader.Close();
			return list;
		}

		public AIContentGenerationSchedule GetByFeatureType(int featureType)
		{
			EnsureTable();
			var sql = @"SELECT ID, FeatureType, WeekDays, UpdatedAt FROM AIContentGenerationSchedule WHERE FeatureType=@FeatureType";
			var parameters = new SqlParameter[]
			{
				new SqlParameter("@FeatureType", featureType)
			};
			var reader = SQLHelper.GetReader(sql, parameters);
			AIContentGenerationSchedule model = null;
			// The unique index on FeatureType allows at most one matching row, so a single Read is
			// enough; with no match the method returns null.
			if (reader.Read())
			{
				model = new AIContentGenerationSchedule
				{
					ID = Convert.ToInt32(reader["ID"]),
					FeatureType = Convert.ToInt32(reader["FeatureType"]),
					WeekDays = Convert.ToInt32(reader["WeekDays"]),
					UpdatedAt = Convert.ToDateTime(reader["UpdatedAt"])
				};
			}
			reader.Close();
			return model;
		}

		public int UpdateWeekDays(int featureType, int weekDays)
		{
			EnsureTable();
			// This never inserts: for a feature type that was not seeded, for example 4, no row
			// matches and nothing is written.
			var sql = @"UPDATE AIContentGenerationSchedule SET WeekDays=@WeekDays, UpdatedAt=GETDATE() WHERE FeatureType=@FeatureType";
			var parameters = new SqlParameter[]
			{
				new SqlParameter("@WeekDays", weekDays),
				new SqlParameter("@FeatureType", featureType)
			};
			return SQLHelper.Update(sql, parameters);
		}
	}
}
