// SQL Server stand-in: translates one parsed T-SQL statement into SQLite SQL. The statement's own tokens are copied,
// and the fragments SQLite lacks or reads otherwise (TOP, GETDATE, DATEADD, STUFF…FOR XML, UPDATE…FROM, dates compared
// with text…) are written anew. It also tells the SQL Server type of each expression, from the declared column types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Cols = System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>;

namespace SqlServerStandIn
{
    /// <summary>
    /// Turns one parsed T-SQL statement into SQLite text. Prepare records every fragment by its
    /// first token. Emit then copies tokens, and where Rewrite gives a replacement for a fragment
    /// it writes that instead; Skip marks token runs to drop or replace. Scopes built from FROM
    /// clauses, CTE columns and the engine's schema give each expression's SQL Server type. That
    /// type decides the conversions used in comparisons, in INSERT and UPDATE values, and for
    /// result columns.
    /// </summary>
    sealed class Translator
    {
        const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        sealed class Table { public string Alias, Name; public Cols Cols; }
        sealed class Scope { public Scope Up; public List<Table> Tables = new List<Table>(); }

        readonly Session ses;
        readonly Dictionary<string, Cols> ctes = new Dictionary<string, Cols>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<int, List<TSqlFragment>> starts = new Dictionary<int, List<TSqlFragment>>();
        readonly Dictionary<int, KeyValuePair<int, string>> subst = new Dictionary<int, KeyValuePair<int, string>>();
        readonly HashSet<TSqlFragment> active = new HashSet<TSqlFragment>();
        Scope scope;

        public Translator(Session ses) { this.ses = ses; }

        sealed class Collector : TSqlFragmentVisitor
        {
            public Translator T;
            public override void Visit(TSqlFragment f)
            {
                if (f.FirstTokenIndex < 0) return;
                if (!T.starts.TryGetValue(f.FirstTokenIndex, out var l)) T.starts[f.FirstTokenIndex] = l = new List<TSqlFragment>();
                l.Add(f);
            }
            public override void Visit(CommonTableExpression c)
            {
                var cols = T.QueryCols(c.QueryExpression, null);
                for (int i = 0; i < c.Columns.Count && i < cols.Count; i++) cols[i] = new KeyValuePair<string, string>(c.Columns[i].Value, cols[i].Value);
                T.ctes[c.ExpressionName.Value] = cols;
            }
        }

        void Prepare(TSqlFragment s)
        {
            s.Accept(new Collector { T = this });
            foreach (var l in starts.Values) l.Sort((a, b) => b.LastTokenIndex.CompareTo(a.LastTokenIndex));
        }

        public string Translate(TSqlFragment f) { Prepare(f); return Emit(f); }

        string Emit(TSqlFragment f)
        {
            if (f == null) return "";
            if (active.Add(f))
                try { var r = Rewrite(f); if (r != null) return r; }
                finally { active.Remove(f); }
            return Tokens(f.FirstTokenIndex, f.LastTokenIndex, f);
        }

        string Tokens(int from, int to, TSqlFragment self)
        {
            var toks = self.ScriptTokenStream;
            var sb = new StringBuilder();
            for (int i = from; i <= to; i++)
            {
                if (subst.TryGetValue(i, out var s) && s.Key <= to) { sb.Append(s.Value); i = s.Key; continue; }
                string done = null;
                if (starts.TryGetValue(i, out var frags))
                    foreach (var g in frags)
                    {
                        if (g == self || g.LastTokenIndex > to || active.Contains(g)) continue;
                        active.Add(g);
                        try { done = Rewrite(g); } finally { active.Remove(g); }
                        if (done != null) { sb.Append(done); i = g.LastTokenIndex; break; }
                    }
                if (done != null) continue;
                var t = toks[i];
                switch (t.TokenType)
                {
                    case TSqlTokenType.QuotedIdentifier:
                        if (IsDbo(t.Text) && Next(toks, i) is int d && toks[d].TokenType == TSqlTokenType.Dot) { i = d; continue; }
                        sb.Append(Quote(t.Text.Substring(1, t.Text.Length - 2).Replace("]]", "]").Replace("\"\"", "\""))); break;
                    case TSqlTokenType.Identifier:
                        if (IsDbo(t.Text) && Next(toks, i) is int e && toks[e].TokenType == TSqlTokenType.Dot) { i = e; continue; }
                        sb.Append(t.Text); break;
                    case TSqlTokenType.Variable: sb.Append(t.Text.ToLowerInvariant()); break;
                    case TSqlTokenType.UnicodeStringLiteral: sb.Append(t.Text.Substring(1)); break;
                    default: sb.Append(t.Text); break;
                }
            }
            return sb.ToString();
        }

        static bool PrecededByExists(TSqlFragment f)
        {
            int i = f.FirstTokenIndex - 1;
            while (i >= 0 && f.ScriptTokenStream[i].TokenType == TSqlTokenType.WhiteSpace) i--;
            return i >= 0 && f.ScriptTokenStream[i].TokenType == TSqlTokenType.Exists;
        }

        static bool IsDbo(string s) { return s.Trim('[', ']', '"').Equals("dbo", StringComparison.OrdinalIgnoreCase); }
        static int? Next(IList<TSqlParserToken> toks, int i) { return i + 1 < toks.Count ? i + 1 : (int?)null; }
        static string Quote(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }
        static string Lit(string s) { return "'" + s.Replace("'", "''") + "'"; }
        static string Raw(TSqlFragment f) { return string.Concat(Enumerable.Range(f.FirstTokenIndex, f.LastTokenIndex - f.FirstTokenIndex + 1).Select(i => f.ScriptTokenStream[i].Text)); }

        void Skip(TSqlFragment f, int from = -1, string text = "") { if (f != null) subst[from < 0 ? f.FirstTokenIndex : from] = new KeyValuePair<int, string>(f.LastTokenIndex, text); }

        /// <summary>The SQLite text of a fragment that cannot be copied token by token, or null.</summary>
        string Rewrite(TSqlFragment f)
        {
            switch (f)
            {
                case QuerySpecification q: return Query(q);
                case FunctionCall fc: return Function(fc);
                case ExistsPredicate ep when ep.ScriptTokenStream[ep.FirstTokenIndex].TokenType != TSqlTokenType.Exists && !PrecededByExists(ep): return "EXISTS " + Emit(ep.Subquery);
                case LeftFunctionCall l: return "substr(CAST(" + Emit(l.Parameters[0]) + " AS TEXT), 1, " + Emit(l.Parameters[1]) + ")";
                case RightFunctionCall r: return "substr(CAST(" + Emit(r.Parameters[0]) + " AS TEXT), -(" + Emit(r.Parameters[1]) + "))";
                case GlobalVariableExpression g when g.Name.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase): return "@__ident";
                case GlobalVariableExpression g when g.Name.Equals("@@TRANCOUNT", StringComparison.OrdinalIgnoreCase): return ses.tranCount.ToString();
                case CastCall c: return Convert(Types.Of(c.DataType), c.Parameter);
                // The style argument of CONVERT is not used, so CONVERT(varchar, d, 120) gives the
                // same text as a plain CAST.
                case ConvertCall c: return Convert(Types.Of(c.DataType), c.Parameter);
                case BinaryExpression b:
                    var lt = Type(b.FirstExpression); var rt = Type(b.SecondExpression);
                    if (b.BinaryExpressionType == BinaryExpressionType.Add && (Types.IsStr(lt) || Types.IsStr(rt)) && !Types.IsNum(lt) && !Types.IsNum(rt))
                        return "(" + Emit(b.FirstExpression) + " || " + Emit(b.SecondExpression) + ")";
                    if (b.BinaryExpressionType == BinaryExpressionType.Divide && (Types.Base(lt) == "decimal" || Types.Base(rt) == "decimal"))
                        return "(CAST(" + Emit(b.FirstExpression) + " AS REAL) / " + Emit(b.SecondExpression) + ")";
                    return null;
                case BooleanComparisonExpression c:
                    var pair = Compare(c.FirstExpression, c.SecondExpression);
                    return pair == null ? null : pair[0] + Tokens(c.FirstExpression.LastTokenIndex + 1, c.SecondExpression.FirstTokenIndex - 1, c) + pair[1];
                case BooleanTernaryExpression t:
                    var lo = Compare(t.FirstExpression, t.SecondExpression); var hi = Compare(t.FirstExpression, t.ThirdExpression);
                    if (lo == null && hi == null) return null;
                    return (lo ?? hi)[0] + (t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT" : "") + " BETWEEN "
                        + (lo != null ? lo[1] : Emit(t.SecondExpression)) + " AND " + (hi != null ? hi[1] : Emit(t.ThirdExpression));
                case NamedTableReference n when n.SchemaObject.SchemaIdentifier?.Value.Equals("sys", StringComparison.OrdinalIgnoreCase) == true:
                    return Catalog(n.SchemaObject.BaseIdentifier.Value) + " AS " + Quote(n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value);
                case GlobalFunctionTableReference g when g.Name.Value.Equals("STRING_SPLIT", StringComparison.OrdinalIgnoreCase):
                    return "json_each('[\"' || replace(" + Emit(g.Parameters[0]) + ", " + Emit(g.Parameters[1]) + ", '\",\"') || '\"]')" + (g.Alias != null ? " AS " + Quote(g.Alias.Value) : "");
                case InsertSpecification i: return Insert(i);
                case UpdateSpecification u: return Update(u);
                case DeleteSpecification d: return Delete(d);
                default: return null;
            }
        }

        static string Catalog(string name)
        {
            switch (name.ToLowerInvariant())
            {
                case "columns": return "(SELECT p.name AS name, lower(m.name) AS object_id FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type='table')";
                case "indexes": return "(SELECT name, lower(tbl_name) AS object_id FROM sqlite_master WHERE type='index')";
                // Any other sys view, such as sys.objects, lists only the tables here, with just a
                // name and an object_id column.
                default: return "(SELECT name, lower(name) AS object_id FROM sqlite_master WHERE type='table')";
            }
        }

        string Query(QuerySpecification q)
        {
            var outer = scope;
            scope = Build(q.FromClause, outer);
            try
            {
                Skip(q.TopRowFilter);
                Skip(q.OffsetClause);
                // FOR XML becomes a plain group_concat of the first select expression. Unlike SQL
                // Server's FOR XML PATH, characters such as & and < are not escaped.
                if (q.ForClause != null)
                {
                    int i = q.ForClause.FirstTokenIndex;
                    while (q.ScriptTokenStream[i].TokenType != TSqlTokenType.For) i--;
                    Skip(q.ForClause, i);
                    var e = ((SelectScalarExpression)q.SelectElements[0]).Expression;
                    Skip(e, -1, "group_concat(" + Emit(e) + ", '')");
                }
                var sb = new StringBuilder(Tokens(q.FirstTokenIndex, q.LastTokenIndex, q));
                // TOP n PERCENT and WITH TIES are treated as a plain TOP n, since only the
                // expression is written into LIMIT.
                if (q.TopRowFilter != null) sb.Append(" LIMIT " + Emit(q.TopRowFilter.Expression));
                if (q.OffsetClause != null) sb.Append(" LIMIT " + Emit(q.OffsetClause.FetchExpression) + " OFFSET " + Emit(q.OffsetClause.OffsetExpression));
                return sb.ToString();
            }
            finally { scope = outer; }
        }

        string Function(FunctionCall fc)
        {
            var a = fc.Parameters;
            string Arg(int i) => Emit(a[i]);
            string Part() => Lit(Raw(a[0]).Trim('[', ']', '\'').ToLowerInvariant());
            switch (fc.FunctionName.Value.ToUpperInvariant())
            {
                case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return Now;
                case "ISNULL": return "IFNULL(" + Arg(0) + ", " + Arg(1) + ")";
                case "DATEADD": return "__dateadd(" + Part() + ", " + Arg(1) + ", " + Arg(2) + ")";
                case "DATEDIFF": return "__datediff(" + Part() + ", " + Arg(1) + ", " + Arg(2) + ")";
                case "DATEPART": return "__datepart(" + Part() + ", " + Arg(1) + ")";
                case "YEAR": case "MONTH": case "DAY": return "__datepart('" + fc.FunctionName.Value.ToLowerInvariant() + "', " + Arg(0) + ")";
                case "LEN": return "length(rtrim(" + Arg(0) + "))";
                case "SUBSTRING": return "substr(" + Arg(0) + ", " + Arg(1) + ", " + Arg(2) + ")";
                // A third argument to CHARINDEX, the start position, is dropped, so the search
                // always begins at the first character.
                case "CHARINDEX": return "instr(" + Arg(1) + ", " + Arg(0) + ")";
                case "FORMAT": return "__format(" + Arg(0) + ", " + Arg(1) + ", " + Lit(Type(a[0]) ?? "") + ")";
                case "CONCAT": return "(" + string.Join(" || ", a.Select(x => "IFNULL(CAST(" + Emit(x) + " AS TEXT), '')")) + ")";
                // An ORDER BY given in WITHIN GROUP is left out, so the pieces are joined in
                // SQLite's order rather than the requested one.
                case "STRING_AGG": return "group_concat(" + Arg(0) + ", " + Arg(1) + ")";
                case "STUFF":
                    var s = Arg(0);
                    return "(substr(" + s + ", 1, " + Arg(1) + " - 1) || " + Arg(3) + " || substr(" + s + ", " + Arg(1) + " + " + Arg(2) + "))";
                case "SCOPE_IDENTITY": return "@__ident";
                // SQL Server returns an int object id, but here the result is the table's
                // lower-cased name as text, or NULL when there is no such table. The sys views
                // built above give the same text in their object_id column, so joins between them
                // still match.
                case "OBJECT_ID": return "(SELECT lower(name) FROM sqlite_master WHERE type='table' AND name = " + Lit(((StringLiteral)a[0]).Value.Split('.').Last().Trim('[', ']')) + " COLLATE NOCASE)";
                // The property name argument is ignored, so every property asked for gives this
                // same address, unlike SQL Server, where each property has its own value.
                case "CONNECTIONPROPERTY": return "'127.0.0.1'"; // the listener accepts connections on 127.0.0.1 only
                default: return null;
            }
        }

        string Convert(string type, ScalarExpression x)
        {
            switch (Types.Base(type))
            {
                case "date": return "date(__dt(" + Emit(x) + "))";
                case "datetime": return "__dt(" + Emit(x) + ")";
                case "time": return "__t(" + Emit(x) + ")";
                // A length such as nvarchar(10) is not applied, so the text is not cut the way SQL
                // Server cuts it.
                case "nvarchar": case "varchar": return "CAST(" + Emit(x) + " AS TEXT)";
                // decimal and money become REAL, a binary double, without the rounding to the
                // declared scale that SQL Server does for decimal(p,s).
                case "decimal": case "money": case "float": case "real": return "CAST(" + Emit(x) + " AS REAL)";
                default: return Types.IsInt(type) ? "CAST(" + Emit(x) + " AS INTEGER)" : null;
            }
        }

        /// <summary>A value written into a column of the given type, converted as SQL Server converts it.</summary>
        string Convert(string target, ScalarExpression x, string xt)
        {
            var b = Types.Base(target);
            if (Types.IsDate(target) && Types.Base(xt) != b) return (b == "date" ? "__d(" : b == "time" ? "__t(" : "__dt(") + Emit(x) + ")";
            if (Types.IsInt(target) && Types.IsStr(xt) && !(x is Literal)) return "__i(" + Emit(x) + ")";
            if (Types.IsNum(target) && Types.IsStr(xt) && !(x is Literal)) return "CAST(" + Emit(x) + " AS REAL)";
            return Emit(x);
        }

        /// <summary>Both sides of a comparison when one must be converted to the other's type (dates, numbers from text), else null.</summary>
        string[] Compare(ScalarExpression l, ScalarExpression r)
        {
            string lt = Type(l), rt = Type(r);
            if (Types.IsDate(lt) || Types.IsDate(rt))
            {
                if (Types.Base(lt) == Types.Base(rt)) return null;
                if (Types.Base(lt) == "date" && Types.Base(rt) == "datetime") return new[] { "__dt(" + Emit(l) + ")", Emit(r) };
                if (Types.Base(rt) == "date" && Types.Base(lt) == "datetime") return new[] { Emit(l), "__dt(" + Emit(r) + ")" };
                return Types.IsDate(lt) ? new[] { Emit(l), Convert(lt, r, rt) } : new[] { Convert(rt, l, lt), Emit(r) };
            }
            if (Types.IsNum(lt) && Types.IsStr(rt) && !(r is Literal) && !(r is ColumnReferenceExpression)) return new[] { Emit(l), Convert(lt, r, rt) };
            if (Types.IsNum(rt) && Types.IsStr(lt) && !(l is Literal) && !(l is ColumnReferenceExpression)) return new[] { Convert(rt, l, lt), Emit(r) };
            return null;
        }

        string Insert(InsertSpecification i)
        {
            var target = (NamedTableReference)i.Target;
            var tcols = TableCols(target.SchemaObject.BaseIdentifier.Value) ?? new Cols();
            var names = i.Columns.Count > 0 ? i.Columns.Select(c => c.MultiPartIdentifier.Identifiers.Last().Value).ToList()
                : tcols.Select(c => c.Key).Where(c => !IsIdentity(target.SchemaObject.BaseIdentifier.Value, c)).ToList();
            var sb = new StringBuilder("INSERT INTO " + Quote(target.SchemaObject.BaseIdentifier.Value) + " (" + string.Join(", ", names.Select(Quote)) + ") ");
            var outer = scope;
            scope = new Scope { Up = outer };
            try
            {
                if (i.InsertSource is ValuesInsertSource v)
                    sb.Append("VALUES " + string.Join(", ", v.RowValues.Select(row => "(" + string.Join(", ", row.ColumnValues.Select((x, k) =>
                        Convert(ColType(tcols, names[k]), x, Type(x)))) + ")")));
                else sb.Append(Emit(((SelectInsertSource)i.InsertSource).Select));
            }
            finally { scope = outer; }
            return sb.ToString();
        }

        string Update(UpdateSpecification u)
        {
            var outer = scope;
            var target = (NamedTableReference)u.Target;
            string name = target.SchemaObject.BaseIdentifier.Value, alias = null, from = "", join = null;
            scope = u.FromClause != null ? Build(u.FromClause, outer) : Single(target, outer);
            try
            {
                if (u.FromClause != null)
                {
                    var t = scope.Tables.First(x => x.Alias.Equals(name, StringComparison.OrdinalIgnoreCase));
                    alias = t.Alias; name = t.Name;
                    var refs = u.FromClause.TableReferences;
                    if (refs.Count == 1 && refs[0] is QualifiedJoin qj)
                    {
                        from = " FROM " + Emit(IsTarget(qj.FirstTableReference, alias) ? qj.SecondTableReference : qj.FirstTableReference);
                        join = Emit(qj.SearchCondition);
                    }
                    else if (refs.Count > 1) from = " FROM " + string.Join(", ", refs.Where(r => !IsTarget(r, alias)).Select(Emit));
                }
                var cols = TableCols(name);
                var sets = u.SetClauses.Cast<AssignmentSetClause>().Select(s =>
                {
                    var c = s.Column.MultiPartIdentifier.Identifiers.Last().Value;
                    return Quote(c) + " = " + Convert(ColType(cols, c), s.NewValue, Type(s.NewValue));
                });
                var where = u.WhereClause != null ? Emit(u.WhereClause.SearchCondition) : null;
                if (join != null) where = where == null ? join : "(" + join + ") AND (" + where + ")";
                return "UPDATE " + Quote(name) + (alias != null ? " AS " + Quote(alias) : "") + " SET " + string.Join(", ", sets) + from + (where != null ? " WHERE " + where : "");
            }
            finally { scope = outer; }
        }

        string Delete(DeleteSpecification d)
        {
            var outer = scope;
            var target = (NamedTableReference)d.Target;
            string name = target.SchemaObject.BaseIdentifier.Value, alias = null;
            scope = d.FromClause != null ? Build(d.FromClause, outer) : Single(target, outer);
            try
            {
                if (d.FromClause != null)
                {
                    var t = scope.Tables.First(x => x.Alias.Equals(name, StringComparison.OrdinalIgnoreCase));
                    alias = t.Alias; name = t.Name;
                }
                return "DELETE FROM " + Quote(name) + (alias != null ? " AS " + Quote(alias) : "") + (d.WhereClause != null ? " " + Emit(d.WhereClause) : "");
            }
            finally { scope = outer; }
        }

        static bool IsTarget(TableReference r, string alias)
        {
            return r is NamedTableReference n && (n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value).Equals(alias, StringComparison.OrdinalIgnoreCase);
        }

        Scope Single(NamedTableReference t, Scope up)
        {
            var s = new Scope { Up = up };
            s.Tables.Add(new Table { Name = t.SchemaObject.BaseIdentifier.Value, Alias = t.Alias?.Value ?? t.SchemaObject.BaseIdentifier.Value, Cols = TableCols(t.SchemaObject.BaseIdentifier.Value) ?? new Cols() });
            return s;
        }

        // ---- DDL -------------------------------------------------------------------------------------------------

        public string Ddl(TSqlStatement s)
        {
            Prepare(s);
            switch (s)
            {
                case CreateTableStatement ct:
                    var name = ct.SchemaObjectName.BaseIdentifier.Value;
                    var def = ct.Definition;
                    var pk = def.ColumnDefinitions.Where(c => c.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey)).Select(c => c.ColumnIdentifier.Value)
                        .Concat(def.TableConstraints.OfType<UniqueConstraintDefinition>().Where(u => u.IsPrimaryKey).SelectMany(u => u.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers.Last().Value))).ToList();
                    // The seed and increment of IDENTITY are not used; AUTOINCREMENT numbers from
                    // 1 in steps of 1. An IDENTITY column that is not the table's only key column
                    // is written as an ordinary column and gets no generated values.
                    var ident = def.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null && (pk.Count == 0 || (pk.Count == 1 && pk[0].Equals(c.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase))));
                    var parts = def.ColumnDefinitions.Select(c => c == ident ? Quote(c.ColumnIdentifier.Value) + " INTEGER PRIMARY KEY AUTOINCREMENT" : Column(c)).ToList();
                    foreach (var tc in def.TableConstraints)
                        if (tc is UniqueConstraintDefinition u && !(u.IsPrimaryKey && ident != null))
                            parts.Add((u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", u.Columns.Select(c => Quote(c.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
                        else if (tc is ForeignKeyConstraintDefinition fk)
                            parts.Add("FOREIGN KEY (" + string.Join(", ", fk.Columns.Select(c => Quote(c.Value))) + ")" + References(fk));
                        else if (tc is CheckConstraintDefinition ck) parts.Add("CHECK (" + Emit(ck.CheckCondition) + ")");
                    return "CREATE TABLE " + Quote(name) + " (" + string.Join(", ", parts) + ")";
                case AlterTableAddTableElementStatement at:
                    // Only added columns are kept; a constraint added by ALTER TABLE … ADD is
                    // dropped here.
                    return string.Join("; ", at.Definition.ColumnDefinitions.Select(c => "ALTER TABLE " + Quote(at.SchemaObjectName.BaseIdentifier.Value) + " ADD COLUMN " + Column(c)));
                default:
                    var ci = (CreateIndexStatement)s;
                    scope = Single(new NamedTableReference { SchemaObject = ci.OnName }, null);
                    // CLUSTERED or NONCLUSTERED, INCLUDE columns and index options are left out of
                    // the SQLite index.
                    return "CREATE " + (ci.Unique ? "UNIQUE " : "") + "INDEX " + Quote(ci.Name.Value) + " ON " + Quote(ci.OnName.BaseIdentifier.Value) + " ("
                        + string.Join(", ", ci.Columns.Select(c => Quote(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : ""))) + ")"
                        + (ci.FilterPredicate != null ? " WHERE " + Emit(ci.FilterPredicate) : "");
            }
        }

        string Column(ColumnDefinition c)
        {
            var t = (SqlDataTypeReference)c.DataType;
            var ps = t.Parameters.Where(p => !(p is MaxLiteral)).Select(p => p.Value).ToList();
            var sb = new StringBuilder(Quote(c.ColumnIdentifier.Value) + " " + t.Name.BaseIdentifier.Value.ToUpperInvariant() + (ps.Count > 0 ? "(" + string.Join(",", ps) + ")" : ""));
            if (Types.IsStr(Types.Of(t))) sb.Append(" COLLATE CI");
            foreach (var k in c.Constraints)
                switch (k)
                {
                    case NullableConstraintDefinition n: sb.Append(n.Nullable ? " NULL" : " NOT NULL"); break;
                    case UniqueConstraintDefinition u: sb.Append(u.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE"); break;
                    case ForeignKeyConstraintDefinition fk: sb.Append(References(fk)); break;
                    case CheckConstraintDefinition ck: sb.Append(" CHECK (" + Emit(ck.CheckCondition) + ")"); break;
                }
            if (c.DefaultConstraint != null)
            {
                var e = c.DefaultConstraint.Expression;
                while (e is ParenthesisExpression pe) e = pe.Expression;
                sb.Append(" DEFAULT " + (e is Literal || e is UnaryExpression ? Emit(e) : "(" + Emit(e) + ")"));
            }
            return sb.ToString();
        }

        static string References(ForeignKeyConstraintDefinition fk)
        {
            return " REFERENCES " + Quote(fk.ReferenceTableName.BaseIdentifier.Value) + (fk.ReferencedTableColumns.Count > 0 ? " (" + string.Join(", ", fk.ReferencedTableColumns.Select(c => Quote(c.Value))) + ")" : "");
        }

        // ---- types -----------------------------------------------------------------------------------------------

        Cols TableCols(string name) { return ctes.TryGetValue(name, out var c) ? c : ses.Schema.TryGetValue(name, out c) ? c : null; }

        static string ColType(Cols cols, string name) { return cols?.FirstOrDefault(c => c.Key.Equals(name, StringComparison.OrdinalIgnoreCase)).Value; }

        bool IsIdentity(string table, string col) { return ses.Identities.TryGetValue(table, out var c) && c.Equals(col, StringComparison.OrdinalIgnoreCase); }

        public bool HasIdentity(InsertStatement s) { return ses.Identities.ContainsKey(((NamedTableReference)s.InsertSpecification.Target).SchemaObject.BaseIdentifier.Value); }

        /// <summary>Name and SQL Server type of each column of the statement's first result set.</summary>
        public Cols ResultColumns(SelectStatement s) { return QueryCols(s.QueryExpression, null); }

        Cols QueryCols(QueryExpression q, Scope outer)
        {
            switch (q)
            {
                case QueryParenthesisExpression p: return QueryCols(p.QueryExpression, outer);
                case BinaryQueryExpression b: return QueryCols(b.FirstQueryExpression, outer);
            }
            var qs = (QuerySpecification)q;
            var saved = scope;
            scope = Build(qs.FromClause, outer);
            try
            {
                var cols = new Cols();
                foreach (var e in qs.SelectElements)
                    if (e is SelectScalarExpression se)
                        cols.Add(new KeyValuePair<string, string>(se.ColumnName?.Value ?? (se.Expression as ColumnReferenceExpression)?.MultiPartIdentifier.Identifiers.Last().Value ?? "", Type(se.Expression)));
                    else if (e is SelectStarExpression star)
                        foreach (var t in scope.Tables.Where(t => star.Qualifier == null || t.Alias.Equals(star.Qualifier.Identifiers.Last().Value, StringComparison.OrdinalIgnoreCase)))
                            cols.AddRange(t.Cols);
                return cols;
            }
            finally { scope = saved; }
        }

        Scope Build(FromClause from, Scope up)
        {
            var s = new Scope { Up = up };
            if (from != null) foreach (var r in from.TableReferences) Add(s, r, up);
            return s;
        }

        void Add(Scope s, TableReference r, Scope up)
        {
            switch (r)
            {
                case NamedTableReference n:
                    var name = n.SchemaObject.BaseIdentifier.Value;
                    var cols = n.SchemaObject.SchemaIdentifier?.Value.Equals("sys", StringComparison.OrdinalIgnoreCase) == true
                        ? new Cols { new KeyValuePair<string, string>("name", "nvarchar"), new KeyValuePair<string, string>("object_id", "nvarchar") } : TableCols(name) ?? new Cols();
                    s.Tables.Add(new Table { Name = name, Alias = n.Alias?.Value ?? name, Cols = cols });
                    break;
                case QueryDerivedTable d:
                    var dc = QueryCols(d.QueryExpression, up);
                    for (int i = 0; i < d.Columns.Count && i < dc.Count; i++) dc[i] = new KeyValuePair<string, string>(d.Columns[i].Value, dc[i].Value);
                    s.Tables.Add(new Table { Name = d.Alias?.Value ?? "", Alias = d.Alias?.Value ?? "", Cols = dc });
                    break;
                case JoinTableReference j: Add(s, j.FirstTableReference, up); Add(s, j.SecondTableReference, up); break;
                case JoinParenthesisTableReference jp: Add(s, jp.Join, up); break;
                case TableReferenceWithAlias a:
                    s.Tables.Add(new Table { Name = a.Alias?.Value ?? "", Alias = a.Alias?.Value ?? "", Cols = new Cols { new KeyValuePair<string, string>("value", "nvarchar") } });
                    break;
            }
        }

        string Column(MultiPartIdentifier mi)
        {
            var ids = mi.Identifiers;
            string col = ids.Last().Value, qual = ids.Count > 1 ? ids[ids.Count - 2].Value : null;
            for (var s = scope; s != null; s = s.Up)
                foreach (var t in s.Tables)
                {
                    if (qual != null && !t.Alias.Equals(qual, StringComparison.OrdinalIgnoreCase) && !t.Name.Equals(qual, StringComparison.OrdinalIgnoreCase)) continue;
                    var c = ColType(t.Cols, col);
                    if (c != null) return c;
                }
            return null;
        }

        /// <summary>The SQL Server type of an expression, or null when unknown (NULL, an unknown column).</summary>
        public string Type(ScalarExpression e)
        {
            switch (e)
            {
                case ColumnReferenceExpression c: return c.MultiPartIdentifier == null ? null : Column(c.MultiPartIdentifier);
                case IntegerLiteral i: return long.TryParse(i.Value, out var n) && (n > int.MaxValue) ? "bigint" : "int";
                case NumericLiteral nl:
                    var digits = nl.Value.TrimStart('-', '+').Split('.');
                    return "decimal(" + Math.Max(1, digits[0].TrimStart('0').Length + (digits.Length > 1 ? digits[1].Length : 0)) + "," + (digits.Length > 1 ? digits[1].Length : 0) + ")";
                case MoneyLiteral _: return "money";
                case StringLiteral s: return s.IsNational ? "nvarchar" : "varchar";
                case VariableReference v: return ses.Vars.TryGetValue(v.Name, out var x) ? x.Type : null;
                // Every global variable is typed decimal(38,0), which fits @@IDENTITY but not
                // @@TRANCOUNT, which is an int in SQL Server.
                case GlobalVariableExpression _: return "decimal(38,0)";
                case ParenthesisExpression p: return Type(p.Expression);
                case UnaryExpression u: return Type(u.Expression);
                case BinaryExpression b:
                    var op = b.BinaryExpressionType;
                    if (op == BinaryExpressionType.BitwiseAnd || op == BinaryExpressionType.BitwiseOr || op == BinaryExpressionType.BitwiseXor) return "int";
                    string lt = Type(b.FirstExpression), rt = Type(b.SecondExpression);
                    if (op != BinaryExpressionType.Add && Types.IsStr(lt) && Types.IsStr(rt)) return "int";
                    return Types.Combine(lt, rt, op == BinaryExpressionType.Multiply ? '*' : op == BinaryExpressionType.Divide ? '/' : '+');
                case CastCall cc: return Types.Of(cc.DataType);
                case ConvertCall cv: return Types.Of(cv.DataType);
                case SearchedCaseExpression sc: return sc.WhenClauses.Select(w => Type(w.ThenExpression)).Append(Type(sc.ElseExpression)).Aggregate((a, b) => Types.Combine(a, b, '?'));
                case SimpleCaseExpression sc: return sc.WhenClauses.Select(w => Type(w.ThenExpression)).Append(Type(sc.ElseExpression)).Aggregate((a, b) => Types.Combine(a, b, '?'));
                case CoalesceExpression co: return co.Expressions.Select(Type).Aggregate((a, b) => Types.Combine(a, b, '?'));
                case NullIfExpression ni: return Type(ni.FirstExpression);
                case IIfCall ii: return Types.Combine(Type(ii.ThenExpression), Type(ii.ElseExpression), '?');
                case ScalarSubquery sq: return QueryCols(sq.QueryExpression, scope).FirstOrDefault().Value;
                case FunctionCall f: return FunctionType(f);
                case LeftFunctionCall _: case RightFunctionCall _: return "nvarchar";
                default: return null;
            }
        }

        string FunctionType(FunctionCall f)
        {
            var a = f.Parameters;
            switch (f.FunctionName.Value.ToUpperInvariant())
            {
                case "COUNT": case "DATEDIFF": case "DATEPART": case "YEAR": case "MONTH": case "DAY": case "LEN": case "CHARINDEX": case "OBJECT_ID": return "int";
                case "COUNT_BIG": return "bigint";
                case "SUM": case "AVG":
                    var t = Type(a[0]);
                    if (Types.IsInt(t)) return Types.Base(t) == "bigint" ? "bigint" : "int";
                    return Types.Base(t) == "decimal" ? "decimal(38," + (f.FunctionName.Value.ToUpperInvariant() == "AVG" ? Math.Max(6, Types.Scale(t)) : Types.Scale(t)) + ")" : t;
                case "MAX": case "MIN": case "ABS": case "ROUND": case "ISNULL": return Type(a[0]) ?? (a.Count > 1 ? Type(a[1]) : null);
                case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return "datetime";
                case "DATEADD": var d = Type(a[2]); return Types.IsDate(d) ? d : "datetime";
                case "SCOPE_IDENTITY": return "decimal(38,0)";
                case "SUBSTRING": case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "REPLACE": case "FORMAT":
                case "CONCAT": case "STRING_AGG": case "STUFF": case "CONNECTIONPROPERTY": return "nvarchar";
                default: return null;
            }
        }
    }
}
