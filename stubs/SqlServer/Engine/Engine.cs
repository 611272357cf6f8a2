// SQL Server stand-in: the T-SQL engine. One SQLite file holds the database; each session (client connection)
// has its own SQLite connection. Batches are parsed with ScriptDom and run statement by statement (Translator.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    /// <summary>
    /// Runs the program's T-SQL on one SQLite file instead of a SQL Server database. On first start
    /// it builds the file from the .sql scripts, split at GO lines, and deletes the file again if
    /// any batch fails. Each session has its own SQLite connection and runs a batch statement by
    /// statement. A session keeps its variables, its last identity value and a transaction count.
    /// </summary>
    public sealed class Engine
    {
        internal readonly string ConnString;
        readonly object schemaLock = new object();
        Dictionary<string, List<KeyValuePair<string, string>>> schema;
        Dictionary<string, string> identities;

        public Engine(string dbFile, string sqlDir)
        {
            bool create = !File.Exists(dbFile);
            ConnString = new SqliteConnectionStringBuilder { DataSource = dbFile, Pooling = false, DefaultTimeout = 30 }.ToString();
            if (!create) return;
            try
            {
                using (var s = (Session)OpenSession())
                {
                    s.Exec("PRAGMA journal_mode=WAL");
                    foreach (var file in Directory.GetFiles(sqlDir, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal))
                        foreach (var batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                        {
                            var err = s.ExecuteBatch(batch, null).Select(r => r.Error).FirstOrDefault(e => e != null);
                            if (err != null) throw new InvalidOperationException(Path.GetFileName(file) + ": " + err.Message);
                        }
                }
            }
            catch
            {
                SqliteConnection.ClearAllPools();
                File.Delete(dbFile);
                throw;
            }
        }

        public ISession OpenSession() { return new Session(this); }

        /// <summary>Table name → its columns with their SQL Server types, read from the declared types of the SQLite tables.</summary>
        internal Dictionary<string, List<KeyValuePair<string, string>>> Schema(SqliteConnection conn)
        {
            lock (schemaLock)
            {
                if (schema != null) return schema;
                var s = new Dictionary<string, List<KeyValuePair<string, string>>>(StringComparer.OrdinalIgnoreCase);
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT m.name, p.name, p.type FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type='table' ORDER BY m.name, p.cid";
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            if (!s.TryGetValue(r.GetString(0), out var cols)) s[r.GetString(0)] = cols = new List<KeyValuePair<string, string>>();
                            cols.Add(new KeyValuePair<string, string>(r.GetString(1), Types.FromDecl(r.GetString(2))));
                        }
                }
                return schema = s;
            }
        }

        /// <summary>Table name → its IDENTITY column (created as INTEGER PRIMARY KEY AUTOINCREMENT).</summary>
        internal Dictionary<string, string> Identities(SqliteConnection conn)
        {
            lock (schemaLock)
            {
                if (identities != null) return identities;
                var s = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT m.name, p.name FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type='table' AND p.pk=1 AND p.type='INTEGER' AND m.sql LIKE '%AUTOINCREMENT%'";
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) s[r.GetString(0)] = r.GetString(1);
                }
                return identities = s;
            }
        }

        internal void SchemaChanged() { lock (schemaLock) { schema = null; identities = null; } }
    }

    sealed class Var
    {
        public object Value;
        public string Type;
    }

    sealed class Session : ISession
    {
        readonly Engine engine;
        readonly SqliteConnection conn;
        internal int tranCount;
        internal object Identity = DBNull.Value;
        internal Dictionary<string, Var> Vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        internal SqlServerError FunctionError;
        SqlServerError caught;                         // the error a CATCH block is handling, for THROW;

        public Session(Engine engine)
        {
            this.engine = engine;
            conn = new SqliteConnection(engine.ConnString);
            conn.Open();
            Types.Register(conn, this);
            Exec("PRAGMA foreign_keys=ON");
        }

        internal Dictionary<string, List<KeyValuePair<string, string>>> Schema => engine.Schema(conn);
        internal Dictionary<string, string> Identities => engine.Identities(conn);

        public bool InTransaction => tranCount > 0;

        public List<StatementResult> ExecuteBatch(string sql, IList<SqlParam> parameters)
        {
            var results = new List<StatementResult>();
            Vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
            // Unlike SQL Server, where @@IDENTITY keeps the session's last identity value from one
            // batch to the next, the value is forgotten at the start of each batch here.
            Identity = DBNull.Value;
            foreach (var p in parameters ?? new SqlParam[0])
            {
                string name = p.Name.Trim();
                Vars[name.StartsWith("@") ? name : "@" + name] = new Var { Value = Types.Bind(p.Value, p.SqlType), Type = Types.OfParam(p.SqlType, p.Value) };
            }
            // Any error ends the whole batch here. SQL Server ends only the failing statement for
            // errors such as 2627 or 547, and then runs on unless XACT_ABORT is set.
            try
            {
                var script = (TSqlScript)new TSql160Parser(true).Parse(new StringReader(sql), out IList<ParseError> errors);
                if (errors.Count > 0) throw new SqlServerError(102, errors[0].Message + " (line " + errors[0].Line + ")");
                foreach (var b in script.Batches)
                    foreach (var s in b.Statements) Run(s, results);
            }
            catch (SqlServerError e) { results.Add(new StatementResult { Error = e }); }
            catch (SqliteException e) { results.Add(new StatementResult { Error = Map(e) }); }
            catch (KeyNotFoundException e) { results.Add(new StatementResult { Error = new SqlServerError(137, "Must declare the scalar variable. " + e.Message) }); }
            return results;
        }

        SqlServerError Map(SqliteException e)
        {
            if (FunctionError != null) { var f = FunctionError; FunctionError = null; return f; }
            switch (e.SqliteExtendedErrorCode)
            {
                // A duplicate in a unique index also gives 2627 here, while SQL Server reports
                // that case as 2601.
                case 1555: case 2067: return new SqlServerError(2627, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key. " + e.Message);
                case 787: case 275: return new SqlServerError(547, "The statement conflicted with a constraint. " + e.Message);
                case 1299: return new SqlServerError(515, "Cannot insert the value NULL into a column. " + e.Message);
            }
            if (e.Message.Contains("no such table")) return new SqlServerError(208, "Invalid object name. " + e.Message);
            if (e.Message.Contains("no such column")) return new SqlServerError(207, "Invalid column name. " + e.Message);
            return new SqlServerError(e.Message.Contains("syntax error") ? 102 : 50000, e.Message);
        }

        void Run(TSqlStatement s, List<StatementResult> results)
        {
                        switch (s)
            {
                case IfStatement i:
                    if (Convert.ToInt64(Scalar("CASE WHEN " + new Translator(this).Translate(i.Predicate) + " THEN 1 ELSE 0 END")) == 1) Run(i.ThenStatement, results);
                    else if (i.ElseStatement != null) Run(i.ElseStatement, results);
                    break;
                case BeginEndBlockStatement block:
                    foreach (var x in block.StatementList.Statements) Run(x, results);
                    break;
                case DeclareVariableStatement d:
                    foreach (var v in d.Declarations)
                    {
                        var t = Types.Of(v.DataType);
                        Vars[v.VariableName.Value] = new Var { Type = t, Value = DBNull.Value };
                        if (v.Value != null) Vars[v.VariableName.Value].Value = Types.Bind(Types.ToNet(Scalar(new Translator(this).Translate(v.Value)), t), t);
                    }
                    break;
                case SetVariableStatement sv:
                    var target = Vars[sv.Variable.Name];
                    target.Value = Types.Bind(Types.ToNet(Scalar(new Translator(this).Translate(sv.Expression)), target.Type), target.Type);
                    break;
                case BeginTransactionStatement _:
                    BeginTransaction();
                    break;
                case CommitTransactionStatement _:
                    // A COMMIT with no open transaction is ignored here, while SQL Server raises
                    // error 3902.
                    if (tranCount > 0 && --tranCount == 0) Exec("COMMIT");
                    break;
                case RollbackTransactionStatement _:
                    // A ROLLBACK with no open transaction does nothing here, while SQL Server
                    // raises error 3903.
                    Rollback();
                    break;
                case TryCatchStatement tc:
                    try { foreach (var x in tc.TryStatements.Statements) Run(x, results); }
                    catch (Exception e) when (e is SqlServerError || e is SqliteException)
                    {
                        caught = e as SqlServerError ?? Map((SqliteException)e);
                        foreach (var x in tc.CatchStatements.Statements) Run(x, results);
                    }
                    break;
                case ThrowStatement t when t.ErrorNumber == null:
                    throw caught;
                // SET options such as NOCOUNT or XACT_ABORT have no effect here, so row counts are
                // still sent after SET NOCOUNT ON.
                case SetOnOffStatement _:
                case SetTextSizeStatement _:
                case SetCommandStatement _:
                case SetTransactionIsolationLevelStatement _:
                    break;
                case CreateTableStatement _:
                case AlterTableAddTableElementStatement _:
                case CreateIndexStatement _:
                    Exec(new Translator(this).Ddl(s));
                    engine.SchemaChanged();
                    break;
                case SelectStatement sel:
                    var tr = new Translator(this);
                    results.Add(Query(tr.Translate(sel), tr.ResultColumns(sel)));
                    break;
                default:
                    int n = Exec(new Translator(this).Translate(s));
                    if (s is InsertStatement ins && n > 0 && new Translator(this).HasIdentity(ins)) Identity = Scalar("last_insert_rowid()");
                    if (s is InsertStatement || s is UpdateStatement || s is DeleteStatement) results.Add(new StatementResult { RowCount = n });
                    break;
            }
        }

        SqliteCommand Command(string sql)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            foreach (var v in Vars) cmd.Parameters.AddWithValue(v.Key.ToLowerInvariant(), v.Value.Value ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@__ident", Identity);
            return cmd;
        }

        internal int Exec(string sql)
        {
            using (var cmd = Command(sql)) return cmd.ExecuteNonQuery();
        }

        object Scalar(string expr)
        {
            using (var cmd = Command("SELECT " + expr)) return cmd.ExecuteScalar() ?? DBNull.Value;
        }

        StatementResult Query(string sql, List<KeyValuePair<string, string>> cols)
        {
            var res = new StatementResult();
            using (var cmd = Command(sql))
            using (var r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    r.GetValues(row);
                    res.Rows.Add(row);
                }
                if (cols == null || cols.Count != r.FieldCount)
                    cols = Enumerable.Range(0, r.FieldCount).Select(i => new KeyValuePair<string, string>(r.GetName(i), null)).ToList();
            }
            res.Columns = new List<ResultColumn>();
            for (int i = 0; i < cols.Count; i++)
            {
                string t = cols[i].Value ?? Types.FromValues(res.Rows.Select(row => row[i]));
                var b = Types.Base(t);
                // varchar, money and real columns are reported to the client as nvarchar, decimal
                // and float, not as the types SQL Server would declare for them.
                var c = new ResultColumn { Name = cols[i].Key, SqlType = b == "varchar" ? "nvarchar" : b == "money" ? "decimal" : b == "real" ? "float" : b };
                if (c.SqlType == "decimal") { c.Precision = (byte)Types.Precision(t); c.Scale = (byte)Types.Scale(t); }
                res.Columns.Add(c);
                foreach (var row in res.Rows) row[i] = Types.ToNet(row[i], t);
            }
            res.RowCount = res.Rows.Count;
            return res;
        }

        public void BeginTransaction()
        {
            if (tranCount++ == 0) Exec("BEGIN IMMEDIATE");
        }

        public void Commit()
        {
            if (tranCount > 0) Exec("COMMIT");
            tranCount = 0;
        }

        public void Rollback()
        {
            if (tranCount > 0) Exec("ROLLBACK");
            tranCount = 0;
        }

        public void Reset()
        {
            Rollback();
            Identity = DBNull.Value;
            Vars.Clear();
        }

        public void Dispose()
        {
            Reset();
            conn.Dispose();
        }
    }
}
