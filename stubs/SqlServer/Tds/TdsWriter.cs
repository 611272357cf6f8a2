// SQL Server stand-in: builds one TDS reply (tokens and values, little-endian, UCS-2 strings).
using System;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn.Tds
{
    public sealed class TdsWriter
    {
        /// <summary>Chinese_PRC_CI_AS: the client takes code page 936 from it for VARCHAR data.</summary>
        public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
        static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

        readonly MemoryStream ms = new MemoryStream();
        long lastDone = -1;

        public long Pos => ms.Position;
        public void U8(int v) => ms.WriteByte((byte)v);
        public void Le(long v, int n) { for (int i = 0; i < n; i++) ms.WriteByte((byte)(v >> (8 * i))); }
        public void U16(int v) => Le(v, 2);
        public void U32(long v) => Le(v, 4);
        public void U64(long v) => Le(v, 8);
        public void Raw(byte[] b) => ms.Write(b, 0, b.Length);
        public void BStr(string s) { U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        public void UsStr(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

        /// <summary>A token with a 2-byte length before its body.</summary>
        public void Token(int type, Action body)
        {
            U8(type);
            long at = Pos;
            U16(0);
            body();
            int len = (int)(Pos - at - 2);
            ms.GetBuffer()[at] = (byte)len;
            ms.GetBuffer()[at + 1] = (byte)(len >> 8);
        }

        /// <summary>DONE with the MORE bit; Message() clears it on the last one.</summary>
        public void Done(int status, int curCmd, long count)
        {
            lastDone = Pos;
            U8(0xFD); U16(status | 0x01); U16(curCmd); U64(count);
        }

        public void Error(SqlServerError e)
        {
            // The server name is fixed and the line number is always 1, unlike SQL Server, which
            // reports the line of the failing statement.
            Token(0xAA, () => { U32(e.Number); U8(e.State); U8(e.Class); UsStr(e.Message); BStr("JALMEVEX"); BStr(""); U32(1); });
            Done(0x02, 0, 0);
        }

        public void EnvChange(int type, string now, string old) => Token(0xE3, () => { U8(type); BStr(now); BStr(old); });

        /// <summary>The whole reply; its last token is a DONE without MORE.</summary>
        public byte[] Message()
        {
            if (lastDone < 0) Done(0, 0, 0);
            ms.GetBuffer()[lastDone + 1] &= 0xFE;
            return ms.ToArray();
        }

        /// <summary>The wire family of a SQL Server type name: int, bigint, smallint, tinyint, bit, decimal, float, datetime, date, time, uniqueidentifier, varbinary, else nvarchar.</summary>
        public static string Kind(string sqlType)
        {
            string k = (sqlType ?? "nvarchar").ToLowerInvariant();
            int i = k.IndexOf('(');
            if (i >= 0) k = k.Substring(0, i).Trim();
            // money goes out as DECIMALN, datetime2 as DATETIMN rounded to 1/300 s, and real as an
            // 8-byte float that clients read as double, unlike SQL Server, which sends MONEYN,
            // DATETIME2N and a 4-byte float.
            return k switch
            {
                "numeric" or "money" or "smallmoney" => "decimal",
                "real" => "float",
                "datetime2" or "smalldatetime" => "datetime",
                "binary" or "image" => "varbinary",
                _ => k
            };
        }

        /// <summary>TYPE_INFO of a result column; max: sent as PLP (nvarchar(max), varbinary(max)).</summary>
        public void TypeInfo(string kind, ResultColumn c, bool max)
        {
            switch (kind)
            {
                case "bigint": U8(0x26); U8(8); break;
                case "int": U8(0x26); U8(4); break;
                case "smallint": U8(0x26); U8(2); break;
                case "tinyint": U8(0x26); U8(1); break;
                case "bit": U8(0x68); U8(1); break;
                case "decimal": U8(0x6A); U8(17); U8(c.Precision); U8(c.Scale); break;
                case "float": U8(0x6D); U8(8); break;
                case "datetime": U8(0x6F); U8(8); break;
                case "date": U8(0x28); break;
                case "time": U8(0x29); U8(7); break;
                case "uniqueidentifier": U8(0x24); U8(16); break;
                case "varbinary": U8(0xA5); U16(max ? 0xFFFF : 8000); break;
                // varchar columns are also sent as nvarchar, and every string column is sent with
                // length 8000 or max, unlike SQL Server, which sends varchar as BIGVARCHAR with
                // the declared length.
                default: U8(0xE7); U16(max ? 0xFFFF : 8000); Raw(Collation); break;
            }
        }

        /// <summary>One value of a ROW in the column's wire type; NULL as the type encodes it.</summary>
        public void Value(string kind, int scale, object v, bool max)
        {
            bool nul = v == null || v is DBNull;
            switch (kind)
            {
                case "bigint": case "int": case "smallint": case "tinyint":
                    int n = kind == "bigint" ? 8 : kind == "int" ? 4 : kind == "smallint" ? 2 : 1;
                    if (nul) U8(0); else { U8(n); Le(Convert.ToInt64(v), n); }
                    break;
                case "bit":
                    if (nul) U8(0); else { U8(1); U8(Convert.ToBoolean(v) ? 1 : 0); }
                    break;
                case "decimal":
                    if (nul) { U8(0); break; }
                    // Math.Round rounds half to even here, unlike SQL Server, which rounds half
                    // away from zero when it reduces a decimal's scale.
                    decimal d = Math.Round(Convert.ToDecimal(v), scale);
                    int[] bits = decimal.GetBits(d);
                    var m = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                    m *= BigInteger.Pow(10, scale - ((bits[3] >> 16) & 0xFF));
                    U8(17); U8(d < 0 ? 0 : 1);
                    var mag = m.ToByteArray(true);
                    Raw(mag); Le(0, 16 - mag.Length);
                    break;
                case "float":
                    if (nul) U8(0); else { U8(8); Raw(BitConverter.GetBytes(Convert.ToDouble(v))); }
                    break;
                case "datetime":
                    if (nul) { U8(0); break; }
                    DateTime t = Convert.ToDateTime(v);
                    long days = (t.Date - Epoch1900).Days, ticks = (long)Math.Round(t.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks == 300L * 86400) { days++; ticks = 0; }
                    U8(8); U32(days); U32(ticks);
                    break;
                case "date":
                    if (nul) U8(0); else { U8(3); Le((Convert.ToDateTime(v).Date - DateTime.MinValue).Days, 3); }
                    break;
                case "time":
                    if (nul) U8(0); else { U8(5); Le(v is DateTime dt ? dt.TimeOfDay.Ticks : v is TimeSpan ts ? ts.Ticks : TimeSpan.Parse(v.ToString()).Ticks, 5); }
                    break;
                case "uniqueidentifier":
                    if (nul) U8(0); else { U8(16); Raw(v is Guid g ? g.ToByteArray() : Guid.Parse(v.ToString()).ToByteArray()); }
                    break;
                case "varbinary":
                    Bytes(nul ? null : (byte[])v, max);
                    break;
                default:
                    Bytes(nul ? null : Encoding.Unicode.GetBytes(v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture)), max);
                    break;
            }
        }

        void Bytes(byte[] d, bool max)
        {
            if (!max) { if (d == null) U16(0xFFFF); else { U16(d.Length); Raw(d); } return; }
            if (d == null) { U64(-1); return; }
            U64(d.Length);
            if (d.Length > 0) { U32(d.Length); Raw(d); }
            U32(0);
        }
    }
}
