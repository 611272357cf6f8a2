// SQL Server stand-in: reads a client request (little-endian, UCS-2 strings) and RPC parameters with their TYPE_INFO.
using System;
using System.IO;
using System.Text;

namespace SqlServerStandIn.Tds
{
    public sealed class TdsReader
    {
        static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);
        readonly byte[] b;
        public int Pos;

        public TdsReader(byte[] body, int pos) { b = body; Pos = pos; }

        public bool More => Pos < b.Length;
        public int U8() => b[Pos++];
        public int U16() { Pos += 2; return BitConverter.ToUInt16(b, Pos - 2); }
        public int I32() { Pos += 4; return BitConverter.ToInt32(b, Pos - 4); }
        public long I64() { Pos += 8; return BitConverter.ToInt64(b, Pos - 8); }
        public long Le(int n) { long v = 0; for (int i = 0; i < n; i++) v |= (long)b[Pos++] << (8 * i); return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
        public string Ucs2(int chars) { Pos += chars * 2; return Encoding.Unicode.GetString(b, Pos - chars * 2, chars * 2); }

        /// <summary>One RPC parameter: B_VARCHAR name, status flags, TYPE_INFO, value (DBNull.Value for NULL).</summary>
        public SqlParam Param(out int status)
        {
            var p = new SqlParam { Name = Ucs2(U8()) };
            status = U8();
            int type = U8(), max, n;
            object v = null;
            switch (type)
            {
                case 0x26: // INTN
                    max = U8(); n = U8();
                    p.SqlType = max == 8 ? "bigint" : max == 2 ? "smallint" : max == 1 ? "tinyint" : "int";
                    if (n > 0) v = n == 1 ? (byte)U8() : n == 2 ? (short)U16() : n == 4 ? I32() : (object)I64();
                    break;
                case 0x68: // BITN
                    U8(); p.SqlType = "bit";
                    if (U8() > 0) v = U8() != 0;
                    break;
                case 0x6A: case 0x6C: // DECIMALN, NUMERICN: sign byte, then the magnitude of value·10^scale
                    U8(); U8(); int scale = U8(); p.SqlType = "decimal";
                    if ((n = U8()) > 0)
                    {
                        bool neg = U8() == 0;
                        var m = Bytes(n - 1);
                        Array.Resize(ref m, Math.Max(12, m.Length));
                        v = new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), neg, (byte)scale);
                    }
                    break;
                case 0x6D: // FLTN
                    p.SqlType = U8() == 4 ? "real" : "float";
                    if ((n = U8()) > 0) v = n == 4 ? BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0);
                    break;
                case 0x6E: // MONEYN: money is the high then the low 32 bits of value·10^4
                    U8(); p.SqlType = "money";
                    if ((n = U8()) > 0) v = (n == 4 ? I32() : (long)I32() << 32 | (uint)I32()) / 10000m;
                    break;
                case 0x6F: // DATETIMN
                    p.SqlType = U8() == 4 ? "smalldatetime" : "datetime";
                    if ((n = U8()) > 0) v = n == 4 ? Epoch1900.AddDays(U16()).AddMinutes(U16())
                        : Epoch1900.AddDays(I32()).AddTicks((long)Math.Round((uint)I32() * (double)TimeSpan.TicksPerSecond / 300));
                    break;
                case 0x28: // DATEN
                    p.SqlType = "date";
                    if (U8() > 0) v = DateTime.MinValue.AddDays(Le(3));
                    break;
                case 0x29: // TIMEN
                    scale = U8(); p.SqlType = "time";
                    if ((n = U8()) > 0) v = Time(n, scale);
                    break;
                case 0x2A: // DATETIME2N: time, then date
                    scale = U8(); p.SqlType = "datetime2";
                    if ((n = U8()) > 0) { var t = Time(n - 3, scale); v = DateTime.MinValue.AddDays(Le(3)).Add(t); }
                    break;
                case 0x24: // GUIDN
                    U8(); p.SqlType = "uniqueidentifier";
                    if (U8() > 0) v = new Guid(Bytes(16));
                    break;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // (N)(VAR)CHAR, (VAR)BINARY, short or PLP
                    max = U16();
                    // The collation bytes are skipped and varchar text is always decoded as code
                    // page 936, unlike SQL Server, which decodes by the collation the parameter
                    // carries.
                    if (type != 0xA5 && type != 0xAD) Bytes(5);
                    p.SqlType = type switch { 0xE7 => "nvarchar", 0xEF => "nchar", 0xA7 => "varchar", 0xAF => "char", 0xA5 => "varbinary", _ => "binary" };
                    v = Data(type, max == 0xFFFF ? Plp() : (n = U16()) == 0xFFFF ? null : Bytes(n));
                    break;
                case 0x63: case 0x23: case 0x22: // NTEXT, TEXT, IMAGE
                    I32();
                    if (type != 0x22) Bytes(5);
                    p.SqlType = type == 0x63 ? "ntext" : type == 0x23 ? "text" : "image";
                    v = Data(type, (n = I32()) == -1 ? null : Bytes(n));
                    break;
                default:
                    // Types such as XML, SQL_VARIANT or table-valued parameters are not read, and
                    // the exception ends the client's connection, where SQL Server accepts them.
                    throw new InvalidDataException("TDS type 0x" + type.ToString("X2") + " of parameter " + p.Name + " is not supported");
            }
            p.Value = v ?? DBNull.Value;
            return p;
        }

        TimeSpan Time(int n, int scale)
        {
            long t = Le(n);
            for (int i = scale; i < 7; i++) t *= 10;
            return new TimeSpan(t);
        }

        byte[] Plp()
        {
            if (I64() == -1) return null;
            var ms = new MemoryStream();
            for (int n; (n = I32()) != 0;) ms.Write(Bytes(n), 0, n);
            return ms.ToArray();
        }

        static object Data(int type, byte[] d)
        {
            if (d == null) return null;
            if (type == 0xE7 || type == 0xEF || type == 0x63) return Encoding.Unicode.GetString(d);
            if (type == 0xA7 || type == 0xAF || type == 0x23) return Encoding.GetEncoding(936).GetString(d);
            return d;
        }
    }
}
