/*
 * Manages versioned prompt templates, where each PromptType has numbered versions and at most one
 * active version. Every public method first calls EnsureTable, which creates the table and its two
 * unique indexes once per process, guarded by a static flag and lock. Insert and update run as one
 * batch that first deactivates the other active row of the type and then writes. GetNextVersion
 * supplies a version number when the caller gives none, and GetActiveTemplate returns null when a
 * type has no active version.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DAL
{
    public class PromptTemplateService
    {
        /// <summary>
        /// Static, so the check is shared by every instance and resets only when the process
        /// restarts.
        /// </summary>
        private static bool tableInitialized = false;
        private static readonly object initLock = new object();

        /// <summary>
        /// Double-checked locking: the first check skips the lock once setup is done, and the
        /// second, inside the lock, stops a thread that was waiting from running the script again.
        /// </summary>
        private void EnsureTable()
        {
            if (tableInitialized)
            {
                return;
            }

            lock (initLock)
            {
                if (tableInitialized)
                {
                    return;
                }

                // Each statement is guarded by an existence check, so the script also runs cleanly
                // against a database that already has the table or indexes. The index on
                // PromptType and VersionNo forbids duplicate version numbers within a type; the
                // filtered index allows only one row per PromptType with IsActive = 1.
                string initSql = @"
IF OBJECT_ID('dbo.PromptTemplate', 'U') IS NULL
BEGIN
    CREATE TABLE [dbo].[PromptTemplate]
    (
        [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
        [PromptType] INT NOT NULL,
        [VersionNo] INT NOT NULL,
        [PromptContent] NVARCHAR(MAX) NOT NULL,
        [Remark] NVARCHAR(300) NULL,
        [IsActive] BIT NOT NULL DEFAULT(0),
        [CreatedBy] NVARCHAR(50) NULL,
        [CreatedAt] DATETIME NOT NULL DEFAULT(GETDATE()),
        [UpdatedAt] DATETIME NOT NULL DEFAULT(GETDATE())
    );
END

IF NOT EXISTS (
    SELECT 1 FROM sys.indexes
    WHERE name = 'UX_PromptTemplate_TypeVersion'
      AND object_id = OBJECT_ID('dbo.PromptTemplate')
)
BEGIN
    CREATE UNIQUE NONCLUSTERED INDEX [UX_PromptTemplate_TypeVersion]
        ON [dbo].[PromptTemplate]([PromptType], [VersionNo]);
END

IF NOT EXISTS (
    SELECT 1 FROM sys.indexes
    WHERE name = 'UX_PromptTemplate_OneActivePerType'
      AND object_id = OBJECT_ID('dbo.PromptTemplate')
)
BEGIN
    CREATE UNIQUE NONCLUSTERED INDEX [UX_PromptTemplate_OneActivePerType]
        ON [dbo].[PromptTemplate]([PromptType])
        WHERE [IsActive] = 1;
END";

                SQLHelper.Update(initSql);
                // Set only after the script returns, so if SQLHelper.Update throws the flag stays
                // false and the next call tries again.
                tableInitialized = true;
            }
        }

        public List<PromptTemplate> GetAllTemplates()
        {
            EnsureTable();

            string sql = @"SELECT ID, PromptType, VersionNo, PromptContent, Remark, IsActive, CreatedBy, CreatedAt, UpdatedAt
                           FROM PromptTemplate
                           ORDER BY PromptType ASC, VersionNo DESC";

            SqlDataReader reader = SQLHelper.GetReader(sql);
            List<PromptTemplate> list = new List<PromptTemplate>();

            while (reader.Read())
            {
                // Nullable Remark and CreatedBy become empty strings rather than null;
                // GetActiveTemplate repeats the same mapping.
                list.Add(new PromptTemplate
                {
                    ID = Convert.ToInt32(reader["ID"]),
                    PromptType = Convert.ToInt32(reader["PromptType"]),
                    VersionNo = Convert.ToInt32(reader["VersionNo"]),
                    PromptContent = reader["PromptContent"].ToString(),
                    Remark = reader["Remark"] == DBNull.Value ? string.Empty : reader["Remark"].ToString(),
                    IsActive = Convert.ToBoolean(reader["IsActive"]),
                    CreatedBy = reader["CreatedBy"] == DBNull.Value ? string.Empty : reader["CreatedBy"].ToString(),
                    CreatedAt = Convert.ToDateTime(reader["CreatedAt"]),
                    UpdatedAt = Convert.ToDateTime(reader["UpdatedAt"])
                });
            }

            reader.Close();
            return list;
        }

        public int GetNextVersion(int promptType)
        {
            EnsureTable();

            // ISNULL turns "no rows yet" into 0, so a type with versions 1 and 3 gets 4, and a new
            // type gets 1.
            string sql = @"SELECT ISNULL(MAX(VersionNo), 0) + 1 AS NextVersion
                           FROM PromptTemplate
                           WHERE PromptType=@PromptType";

            SqlParameter[] pars =
            {
                new SqlParameter("@PromptType", promptType)
            };

            SqlDataReader reader = SQLHelper.GetReader(sql, pars);
            int nextVersion = 1;

            if (reader.Read())
            {
                nextVersion = Convert.ToInt32(reader["NextVersion"]);
            }

            reader.Close();
            return nextVersion;
        }

        public PromptTemplate GetActiveTemplate(int promptType)
        {
            EnsureTable();

            // TOP 1 with ORDER BY VersionNo DESC picks the highest active version if more than one
            // is active; item stays null when none is.
            string sql = @"SELECT TOP 1 ID, PromptType, VersionNo, PromptContent, Remark, IsActive, CreatedBy, CreatedAt, UpdatedAt
                           FROM PromptTemplate
                           WHERE PromptType=@PromptType AND IsActive=1
                           ORDER BY VersionNo DESC";

            SqlParameter[] pars =
            {
                new SqlParameter("@PromptType", promptType)
            };

            SqlDataReader reader = SQLHelper.GetReader(sql, pars);
            PromptTemplate item = null;

            if (reader.Read())
            {
                item = new PromptTemplate
                {
                    ID = Convert.ToInt32(reader["ID"]),
                    PromptType = Convert.ToInt32(reader["PromptType"]),
                    VersionNo = Convert.ToInt32(reader["VersionNo"]),
                    PromptContent = reader["PromptContent"].ToString(),
                    Remark = reader["Remark"] == DBNull.Value ? string.Empty : reader["Remark"].ToString(),
                    IsActive = Convert.ToBoolean(reader["IsActive"]),
                    CreatedBy = reader["CreatedBy"] == DBNull.Value ? string.Empty : reader["CreatedBy"].ToString(),
                    CreatedAt = Convert.ToDateTime(reader["CreatedAt"]),
                    UpdatedAt = Convert.ToDateTime(reader["UpdatedAt"])
                };
            }

            reader.Close();
            return item;
        }

        public int InsertTemplate(PromptTemplate model)
        {
            EnsureTable();

            // A VersionNo of 0 or less asks for the next free number, one past the highest
            // existing version of this PromptType.
            if (model.VersionNo <= 0)
            {
                model.VersionNo = GetNextVersion(model.PromptType);
            }

            // XACT_ABORT makes any error roll back the whole transaction, so the old active row is
            // not left deactivated when the insert fails. The deactivation comes first because the
            // filtered unique index would reject a second active row. NOCOUNT hides the first
            // statement's row count, so the count reported belongs to the insert.
            string sql = @"SET XACT_ABORT ON;
                           BEGIN TRAN;
                           SET NOCOUNT ON;
                           IF @IsActive=1
                               UPDATE PromptTemplate SET IsActive=0, UpdatedAt=GETDATE() WHERE PromptType=@PromptType AND IsActive=1;
                           SET NOCOUNT OFF;
                           INSERT INTO PromptTemplate
                           (PromptType, VersionNo, PromptContent, Remark, IsActive, CreatedBy, CreatedAt, UpdatedAt)
                           VALUES
                           (@PromptType, @VersionNo, @PromptContent, @Remark, @IsActive, @CreatedBy, GETDATE(), GETDATE());
                           COMMIT TRAN;";

            // Blank or whitespace-only Remark and CreatedBy are stored as NULL.
            SqlParameter[] pars =
            {
                new SqlParameter("@PromptType", model.PromptType),
                new SqlParameter("@VersionNo", model.VersionNo),
                new SqlParameter("@PromptContent", model.PromptContent),
                new SqlParameter("@Remark", string.IsNullOrWhiteSpace(model.Remark) ? (object)DBNull.Value : model.Remark),
                new SqlParameter("@IsActive", model.IsActive),
                new SqlParameter("@CreatedBy", string.IsNullOrWhiteSpace(model.CreatedBy) ? (object)DBNull.Value : model.CreatedBy)
            };

            return SQLHelper.Update(sql, pars);
        }

        public int UpdateTemplate(PromptTemplate model)
        {
            EnsureTable();

            // Other active rows are found through the PromptType of row @ID, since the model's
            // PromptType is not passed, and ID<>@ID keeps the row being updated out of the
            // deactivation. PromptType, VersionNo and CreatedBy are never changed here.
            string sql = @"SET XACT_ABORT ON;
                           BEGIN TRAN;
                           SET NOCOUNT ON;
                           IF @IsActive=1
                               UPDATE PromptTemplate SET IsActive=0, UpdatedAt=GETDATE()
                               WHERE PromptType=(SELECT PromptType FROM PromptTemplate WHERE ID=@ID) AND IsActive=1 AND ID<>@ID;
                           SET NOCOUNT OFF;
                           UPDATE PromptTemplate
                           SET PromptContent=@PromptContent,
                               Remark=@Remark,
                               IsActive=@IsActive,
                               UpdatedAt=GETDATE()
                           WHERE ID=@ID;
                           COMMIT TRAN;";

            SqlParameter[] pars =
            {
                new SqlParameter("@ID", model.ID),
                new SqlParameter("@PromptContent", model.PromptContent),
                new SqlParameter("@Remark", string.IsNullOrWhiteSpace(model.Remark) ? (object)DBNull.Value : model.Remark),
                new SqlParameter("@IsActive", model.IsActive)
            };

            return SQLHelper.Update(sql, pars);
        }

        public int SetActive(int id)
        {
            EnsureTable();

            // promptType stays 0 when no row has this ID, and the method then returns 0 without
            // writing; a template whose PromptType really is 0 is handled the same way.
            int promptType = 0;
            string getTypeSql = "SELECT PromptType FROM PromptTemplate WHERE ID=@ID";
            SqlParameter[] getTypePars =
            {
                new SqlParameter("@ID", id)
            };

            SqlDataReader reader = SQLHelper.GetReader(getTypeSql, getTypePars);
            if (reader.Read())
            {
                promptType = Convert.ToInt32(reader["PromptType"]);
            }
            reader.Close();

            if (promptType == 0)
            {
                return 0;
            }

            // All rows of the type are cleared first and then the chosen one is set, so the
            // one-active-per-type index is never violated between the two statements.
            string sql = @"UPDATE PromptTemplate SET IsActive=0, UpdatedAt=GETDATE() WHERE PromptType=@PromptType;
                           UPDATE PromptTemplate SET IsActive=1, UpdatedAt=GETDATE() WHERE ID=@ID;";

            SqlParameter[] pars =
            {
                new SqlParameter("@PromptType", promptType),
                new SqlParameter("@ID", id)
            };

            return SQLHelper.Update(sql, pars);
        }

        public int DeleteTemplate(int id)
        {
            EnsureTable();

            // Deleting the active version leaves its type with no active template, and
            // GetActiveTemplate then returns null for that type.
            string sql = "DELETE FROM PromptTemplate WHERE ID=@ID";
            SqlParameter[] pars =
            {
                new SqlParameter("@ID", id)
            };

            return SQLHelper.Update(sql, pars);
        }
    }
}
