/*
 * Keeps one balance row per school and a transaction log in SQL Server, and reads and changes
 * both. Every public method first calls EnsureTable, which creates the tables and index and seeds
 * zero rows for schools the first time it runs in the process. Recharge and RecordUsage change
 * Balance and insert a log row in one batch, copying the new balance into BalanceAfter. Editing or
 * deleting a non-usage row reruns a running-sum recalculation that rewrites every BalanceAfter and
 * the school's Balance. Usage rows (type 2) are refused by those two methods but can be
 * bulk-deleted without touching Balance.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// 学校AI计费服务：包年余额、月度额度与流水管理
    /// </summary>
    public class SchoolAIBillingService
    {
        /// <summary>
        /// Shared by all instances, so the setup script runs at most once per process after it
        /// succeeds.
        /// </summary>
        private static bool tableInitialized = false;
        /// <summary>
        /// Serializes the first-time setup so concurrent first callers don't run the script
        /// together.
        /// </summary>
        private static readonly object initLock = new object();

        /// <summary>
        /// 按流水顺序重算每条记录的余额，并同步学校当前余额
        /// </summary>
        private const string RecalcSql = @"
;WITH Recalc AS (
    SELECT TransactionId,
           SUM(CASE WHEN TransactionType IN (1,3) THEN Amount ELSE -Amount END)
               OVER (ORDER BY TransactionId ROWS UNBOUNDED PRECEDING) AS RunningBalance
    FROM SchoolAIBillingTransaction
    WHERE SchoolId=@SchoolId
)
UPDATE t SET t.BalanceAfter = r.RunningBalance
FROM SchoolAIBillingTransaction t INNER JOIN Recalc r ON t.TransactionId = r.TransactionId;

UPDATE SchoolAIBalance
SET Balance = ISNULL((SELECT TOP 1 BalanceAfter FROM SchoolAIBillingTransaction WHERE SchoolId=@SchoolId ORDER BY TransactionId DESC), 0),
    UpdatedAt = GETDATE()
WHERE SchoolId=@SchoolId;";

        /// <summary>
        /// 确保计费相关表存在（首次访问时自动建表）
        /// </summary>
        private void EnsureTable()
        {
            // Fast path without locking once setup has finished.
            if (tableInitialized)
                return;
            lock (initLock)
            {
                // Rechecked inside the lock because another thread may have finished setup while
                // this one waited.
                if (tableInitialized)
                    return;
                string sql = @"
IF OBJECT_ID('dbo.SchoolAIBalance', 'U') IS NULL
BEGIN
    CREATE TABLE [dbo].[SchoolAIBalance]
    (
        [SchoolId]     INT NOT NULL PRIMARY KEY,
        [Balance]      DECIMAL(12,4) NOT NULL DEFAULT(0),
        [MonthlyQuota] DECIMAL(12,4) NOT NULL DEFAULT(0),
        [UpdatedAt]    DATETIME NOT NULL DEFAULT(GETDATE()),
        CONSTRAINT [FK_SchoolAIBalance_SchoolInfo] FOREIGN KEY ([SchoolId]) REFERENCES [dbo].[SchoolInfo]([SchoolId])
    );
END

IF OBJECT_ID('dbo.SchoolAIBillingTransaction', 'U') IS NULL
BEGIN
    CREATE TABLE [dbo].[SchoolAIBillingTransaction]
    (
        [TransactionId]    INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
        [SchoolId]         INT NOT NULL,
        [TransactionType]  TINYINT NOT NULL,
        [Amount]           DECIMAL(12,4) NOT NULL,
        [BalanceAfter]     DECIMAL(12,4) NOT NULL,
        [FeatureType]      INT NULL,
        [PromptTokens]     INT NULL,
        [CompletionTokens] INT NULL,
        [TotalTokens]      INT NULL,
        [IsOffPeak]        BIT NULL,
        [TeacherId]        INT NULL,
        [AdminId]          INT NULL,
        [Remark]           NVARCHAR(500) NULL,
        [CreatedAt]        DATETIME NOT NULL DEFAULT(GETDATE()),
        CONSTRAINT [FK_SchoolAIBillingTransaction_SchoolInfo] FOREIGN KEY ([SchoolId]) REFERENCES [dbo].[SchoolInfo]([SchoolId])
    );
END

IF NOT EXISTS (
    SELECT 1 FROM sys.indexes
    WHERE name = 'IX_SchoolAIBillingTransaction_School_Type_Date'
      AND object_id = OBJECT_ID('dbo.SchoolAIBillingTransaction')
)
BEGIN
    CREATE NONCLUSTERED INDEX [IX_SchoolAIBillingTransaction_School_Type_Date]
        ON [dbo].[SchoolAIBillingTransaction]([SchoolId],[TransactionType],[CreatedAt]);
END

INSERT INTO dbo.SchoolAIBalance (SchoolId, Balance, MonthlyQuota)
SELECT SchoolId, 0, 0
FROM dbo.SchoolInfo si
WHERE NOT EXISTS (SELECT 1 FROM dbo.SchoolAIBalance b WHERE b.SchoolId = si.SchoolId);";
                // Every step of the script is guarded by an existence check, so running it again
                // against an existing database changes nothing except seeding balance rows for
                // schools added since.
                SQLHelper.Update(sql);
                // Set only after the script returns; if SQLHelper.Update throws, the flag stays
                // false and the next call retries the whole script.
                tableInitialized = true;
            }
        }

        /// <summary>
        /// 获取学校当前余额信息
        /// </summary>
        public SchoolAIBalance GetOrCreateBalance(int schoolId)
        {
            EnsureTable();
            string sql = "SELECT SchoolId, Balance, MonthlyQuota, UpdatedAt FROM SchoolAIBalance WHERE SchoolId=@SchoolId";
            SqlParameter[] p = { new SqlParameter("@SchoolId", schoolId) };
            // At most one row can match because SchoolId is the primary key of SchoolAIBalance.
            SqlDataReader reader = SQLHelper.GetReader(sql, p);
            SchoolAIBalance balance = null;
            if (reader.Read())
            {
                balance = ReadBalance(reader);
            }
            // The reader is closed before the INSERT so the command below doesn't run while this
            // result set is still open.
            reader.Close();
            if (balance == null)
            {
                SQLHelper.Update(
                    "INSERT INTO SchoolAIBalance (SchoolId, Balance, MonthlyQuota) VALUES (@SchoolId, 0, 0)",
                    new[] { new SqlParameter("@SchoolId", schoolId) });
                // Returns an in-memory copy of the zero row just inserted, stamped with the server
                // clock rather than reread from the table.
                balance = new SchoolAIBalance
                {
                    SchoolId = schoolId,
                    Balance = 0M,
                    MonthlyQuota = 0M,
                    UpdatedAt = SQLHelper.GetServerTime()
                };
            }
            return balance;
        }

        /// <summary>
        /// 获取所有学校余额列表（平台超管批量管理用）
        /// </summary>
        public List<SchoolAIBalance> GetAllBalances()
        {
            EnsureTable();
            string sql = @"SELECT b.SchoolId, b.Balance, b.MonthlyQuota, b.UpdatedAt, s.SchoolName
                           FROM SchoolAIBalance b
                           INNER JOIN SchoolInfo s ON s.SchoolId = b.SchoolId
                           ORDER BY s.SchoolName";
            // The inner join drops any balance row whose school is missing from SchoolInfo, and
            // the list is sorted by school name.
            SqlDataReader reader = SQLHelper.GetReader(sql);
            List<SchoolAIBalance> list = new List<SchoolAIBalance>();
            while (reader.Read())
            {
                SchoolAIBalance item = ReadBalance(reader);
                item.SchoolName = reader["SchoolName"].ToString();
                list.Add(item);
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// Maps the four shared balance columns; GetAllBalances fills SchoolName separately because
        /// only its query selects it.
        /// </summary>
        private SchoolAIBalance ReadBalance(SqlDataReader reader)
        {
            return new SchoolAIBalance
            {
                SchoolId = Convert.ToInt32(reader["SchoolId"]),
                Balance = Convert.ToDecimal(reader["Balance"]),
                MonthlyQuota = Convert.ToDecimal(reader["MonthlyQuota"]),
                UpdatedAt = Convert.ToDateTime(reader["UpdatedAt"])
            };
        }

        /// <summary>
        /// 获取当月AI消耗金额（仅计入流水类型为2的消耗记录），用于月度额度限额判断
        /// </summary>
        public decimal GetCurrentMonthUsage(int schoolId, DateTime asOf)
        {
            EnsureTable();
            // The window covers the whole calendar month of asOf, whatever its time of day: the
            // 15th at 14:30 gives midnight on the 1st up to, but not including, midnight on the
            // 1st of the next month. AddMonths carries December into January of the next year.
            DateTime monthStart = new DateTime(asOf.Year, asOf.Month, 1);
            DateTime monthEnd = monthStart.AddMonths(1);
            // Only usage rows (type 2) are counted, and ISNULL turns a month with no usage into 0
            // instead of NULL.
            string sql = @"SELECT ISNULL(SUM(Amount),0) FROM SchoolAIBillingTransaction
                           WHERE SchoolId=@SchoolId AND TransactionType=2
                             AND CreatedAt >= @MonthStart AND CreatedAt < @NextMonthStart";
            SqlParameter[] p =
            {
                new SqlParameter("@SchoolId", schoolId),
                new SqlParameter("@MonthStart", monthStart),
                new SqlParameter("@NextMonthStart", monthEnd)
            };
            return Convert.ToDecimal(SQLHelper.GetSingleResult(sql, p));
        }

        /// <summary>
        /// 充值或扣费（平台超管操作）：正数为充值，负数为手动扣费
        /// </summary>
        public bool Recharge(int schoolId, decimal amount, int operatorAdminId, string remark)
        {
            EnsureTable();
            // Makes sure the balance row exists; without it the UPDATE changes nothing and the
            // INSERT ... SELECT yields no row, so no log entry would be written.
            GetOrCreateBalance(schoolId);
            // The SELECT runs after the UPDATE inside the same transaction, so BalanceAfter
            // records the updated balance: 100 plus an amount of 50 logs 150, and an amount of -20
            // logs 80 with Amount -20, still as type 1.
            string sql = @"
BEGIN TRANSACTION;
UPDATE SchoolAIBalance SET Balance = Balance + @Amount, UpdatedAt = GETDATE() WHERE SchoolId = @SchoolId;
INSERT INTO SchoolAIBillingTransaction
    (SchoolId, TransactionType, Amount, BalanceAfter, AdminId, Remark, CreatedAt)
SELECT @SchoolId, 1, @Amount, Balance, @AdminId, @Remark, GETDATE()
FROM SchoolAIBalance WHERE SchoolId = @SchoolId;
COMMIT TRANSACTION;";
            SqlParameter[] p =
            {
                new SqlParameter("@SchoolId", schoolId),
                new SqlParameter("@Amount", amount),
                new SqlParameter("@AdminId", operatorAdminId),
                new SqlParameter("@Remark", string.IsNullOrWhiteSpace(remark) ? (object)DBNull.Value : remark)
            };
            // Returns true when SQLHelper.Update reports a positive count for the batch.
            return SQLHelper.Update(sql, p) > 0;
        }

        /// <summary>
        /// 记录AI调用消耗（事务内扣减余额，避免并发问题）
        /// </summary>
        public bool RecordUsage(int schoolId, int featureType, int promptTokens, int completionTokens,
            decimal cost, bool isOffPeak, int? teacherId, int? adminId, string remark)
        {
            EnsureTable();
            // Ensures the balance row exists so the debit and the log insert have a row to work
            // on.
            GetOrCreateBalance(schoolId);
            // Usage is stored as a positive Amount of type 2 and subtracted from Balance; no
            // balance or MonthlyQuota check happens here, so the balance can drop below zero.
            string sql = @"
BEGIN TRANSACTION;
UPDATE SchoolAIBalance SET Balance = Balance - @Cost, UpdatedAt = GETDATE() WHERE SchoolId = @SchoolId;
INSERT INTO SchoolAIBillingTransaction
    (SchoolId, TransactionType, Amount, BalanceAfter, FeatureType, PromptTokens, CompletionTokens, TotalTokens, IsOffPeak, TeacherId, AdminId, Remark, CreatedAt)
SELECT @SchoolId, 2, @Cost, Balance, @FeatureType, @PromptTokens, @CompletionTokens, @TotalTokens, @IsOffPeak, @TeacherId, @AdminId, @Remark, GETDATE()
FROM SchoolAIBalance WHERE SchoolId = @SchoolId;
COMMIT TRANSACTION;";
            SqlParameter[] p =
            {
                new SqlParameter("@SchoolId", schoolId),
                new SqlParameter("@Cost", cost),
                new SqlParameter("@FeatureType", featureType),
                new SqlParameter("@PromptTokens", promptTokens),
                new SqlParameter("@CompletionTokens", completionTokens),
                new SqlParameter("@TotalTokens", promptTokens + completionTokens),
                new SqlParameter("@IsOffPeak", isOffPeak),
                new SqlParameter("@TeacherId", teacherId.HasValue ? (object)teacherId.Value : DBNull.Value),
                new SqlParameter("@AdminId", adminId.HasValue ? (object)adminId.Value : DBNull.Value),
                new SqlParameter("@Remark", string.IsNullOrWhiteSpace(remark) ? (object)DBNull.Value : remark)
            };
            return SQLHelper.Update(sql, p) > 0;
        }

        /// <summary>
        /// 设置学校月度额度上限（金额，0 表示不限）
        /// </summary>
        public bool SetMonthlyQuota(int schoolId, decimal quota)
        {
            EnsureTable();
            // Creates the row first so the UPDATE matches and the method can return true for a new
            // school.
            GetOrCreateBalance(schoolId);
            string sql = "UPDATE SchoolAIBalance SET MonthlyQuota=@Quota, UpdatedAt=GETDATE() WHERE SchoolId=@SchoolId";
            SqlParameter[] p = { new SqlParameter("@SchoolId", schoolId), new SqlParameter("@Quota", quota) };
            // The stored quota is not checked by this class; callers compare it against
            // GetCurrentMonthUsage.
            return SQLHelper.Update(sql, p) > 0;
        }

        /// <summary>
        /// 构建流水查询 WHERE 条件（始终按 SchoolId 过滤）
        /// </summary>
        private string BuildFilterSql(int schoolId, DateTime? beginDate, DateTime? endDate, int? transactionType, int? promptType, List<SqlParameter> param)
        {
            // The clause starts with a space and refers to alias t, so callers append it directly
            // after a table aliased as t.
            string where = " WHERE t.SchoolId=@SchoolId";
            // Parameters are added to the caller's list, which must then go with the returned SQL
            // string.
            param.Add(new SqlParameter("@SchoolId", schoolId));
            if (beginDate.HasValue)
            {
                where += " AND t.CreatedAt >= @BeginDate";
                param.Add(new SqlParameter("@BeginDate", beginDate.Value));
            }
            if (endDate.HasValue)
            {
                where += " AND t.CreatedAt < @EndDate";
                param.Add(new SqlParameter("@EndDate", endDate.Value));
            }
            if (transactionType.HasValue)
            {
                where += " AND t.TransactionType=@TransactionType";
                param.Add(new SqlParameter("@TransactionType", transactionType.Value));
            }
            if (promptType.HasValue)
            {
                where += " AND t.FeatureType=@PromptType";
                param.Add(new SqlParameter("@PromptType", promptType.Value));
            }
            return where;
        }

        /// <summary>
        /// 获取流水记录总条数
        /// </summary>
        public int GetTransactionCount(int schoolId, DateTime? beginDate, DateTime? endDate, int? transactionType, int? promptType)
        {
            EnsureTable();
            List<SqlParameter> param = new List<SqlParameter>();
            string where = BuildFilterSql(schoolId, beginDate, endDate, transactionType, promptType, param);
            // Counts without the SchoolInfo join that GetTransactionsPaged uses, so the two give
            // matching totals only while every row's school exists in SchoolInfo.
            string sql = "SELECT COUNT(*) FROM SchoolAIBillingTransaction t" + where;
            return Convert.ToInt32(SQLHelper.GetSingleResult(sql, param.ToArray()));
        }

        /// <summary>
        /// 获取流水记录分页列表（含学校名称）
        /// </summary>
        public List<SchoolAIBillingTransaction> GetTransactionsPaged(int schoolId, DateTime? beginDate, DateTime? endDate, int? transactionType, int? promptType, int pageIndex, int pageSize)
        {
            EnsureTable();
            List<SqlParameter> param = new List<SqlParameter>();
            string where = BuildFilterSql(schoolId, beginDate, endDate, transactionType, promptType, param);
            string sql = @"SELECT t.TransactionId, t.SchoolId, t.TransactionType, t.Amount, t.BalanceAfter, t.FeatureType,
                                  t.PromptTokens, t.CompletionTokens, t.TotalTokens, t.IsOffPeak, t.TeacherId, t.AdminId, t.Remark, t.CreatedAt,
                                  s.SchoolName
                           FROM SchoolAIBillingTransaction t
                           INNER JOIN SchoolInfo s ON s.SchoolId = t.SchoolId" + where +
                           " ORDER BY t.TransactionId DESC" +
                           " OFFSET @Offset ROWS FETCH NEXT @PageSize ROWS ONLY";
            // pageIndex is zero-based: page 2 with pageSize 20 skips 40 rows and returns rows
            // 41–60.
            param.Add(new SqlParameter("@Offset", pageIndex * pageSize));
            param.Add(new SqlParameter("@PageSize", pageSize));
            SqlDataReader reader = SQLHelper.GetReader(sql, param.ToArray());
            List<SchoolAIBillingTransaction> list = new List<SchoolAIBillingTransaction>();
            while (reader.Read())
            {
                // ReadTransaction needs the SchoolName column, which only this joined query
                // supplies.
                list.Add(ReadTransaction(reader));
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 按 TransactionId 列表批量删除 AI 消费记录（仅类型为 2 的消费记录）
        /// </summary>
        public int DeleteUsageTransactionsByIds(int schoolId, List<int> transactionIds)
        {
            EnsureTable();
            // Returns 0 without a query for a null or empty list, which would otherwise produce an
            // invalid empty IN ().
            if (transactionIds == null || transactionIds.Count == 0)
                return 0;
            List<SqlParameter> param = new List<SqlParameter> { new SqlParameter("@SchoolId", schoolId) };
            List<string> placeholders = new List<string>();
            for (int i = 0; i < transactionIds.Count; i++)
            {
                // One parameter per ID (@Id0, @Id1, …) keeps the values out of the SQL text; a
                // repeated ID simply appears twice in the IN list.
                string name = "@Id" + i;
                placeholders.Add(name);
                param.Add(new SqlParameter(name, transactionIds[i]));
            }
            // 直接删除流水记录，不涉及余额变更
            string sql = "DELETE FROM SchoolAIBillingTransaction WHERE SchoolId=@SchoolId AND TransactionType=2 AND TransactionId IN (" +
                         string.Join(",", placeholders) + ")";
            return SQLHelper.Update(sql, param.ToArray());
        }

        /// <summary>
        /// 按筛选条件批量删除 AI 消费记录（仅类型为 2 的消费记录，支持日期区间与 AI 功能类型）
        /// </summary>
        public int DeleteUsageTransactionsByFilter(int schoolId, DateTime? beginDate, DateTime? endDate, int? promptType)
        {
            EnsureTable();
            List<SqlParameter> param = new List<SqlParameter>();
            // Type 2 is fixed here so only usage rows can match; null dates and null promptType
            // leave those limits off, deleting the school's whole usage history.
            string where = BuildFilterSql(schoolId, beginDate, endDate, 2, promptType, param);
            // 直接删除流水记录，不涉及余额变更
            string sql = "DELETE t FROM SchoolAIBillingTransaction t" + where;
            return SQLHelper.Update(sql, param.ToArray());
        }

        private SchoolAIBillingTransaction ReadTransaction(SqlDataReader reader)
        {
            SchoolAIBillingTransaction t = new SchoolAIBillingTransaction
            {
                TransactionId = Convert.ToInt32(reader["TransactionId"]),
                SchoolId = Convert.ToInt32(reader["SchoolId"]),
                TransactionType = Convert.ToInt32(reader["TransactionType"]),
                Amount = Convert.ToDecimal(reader["Amount"]),
                BalanceAfter = Convert.ToDecimal(reader["BalanceAfter"]),
                FeatureType = reader["FeatureType"] == DBNull.Value ? (int?)null : Convert.ToInt32(reader["FeatureType"]),
                PromptTokens = reader["PromptTokens"] == DBNull.Value ? (int?)null : Convert.ToInt32(reader["PromptTokens"]),
                CompletionTokens = reader["CompletionTokens"] == DBNull.Value ? (int?)null : Convert.ToInt32(reader["CompletionTokens"]),
                TotalTokens = reader["TotalTokens"] == DBNull.Value ? (int?)null : Convert.ToInt32(reader["TotalTokens"]),
                IsOffPeak = reader["IsOffPeak"] == DBNull.Value ? (bool?)null : Convert.ToBoolean(reader["IsOffPeak"]),
                TeacherId = reader["TeacherId"] == DBNull.Value ? (int?)null : Convert.ToInt32(reader["TeacherId"]),
                AdminId = reader["AdminId"] == DBNull.Value ? (int?)null : Convert.ToInt32(reader["AdminId"]),
                Remark = reader["Remark"] == DBNull.Value ? string.Empty : reader["Remark"].ToString(),
                CreatedAt = Convert.ToDateTime(reader["CreatedAt"]),
                SchoolName = reader["SchoolName"].ToString()
            };
            return t;
        }

        /// <summary>
        /// 修改流水金额与备注（AI 消费记录除外），并重算该校后续余额
        /// </summary>
        public bool UpdateTransaction(int transactionId, decimal newAmount, string remark)
        {
            EnsureTable();
            int schoolId;
            // Throws InvalidOperationException before any change if the row is missing or is a
            // usage record, and supplies the school whose balances must be recalculated.
            EnsureEditable(transactionId, out schoolId);
            // RecalcSql starts with a semicolon because a WITH clause must follow a terminated
            // statement. It adds types 1 and 3 and subtracts every other type in TransactionId
            // order. For recharge 100, usage 30 and recharge 50, the balances 100, 70, 120 become
            // 80, 50, 100 when the first amount is edited to 80. Balance then takes the last row's
            // value.
            string sql = @"
BEGIN TRANSACTION;
UPDATE SchoolAIBillingTransaction SET Amount=@NewAmount, Remark=@Remark WHERE TransactionId=@TransactionId;
" + RecalcSql + @"
COMMIT TRANSACTION;";
            SqlParameter[] p =
            {
                new SqlParameter("@TransactionId", transactionId),
                new SqlParameter("@NewAmount", newAmount),
                new SqlParameter("@Remark", string.IsNullOrWhiteSpace(remark) ? (object)DBNull.Value : remark),
                new SqlParameter("@SchoolId", schoolId)
            };
            return SQLHelper.Update(sql, p) > 0;
        }

        /// <summary>
        /// 删除流水（AI 消费记录除外），并重算该校后续余额
        /// </summary>
        public bool DeleteTransaction(int transactionId)
        {
            EnsureTable();
            int schoolId;
            // Runs before the delete so a usage row or an unknown ID raises an exception instead
            // of being removed.
            EnsureEditable(transactionId, out schoolId);
            // After the row is gone, the recalculation rewrites the remaining running balances; if
            // no rows are left, ISNULL sets Balance to 0.
            string sql = @"
BEGIN TRANSACTION;
DELETE FROM SchoolAIBillingTransaction WHERE TransactionId=@TransactionId;
" + RecalcSql + @"
COMMIT TRANSACTION;";
            SqlParameter[] p =
            {
                new SqlParameter("@TransactionId", transactionId),
                new SqlParameter("@SchoolId", schoolId)
            };
            return SQLHelper.Update(sql, p) > 0;
        }

        /// <summary>
        /// 校验流水存在且不是 AI 消费记录，返回所属学校
        /// </summary>
        private void EnsureEditable(int transactionId, out int schoolId)
        {
            // Does not call EnsureTable itself; both callers run it first.
            string sql = "SELECT SchoolId, TransactionType FROM SchoolAIBillingTransaction WHERE TransactionId=@TransactionId";
            SqlParameter[] p = { new SqlParameter("@TransactionId", transactionId) };
            SqlDataReader reader = SQLHelper.GetReader(sql, p);
            bool found = false;
            int foundSchoolId = 0;
            int transactionType = 0;
            if (reader.Read())
            {
                found = true;
                foundSchoolId = Convert.ToInt32(reader["SchoolId"]);
                transactionType = Convert.ToInt32(reader["TransactionType"]);
            }
            // Closed before the checks so the reader is released even when an exception is thrown
            // below.
            reader.Close();
            if (!found)
                throw new InvalidOperationException("未找到该流水记录。");
            if (transactionType == 2)
                throw new InvalidOperationException("AI 消费记录不可编辑或删除。");
            schoolId = foundSchoolId;
        }
    }
}
