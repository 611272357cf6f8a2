// SQL Server stand-in: the seam between the TDS listener (Tds/) and the T-SQL engine (Engine/).
// The engine executes the T-SQL that the program sends to SQL Server on a SQLite database.
using System;
using System.Collections.Generic;

namespace SqlServerStandIn
{
    /// <summary>One parameter of an RPC sp_executesql call (Name with its '@'); Value is DBNull.Value for NULL.</summary>
    public sealed class SqlParam
    {
        public string Name;
        public object Value;
        /// <summary>SQL Server type name as declared: int, bigint, smallint, tinyint, bit, decimal, float, real, money, datetime, date, time, nvarchar, varchar, varbinary, uniqueidentifier…</summary>
        public string SqlType;
    }

    /// <summary>A result-set column with the SQL Server type the client is told.</summary>
    public sealed class ResultColumn
    {
        public string Name;
        /// <summary>int, bigint, smallint, tinyint, bit, decimal, float, datetime, date, time, nvarchar, varbinary, uniqueidentifier</summary>
        public string SqlType;
        public byte Precision = 18;
        public byte Scale = 0;
        public bool Nullable = true;
    }

    /// <summary>The outcome of one statement: a result set (Columns not null) and/or a row count.</summary>
    public sealed class StatementResult
    {
        public List<ResultColumn> Columns;            // null when the statement returns no rows
        public List<object[]> Rows = new List<object[]>(); // values as .NET objects of the column's type, DBNull.Value for NULL
        public int RowCount = -1;                     // rows affected / returned; -1 when SQL Server sends no count
        public SqlServerError Error;                  // set on the last result when the batch stopped on an error
    }

    /// <summary>An error as SQL Server reports it (e.g. 547 for a foreign key/constraint conflict, 2627 duplicate key).</summary>
    public sealed class SqlServerError : Exception
    {
        public int Number;
        public byte State = 1;
        public byte Class = 16;
        public SqlServerError(int number, string message) : base(message) { Number = number; }
    }

    /// <summary>One client connection's session on the shared database.</summary>
    public interface ISession : IDisposable
    {
        /// <summary>Runs a batch statement by statement; on an error the last result carries it and the rest is skipped.</summary>
        List<StatementResult> ExecuteBatch(string sql, IList<SqlParam> parameters);
        void BeginTransaction();
        void Commit();
        void Rollback();
        bool InTransaction { get; }
        /// <summary>sp_reset_connection: roll back an open transaction, forget session state.</summary>
        void Reset();
    }
}
