/*
 * Stores AI provider settings (endpoint, key, model, token limit, per-purpose temperatures, prices
 * and an off-peak window) in the AIProviderConfig table and keeps at most one row marked active.
 * EnsureTable builds or extends the schema once per process, and every public method calls it
 * before touching the table. The single-active rule is enforced by a filtered unique index, so
 * InsertConfig, UpdateConfig and SetActive clear the current active flag before setting a new one.
 * GetActiveConfig returns that one row, or null when none is active.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{
	public class AIProviderConfigService
	{
		/// <summary>
		/// Shared by all instances and set only after the schema script succeeds; after a failure
		/// the next call runs the script again.
		/// </summary>
		private static bool tableInitialized = false;
		private static readonly object initLock = new object();

		private void EnsureTable()
		{
			if (tableInitialized) return;
			lock (initLock)
			{
				if (tableInitialized) return;
				// Each ALTER block adds one column only when the table exists without it, and a
				// newly created table already has DisableThinking, so the script can run against
				// either state. The NOT NULL columns get defaults so that existing rows receive a
				// value when the column is added.
				const string sql = @"
IF OBJECT_ID('dbo.AIProviderConfig', 'U') IS NULL
BEGIN
    CREATE TABLE [dbo].[AIProviderConfig]
    (
        [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
        [ProviderName] NVARCHAR(100) NOT NULL,
        [APIEndpoint] NVARCHAR(500) NOT NULL,
        [APIKey] NVARCHAR(500) NOT NULL,
        [ModelName] NVARCHAR(100) NULL,
        [MaxTokens] INT NOT NULL DEFAULT(0),
        [Temperature] DECIMAL(4,2) NOT NULL DEFAULT(0.70),
        [IndividualTrainingTemperature] DECIMAL(4,2) NOT NULL DEFAULT(0.50),
        [SensoryIntegrationTemperature] DECIMAL(4,2) NOT NULL DEFAULT(0.50),
        [MonthlyRecordTemperature] DECIMAL(4,2) NOT NULL DEFAULT(0.50),
        [Description] NVARCHAR(500) NULL,
        [IsActive] BIT NOT NULL DEFAULT(0),
        [DisableThinking] BIT NOT NULL DEFAULT(0),
        [CreatedAt] DATETIME NOT NULL DEFAULT(GETDATE()),
        [UpdatedAt] DATETIME NOT NULL DEFAULT(GETDATE())
    );
END

IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.AIProviderConfig') AND name = 'DisableThinking')
BEGIN
    ALTER TABLE [dbo].[AIProviderConfig] ADD [DisableThinking] BIT NOT NULL DEFAULT(0);
END

IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.AIProviderConfig') AND name = 'InputPricePer1M')
BEGIN
    ALTER TABLE [dbo].[AIProviderConfig] ADD [InputPricePer1M] DECIMAL(10,4) NOT NULL DEFAULT(0);
END

IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.AIProviderConfig') AND name = 'OutputPricePer1M')
BEGIN
    ALTER TABLE [dbo].[AIProviderConfig] ADD [OutputPricePer1M] DECIMAL(10,4) NOT NULL DEFAULT(0);
END

IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.AIProviderConfig') AND name = 'OffPeakEnabled')
BEGIN
    ALTER TABLE [dbo].[AIProviderConfig] ADD [OffPeakEnabled] BIT NOT NULL DEFAULT(0);
END

IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.AIProviderConfig') AND name = 'OffPeakStartTime')
BEGIN
    ALTER TABLE [dbo].[AIProviderConfig] ADD [OffPeakStartTime] TIME NOT NULL DEFAULT('00:30:00');
END

IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.AIProviderConfig') AND name = 'OffPeakEndTime')
BEGIN
    ALTER TABLE [dbo].[AIProviderConfig] ADD [OffPeakEndTime] TIME NOT NULL DEFAULT('08:30:00');
END

IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.AIProviderConfig') AND name = 'OffPeakInputPricePer1M')
BEGIN
    ALTER TABLE [dbo].[AIProviderConfig] ADD [OffPeakInputPricePer1M] DECIMAL(10,4) NOT NULL DEFAULT(0);
END

IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.AIProviderConfig') AND name = 'OffPeakOutputPricePer1M')
BEGIN
    ALTER TABLE [dbo].[AIProviderConfig] ADD [OffPeakOutputPricePer1M] DECIMAL(10,4) NOT NULL DEFAULT(0);
END

IF NOT EXISTS (
    SELECT 1
    FROM sys.indexes
    WHERE name = 'UX_AIProviderConfig_OneActive'
      AND object_id = OBJECT_ID('dbo.AIProviderConfig')
)
BEGIN
    CREATE UNIQUE NONCLUSTERED INDEX [UX_AIProviderConfig_OneActive]
        ON [dbo].[AIProviderConfig]([IsActive])
        WHERE [IsActive] = 1;
END";
				// Run through the same helper as the data writes; its return value is ignored
				// here.
				SQLHelper.Update(sql);
				tableInitialized = true;
			}
		}

		public List<AIProviderConfig> GetAllConfigs()
		{
			EnsureTable();
			// ID DESC breaks ties between rows with the same UpdatedAt, so rows saved in the same
			// statement still come back in a stable order.
			var sql = @"SELECT ID, ProviderName, APIEndpoint, APIKey, ModelName, MaxTokens,
                              Temperature, IndividualTrainingTemperature, SensoryIntegrationTemperature, MonthlyRecordTemperature,
                                  Description, IsActive, DisableThinking,
                                  InputPricePer1M, OutputPricePer1M, OffPeakEnabled, OffPeakStartTime, OffPeakEndTime, OffPeakInputPricePer1M, OffPeakOutputPricePer1M,
                                  CreatedAt, UpdatedAt
                           FROM AIProviderConfig
                           ORDER BY UpdatedAt DESC, ID DESC";
			var reader = SQLHelper.GetReader(sql);
			var list = new List<AIProviderConfig>();
			try
			{
			while (reader.Read())
			{
				list.Add(new AIProviderConfig
				{
					ID = Convert.ToInt32(reader["ID"]),
					ProviderName = reader["ProviderName"].ToString(),
					APIEndpoint = reader["APIEndpoint"].ToString(),
					APIKey = reader["APIKey"].ToString(),
					ModelName = reader["ModelName"] == DBNull.Value ? string.Empty : reader["ModelName"].ToString(),
					MaxTokens = Convert.ToInt32(reader["MaxTokens"]),
					Temperature = Convert.ToDecimal(reader["Temperature"]),
					IndividualTrainingTemperature = Convert.ToDecimal(reader["IndividualTrainingTemperature"]),
					SensoryIntegrationTemperature = Convert.ToDecimal(reader["SensoryIntegrationTemperature"]),
					MonthlyRecordTemperature = Convert.ToDecimal(reader["MonthlyRecordTemperature"]),
					Description = reader["Description"] == DBNull.Value ? string.Empty : reader["Description"].ToString(),
					IsActive = Convert.ToBoolean(reader["IsActive"]),
					DisableThinking = Convert.ToBoolean(reader["DisableThinking"]),
					InputPricePer1M = Convert.ToDecimal(reader["InputPricePer1M"]),
					OutputPricePer1M = Convert.ToDecimal(reader["OutputPricePer1M"]),
					OffPeakEnabled = Convert.ToBoolean(reader["OffPeakEnabled"]),
					OffPeakStartTime = (TimeSpan)reader["OffPeakStartTime"],
					OffPeakEndTime = (TimeSpan)reader["OffPeakEndTime"],
					OffPeakInputPricePer1M = Convert.ToDecimal(reader["OffPeakInputPricePer1M"]),
					OffPeakOutputPricePer1M = Convert.ToDecimal(reader["OffPeakOutputPricePer1M"]),
					CreatedAt = Convert.ToDateTime(reader["CreatedAt"]),
					UpdatedAt = Convert.ToDateTime(reader["UpdatedAt"])
				});
			}
			}
			finally
			{
				// Closed in finally so that a conversion error on any row does not leave the
				// reader open.
				reader.Close();
			}
			return list;
		}

		public AIProviderConfig GetActiveConfig()
		{
			EnsureTable();
			// The filtered unique index allows only one row with IsActive=1, so TOP 1 and the
			// ordering only matter if that index is absent; with no active row the method returns
			// null.
			var sql = @"SELECT TOP 1 ID, ProviderName, APIEndpoint, APIKey, ModelName, MaxTokens,
                              Temperature, IndividualTrainingTemperature, SensoryIntegrationTemperature, MonthlyRecordTemperature,
                                  Description, IsActive, DisableThinking,
                                  InputPricePer1M, OutputPricePer1M, OffPeakEnabled, OffPeakStartTime, OffPeakEndTime, OffPeakInputPricePer1M, OffPeakOutputPricePer1M,
                                  CreatedAt, UpdatedAt
                           FROM AIProviderConfig
                           WHERE IsActive=1
                           ORDER BY UpdatedAt DESC, ID DESC";
			var reader = SQLHelper.GetReader(sql);
			AIProviderConfig model = null;
			try
			{
			if (reader.Read())
			{
				model = new AIProviderConfig
				{
					ID = Convert.ToInt32(reader["ID"]),
					ProviderName = reader["ProviderName"].ToString(),
					APIEndpoint = reader["APIEndpoint"].ToString(),
					APIKey = reader["APIKey"].ToString(),
					ModelName = reader["ModelName"] == DBNull.Value ? string.Empty : reader["ModelName"].ToString(),
					MaxTokens = Convert.ToInt32(reader["MaxTokens"]),
					Temperature = Convert.ToDecimal(reader["Temperature"]),
					IndividualTrainingTemperature = Convert.ToDecimal(reader["IndividualTrainingTemperature"]),
					SensoryIntegrationTemperature = Convert.ToDecimal(reader["SensoryIntegrationTemperature"]),
					MonthlyRecordTemperature = Convert.ToDecimal(reader["MonthlyRecordTemperature"]),
					Description = reader["Description"] == DBNull.Value ? string.Empty : reader["Description"].ToString(),
					IsActive = Convert.ToBoolean(reader["IsActive"]),
					DisableThinking = Convert.ToBoolean(reader["DisableThinking"]),
					InputPricePer1M = Convert.ToDecimal(reader["InputPricePer1M"]),
					OutputPricePer1M = Convert.ToDecimal(reader["OutputPricePer1M"]),
					OffPeakEnabled = Convert.ToBoolean(reader["OffPeakEnabled"]),
					OffPeakStartTime = (TimeSpan)reader["OffPeakStartTime"],
					OffPeakEndTime = (TimeSpan)reader["OffPeakEndTime"],
					OffPeakInputPricePer1M = Convert.ToDecimal(reader["OffPeakInputPricePer1M"]),
					OffPeakOutputPricePer1M = Convert.ToDecimal(reader["OffPeakOutputPricePer1M"]),
					CreatedAt = Convert.ToDateTime(reader["CreatedAt"]),
					UpdatedAt = Convert.ToDateTime(reader["UpdatedAt"])
				};
			}
			}
			finally
			{
				reader.Close();
			}
			return model;
		}

		/// <summary>
		/// When model.IsActive is true, every other row is deactivated in the same transaction as
		/// the insert, so the new row becomes the only active one; when false, the current active
		/// row is left alone.
		/// </summary>
		public int InsertConfig(AIProviderConfig model)
		{
			EnsureTable();
			// NOCOUNT is on while deactivating and turned off just before the INSERT, so the row
			// count SQL Server reports comes from the INSERT alone. The CATCH block rolls back the
			// deactivation and rethrows the original error, so a failed insert never leaves the
			// table with its active row cleared.
			var sql = @"SET NOCOUNT ON;
BEGIN TRY
    BEGIN TRAN;
    IF @IsActive = 1
        UPDATE AIProviderConfig SET IsActive=0, UpdatedAt=GETDATE() WHERE IsActive=1;
    SET NOCOUNT OFF;
    INSERT INTO AIProviderConfig
                           (ProviderName, APIEndpoint, APIKey, ModelName, MaxTokens,
                            Temperature, IndividualTrainingTemperature, SensoryIntegrationTemperature, MonthlyRecordTemperature,
                            Description, IsActive, DisableThinking,
                            InputPricePer1M, OutputPricePer1M, OffPeakEnabled, OffPeakStartTime, OffPeakEndTime, OffPeakInputPricePer1M, OffPeakOutputPricePer1M,
                            CreatedAt, UpdatedAt)
                           VALUES
                           (@ProviderName, @APIEndpoint, @APIKey, @ModelName, @MaxTokens,
                            @Temperature, @IndividualTrainingTemperature, @SensoryIntegrationTemperature, @MonthlyRecordTemperature,
                            @Description, @IsActive, @DisableThinking,
                            @InputPricePer1M, @OutputPricePer1M, @OffPeakEnabled, @OffPeakStartTime, @OffPeakEndTime, @OffPeakInputPricePer1M, @OffPeakOutputPricePer1M,
                            GETDATE(), GETDATE());
    COMMIT TRAN;
END TRY
BEGIN CATCH
    SET NOCOUNT OFF;
    IF @@TRANCOUNT > 0 ROLLBACK TRAN;
    THROW;
END CATCH";
			var parameters = new SqlParameter[]
			{
				new SqlParameter("@ProviderName", model.ProviderName),
				new SqlParameter("@APIEndpoint", model.APIEndpoint),
				new SqlParameter("@APIKey", model.APIKey),
				new SqlParameter("@ModelName", string.IsNullOrWhiteSpace(model.ModelName) ? (object)DBNull.Value : model.ModelName),
				new SqlParameter("@MaxTokens", model.MaxTokens),
				new SqlParameter("@Temperature", model.Temperature),
				new SqlParameter("@IndividualTrainingTemperature", model.IndividualTrainingTemperature),
				new SqlParameter("@SensoryIntegrationTemperature", model.SensoryIntegrationTemperature),
				new SqlParameter("@MonthlyRecordTemperature", model.MonthlyRecordTemperature),
				new SqlParameter("@Description", string.IsNullOrWhiteSpace(model.Description) ? (object)DBNull.Value : model.Description),
				new SqlParameter("@IsActive", model.IsActive),
				new SqlParameter("@DisableThinking", model.DisableThinking),
				new SqlParameter("@InputPricePer1M", model.InputPricePer1M),
				new SqlParameter("@OutputPricePer1M", model.OutputPricePer1M),
				new SqlParameter("@OffPeakEnabled", model.OffPeakEnabled),
				new SqlParameter("@OffPeakStartTime", model.OffPeakStartTime),
				new SqlParameter("@OffPeakEndTime", model.OffPeakEndTime),
				new SqlParameter("@OffPeakInputPricePer1M", model.OffPeakInputPricePer1M),
				new SqlParameter("@OffPeakOutputPricePer1M", model.OffPeakOutputPricePer1M)
			};
			return SQLHelper.Update(sql, parameters);
		}

		/// <summary>
		/// Overwrites every column of the row whose ID equals model.ID; an ID that matches no row
		/// changes nothing. Saving an active row with IsActive false leaves no row active.
		/// </summary>
		public int UpdateConfig(AIProviderConfig model)
		{
			EnsureTable();
			// The deactivation skips the target row and runs only if that ID exists, so an unknown
			// ID cannot clear the current active row. The target keeps its flag until the main
			// UPDATE sets it, and with NOCOUNT the reported count comes from that UPDATE alone.
			var sql = @"SET NOCOUNT ON;
BEGIN TRY
    BEGIN TRAN;
    IF @IsActive = 1
        UPDATE AIProviderConfig SET IsActive=0, UpdatedAt=GETDATE()
        WHERE IsActive=1 AND ID<>@ID AND EXISTS (SELECT 1 FROM AIProviderConfig WHERE ID=@ID);
    SET NOCOUNT OFF;
    UPDATE AIProviderConfig
                           SET ProviderName=@ProviderName,
                               APIEndpoint=@APIEndpoint,
                               APIKey=@APIKey,
                               ModelName=@ModelName,
                               MaxTokens=@MaxTokens,
                               Temperature=@Temperature,
                               IndividualTrainingTemperature=@IndividualTrainingTemperature,
                               SensoryIntegrationTemperature=@SensoryIntegrationTemperature,
                               MonthlyRecordTemperature=@MonthlyRecordTemperature,
                               Description=@Description,
                               IsActive=@IsActive,
                               DisableThinking=@DisableThinking,
                               InputPricePer1M=@InputPricePer1M,
                               OutputPricePer1M=@OutputPricePer1M,
                               OffPeakEnabled=@OffPeakEnabled,
                               OffPeakStartTime=@OffPeakStartTime,
                               OffPeakEndTime=@OffPeakEndTime,
                               OffPeakInputPricePer1M=@OffPeakInputPricePer1M,
                               OffPeakOutputPricePer1M=@OffPeakOutputPricePer1M,
                               UpdatedAt=GETDATE()
                           WHERE ID=@ID;
    COMMIT TRAN;
END TRY
BEGIN CATCH
    SET NOCOUNT OFF;
    IF @@TRANCOUNT > 0 ROLLBACK TRAN;
    THROW;
END CATCH";
			var parameters = new SqlParameter[]
			{
				new SqlParameter("@ID", model.ID),
				new SqlParameter("@ProviderName", model.ProviderName),
				new SqlParameter("@APIEndpoint", model.APIEndpoint),
				new SqlParameter("@APIKey", model.APIKey),
				new SqlParameter("@ModelName", string.IsNullOrWhiteSpace(model.ModelName) ? (object)DBNull.Value : model.ModelName),
				new SqlParameter("@MaxTokens", model.MaxTokens),
				new SqlParameter("@Temperature", model.Temperature),
				new SqlParameter("@IndividualTrainingTemperature", model.IndividualTrainingTemperature),
				new SqlParameter("@SensoryIntegrationTemperature", model.SensoryIntegrationTemperature),
				new SqlParameter("@MonthlyRecordTemperature", model.MonthlyRecordTemperature),
				new SqlParameter("@Description", string.IsNullOrWhiteSpace(model.Description) ? (object)DBNull.Value : model.Description),
				new SqlParameter("@IsActive", model.IsActive),
				new SqlParameter("@DisableThinking", model.DisableThinking),
				new SqlParameter("@InputPricePer1M", model.InputPricePer1M),
				new SqlParameter("@OutputPricePer1M", model.OutputPricePer1M),
				new SqlParameter("@OffPeakEnabled", model.OffPeakEnabled),
				new SqlParameter("@OffPeakStartTime", model.OffPeakStartTime),
				new SqlParameter("@OffPeakEndTime", model.OffPeakEndTime),
				new SqlParameter("@OffPeakInputPricePer1M", model.OffPeakInputPricePer1M),
				new SqlParameter("@OffPeakOutputPricePer1M", model.OffPeakOutputPricePer1M)
			};
			return SQLHelper.Update(sql, parameters);
		}

		/// <summary>
		/// Deleting the active row leaves no row active, after which GetActiveConfig returns null
		/// until another row is activated.
		/// </summary>
		public int DeleteConfig(int id)
		{
			EnsureTable();
			var sql = @"DELETE FROM AIProviderConfig WHERE ID=@ID";
			var parameters = new SqlParameter[]
			{
				new SqlParameter("@ID", id)
			};
			return SQLHelper.Update(sql, parameters);
		}

		/// <summary>
		/// Deactivates every row and then activates the one with the given ID. Both statements set
		/// UpdatedAt, so afterwards the activated row has a time equal to or later than every other
		/// row's and sorts first in GetAllConfigs, while the rest share one time and fall back to
		/// ID DESC.
		/// </summary>
		public int SetActive(int id)
		{
			EnsureTable();
			var dict = new Dictionary<string, SqlParameter[]>();
			// Added before the activating statement because it has no WHERE clause: run second, it
			// would clear the flag just set, and running it first avoids a second active row under
			// the filtered unique index.
			dict.Add("UPDATE AIProviderConfig SET IsActive=0, UpdatedAt=GETDATE()", new SqlParameter[0]);
			// With an ID that matches no row, this statement changes nothing, and the first
			// statement has already left every row inactive.
			dict.Add("UPDATE AIProviderConfig SET IsActive=1, UpdatedAt=GETDATE() WHERE ID=@ID", new SqlParameter[]
			{
				new SqlParameter("@ID", id)
			});
			var ok = SQLHelper.UpdateByTran(dict);
			// The helper's success flag is turned into 1 or 0, not into a count of rows changed.
			return ok ? 1 : 0;
		}
	}
}
