// SQL Server stand-in: SQL Server types and values on SQLite. Dates are stored as text 'yyyy-MM-dd HH:mm:ss.fff',
// dates as 'yyyy-MM-dd', times as 'HH:mm:ss[.fffffff]'; the column types the client sees come from the declared types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    static class Types
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly string[] Order = { "varchar", "nvarchar", "bit", "tinyint", "smallint", "int", "bigint", "money", "decimal", "real", "float", "time", "date", "datetime" };

        public static string Base(string t) { return t == null ? null : t.Split('(')[0]; }
        public static int Precision(string t) { var p = Args(t); return p.Length > 0 ? p[0] : Base(t) == "money" ? 19 : 18; }
        public static int Scale(string t) { var p = Args(t); return p.Length > 1 ? p[1] : Base(t) == "money" ? 4 : 0; }
        static int[] Args(string t) { return t != null && t.Contains("(") ? t.Split('(')[1].TrimEnd(')').Split(',').Select(int.Parse).ToArray() : new int[0]; }
        public static bool IsStr(string t) { return Base(t) == "nvarchar" || Base(t) == "varchar"; }
        public static bool IsDate(string t) { var b = Base(t); return b == "datetime" || b == "date" || b == "time"; }
        public static bool IsInt(string t) { var b = Base(t); return b == "int" || b == "bigint" || b == "smallint" || b == "tinyint" || b == "bit"; }
        public static bool IsNum(string t) { return IsInt(t) || Base(t) == "decimal" || Base(t) == "money" || Base(t) == "float" || Base(t) == "real"; }

        /// <summary>The SQL Server type of a declared type name: INT, DECIMAL(12,4), NVARCHAR(100), DATETIME2, …</summary>
        public static string FromDecl(string decl)
        {
            var d = decl.Trim().ToLowerInvariant();
            var b = d.Split('(')[0].Trim();
            switch (b)
            {
                case "integer": return "int";
                case "numeric": case "decimal": return "decimal(" + (d.Contains("(") ? string.Join(",", Args(d.Replace(" ", ""))) : "18,0") + ")";
                case "char": case "nchar": case "text": case "ntext": case "xml": case "sysname": case "": return "nvarchar";
                // datetime2 is treated as datetime here and stored to the millisecond, unlike SQL
                // Server, where datetime2 keeps up to seven fractional digits.
                case "datetime2": case "smalldatetime": return "datetime";
                case "smallmoney": return "money";
                case "image": case "binary": return "varbinary";
                default: return b;
            }
        }

        public static string Of(DataTypeReference t)
        {
            var s = (SqlDataTypeReference)t;
            var ps = s.Parameters.Where(p => !(p is MaxLiteral)).Select(p => p.Value).ToList();
            return FromDecl(s.Name.BaseIdentifier.Value + (ps.Count > 0 ? "(" + string.Join(",", ps) + ")" : ""));
        }

        public static string OfParam(string sqlType, object value)
        {
            var t = FromDecl(sqlType ?? "nvarchar");
            return t.StartsWith("decimal") && value is decimal m ? "decimal(38," + ((decimal.GetBits(m)[3] >> 16) & 0xFF) + ")" : t;
        }

        /// <summary>Type of a result column whose expression gave no type: from the values SQLite returned.</summary>
        public static string FromValues(IEnumerable<object> values)
        {
            var v = values.FirstOrDefault(x => !(x is DBNull));
            if (v is long) return values.All(x => !(x is long l) || (l >= int.MinValue && l <= int.MaxValue)) ? "int" : "bigint";
            return v is double ? "float" : v is byte[] ? "varbinary" : v == null ? "int" : "nvarchar";
        }

        /// <summary>The type SQL Server gives to an operation on two values (data type precedence, decimal precision rules).</summary>
        public static string Combine(string a, string b, char op = '+')
        {
            if (a == null || b == null) return a ?? b;
            if (IsStr(a) && IsStr(b)) return Base(a) == "nvarchar" || Base(b) == "nvarchar" ? "nvarchar" : "varchar";
            var hi = Array.IndexOf(Order, Base(a)) >= Array.IndexOf(Order, Base(b)) ? a : b;
            if (Base(hi) != "decimal" || !IsNum(a) || !IsNum(b)) return hi;
            int p1 = DecP(a), s1 = Scale(a), p2 = DecP(b), s2 = Scale(b), p, s;
            switch (op)
            {
                case '*': p = p1 + p2 + 1; s = s1 + s2; break;
                case '/': s = Math.Max(6, s1 + p2 + 1); p = p1 - s1 + s2 + s; break;
                case '?': s = Math.Max(s1, s2); p = Math.Max(p1 - s1, p2 - s2) + s; break;
                default: s = Math.Max(s1, s2); p = Math.Max(p1 - s1, p2 - s2) + s + 1; break;
            }
            if (p > 38) { s = Math.Max(38 - (p - s), Math.Min(s, 6)); p = 38; }
            return "decimal(" + p + "," + s + ")";
        }

        static int DecP(string t)
        {
            switch (Base(t)) { case "bigint": return 19; case "int": return 10; case "smallint": return 5; case "tinyint": return 3; case "bit": return 1; default: return Precision(t); }
        }

        /// <summary>A parameter or variable value in the form it is stored and compared in SQLite.</summary>
        public static object Bind(object v, string sqlType)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DateTime d: return Base(FromDecl(sqlType ?? "")) == "date" ? d.ToString("yyyy-MM-dd", Inv) : DateText(d);
                // The offset is dropped and only the date and time part is kept, unlike SQL
                // Server's datetimeoffset, which stores the offset as well.
                case DateTimeOffset o: return DateText(o.DateTime);
                case TimeSpan t: return TimeText(t);
                case bool b: return b ? 1L : 0L;
                // Decimal values are stored as double, so digits beyond about 15 to 17 significant
                // ones are lost, unlike SQL Server, which keeps a decimal exactly to its declared
                // precision.
                case decimal m: return (double)m;
                case Guid g: return g.ToString();
                default: return v;
            }
        }

        public static string DateText(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv); }
        public static string TimeText(TimeSpan t) { return t.ToString(@"hh\:mm\:ss", Inv) + (t.Ticks % 10000000 != 0 ? "." + (t.Ticks % 10000000).ToString("D7") : ""); }

        public static DateTime ParseDate(object v)
        {
            if (v is DateTime dt) return dt;
            if (v is long || v is double) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
            var s = Convert.ToString(v, Inv).Trim();
            if (s == "") return new DateTime(1900, 1, 1);
            if (TimeSpan.TryParseExact(s, new[] { @"h\:mm", @"h\:mm\:ss", @"h\:mm\:ss\.FFFFFFF" }, Inv, out var t)) return new DateTime(1900, 1, 1).Add(t);
            if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out dt) || DateTime.TryParse(s, CultureInfo.GetCultureInfo("zh-CN"), DateTimeStyles.None, out dt)) return dt;
            throw new SqlServerError(241, "Conversion failed when converting date and/or time from character string.");
        }

        public static TimeSpan ParseTime(object v)
        {
            return v is string s && TimeSpan.TryParse(s.Trim(), Inv, out var t) && t.Days == 0 ? t : ParseDate(v).TimeOfDay;
        }

        /// <summary>A value read from SQLite as the .NET value of the column's SQL Server type.</summary>
        public static object ToNet(object v, string t)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            try
            {
                switch (Base(t))
                {
                    case "int": return (int)Integer(v);
                    case "bigint": return Integer(v);
                    case "smallint": return (short)Integer(v);
                    case "tinyint": return (byte)Integer(v);
                    // Only the strings "1" and "true" give true, so a string such as "2" gives
                    // false, unlike SQL Server, which converts any nonzero numeric string to 1.
                    case "bit": return v is string b ? b == "1" || b.Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToDouble(v, Inv) != 0;
                    case "decimal": case "money":
                        return Math.Round(v is string s ? decimal.Parse(s, NumberStyles.Float, Inv) : Convert.ToDecimal(v, Inv), Scale(t), MidpointRounding.AwayFromZero);
                    case "float": case "real": return Convert.ToDouble(v, Inv);
                    case "datetime": return ParseDate(v);
                    case "date": return ParseDate(v).Date;
                    case "time": return ParseTime(v);
                    case "uniqueidentifier": return Guid.Parse(v.ToString());
                    case "varbinary": return v;
                    default: return v is double d ? d.ToString("R", Inv) : Convert.ToString(v, Inv);
                }
            }
            catch (Exception e) when (!(e is SqlServerError))
            {
                throw new SqlServerError(245, "Conversion failed when converting the value '" + v + "' to data type " + t + ".");
            }
        }

        static long Integer(object v)
        {
            if (v is long l) return l;
            if (v is double d) return checked((long)Math.Truncate(d));
            var s = Convert.ToString(v, Inv).Trim();
            return s == "" ? 0 : long.Parse(s, NumberStyles.Integer, Inv);
        }

        // SQL Server's functions and conversions that SQLite lacks, as SQLite functions of the connection.
        public static void Register(SqliteConnection conn, Session ses)
        {
            Func<Func<object>, object> guard = f => { try { return f(); } catch (SqlServerError e) { ses.FunctionError = e; throw; } };
            // This orders by ordinal comparison after case folding, unlike SQL Server's
            // case-insensitive collations, which sort by linguistic rules.
            conn.CreateCollation("CI", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
            conn.CreateFunction("__dt", (object v) => guard(() => Null(v) ? DBNull.Value : (object)DateText(ParseDate(v))));
            conn.CreateFunction("__d", (object v) => guard(() => Null(v) ? DBNull.Value : (object)ParseDate(v).ToString("yyyy-MM-dd", Inv)));
            conn.CreateFunction("__t", (object v) => guard(() => Null(v) ? DBNull.Value : (object)TimeText(ParseTime(v))));
            conn.CreateFunction("__i", (object v) => guard(() => Null(v) ? DBNull.Value : (object)Integer(ToNet(v, "nvarchar"))));
            conn.CreateFunction("__dateadd", (string part, long n, object v) => guard(() => Null(v) ? DBNull.Value : (object)DateAdd(part, n, v)));
            conn.CreateFunction("__datediff", (string part, object a, object b) => guard(() => Null(a) || Null(b) ? DBNull.Value : (object)DateDiff(part, ParseDate(a), ParseDate(b))));
            conn.CreateFunction("__datepart", (string part, object v) => guard(() => Null(v) ? DBNull.Value : (object)(long)DatePart(part, ParseDate(v))));
            conn.CreateFunction("__format", (object v, string fmt, string type) => guard(() => Null(v) ? DBNull.Value
                : (object)(IsDate(type) ? ParseDate(v).ToString(fmt, Inv) : Convert.ToDecimal(v, Inv).ToString(fmt, Inv))));
        }

        static bool Null(object v) { return v == null || v is DBNull; }

        static string Part(string p)
        {
            switch (p.ToLowerInvariant())
            {
                case "yy": case "yyyy": return "year";
                case "qq": case "q": return "quarter";
                case "mm": case "m": return "month";
                case "dd": case "d": return "day";
                case "dy": case "y": return "dayofyear";
                case "wk": case "ww": return "week";
                case "dw": case "w": return "weekday";
                case "hh": return "hour";
                case "mi": case "n": return "minute";
                case "ss": case "s": return "second";
                case "ms": return "millisecond";
                default: return p.ToLowerInvariant();
            }
        }

        static string DateAdd(string part, long n, object v)
        {
            var d = ParseDate(v);
            switch (Part(part))
            {
                case "year": d = d.AddYears((int)n); break;
                case "quarter": d = d.AddMonths((int)n * 3); break;
                case "month": d = d.AddMonths((int)n); break;
                case "week": d = d.AddDays(n * 7); break;
                case "hour": d = d.AddHours(n); break;
                case "minute": d = d.AddMinutes(n); break;
                case "second": d = d.AddSeconds(n); break;
                case "millisecond": d = d.AddMilliseconds(n); break;
                // An unrecognized date part, including microsecond and nanosecond, adds days here,
                // unlike SQL Server, which supports those two and raises an error for unknown
                // parts.
                default: d = d.AddDays(n); break;
            }
            var s = v as string;
            // A 10-character string argument gives back a date string, unlike SQL Server, where
            // DATEADD on a string literal returns datetime.
            return s != null && s.Length == 10 ? d.ToString("yyyy-MM-dd", Inv) : s != null && !s.Contains("-") && s.Contains(":") ? TimeText(d.TimeOfDay) : DateText(d);
        }

        static long DateDiff(string part, DateTime a, DateTime b)
        {
            // The result is a long with no overflow check, unlike SQL Server's DATEDIFF, which
            // returns int and raises an error when the difference does not fit.
            switch (Part(part))
            {
                case "year": return b.Year - a.Year;
                case "quarter": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
                case "month": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                case "week": return ((b.Date - a.Date).Days + (int)a.DayOfWeek - (int)b.DayOfWeek) / 7;
                case "hour": return b.Ticks / TimeSpan.TicksPerHour - a.Ticks / TimeSpan.TicksPerHour;
                case "minute": return b.Ticks / TimeSpan.TicksPerMinute - a.Ticks / TimeSpan.TicksPerMinute;
                case "second": return b.Ticks / TimeSpan.TicksPerSecond - a.Ticks / TimeSpan.TicksPerSecond;
                case "millisecond": return b.Ticks / TimeSpan.TicksPerMillisecond - a.Ticks / TimeSpan.TicksPerMillisecond;
                default: return (b.Date - a.Date).Days;
            }
        }

        static int DatePart(string part, DateTime d)
        {
            switch (Part(part))
            {
                case "year": return d.Year;
                case "quarter": return (d.Month + 2) / 3;
                case "month": return d.Month;
                case "dayofyear": return d.DayOfYear;
                // Weeks start on Sunday, as under SQL Server's default SET DATEFIRST 7, but that
                // choice is fixed here, while SQL Server shifts week and weekday with DATEFIRST.
                case "week": return (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1;
                case "weekday": return (int)d.DayOfWeek + 1;
                case "hour": return d.Hour;
                case "minute": return d.Minute;
                case "second": return d.Second;
                case "millisecond": return d.Millisecond;
                default: return d.Day;
            }
        }
    }
}
