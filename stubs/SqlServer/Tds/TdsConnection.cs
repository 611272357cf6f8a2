// SQL Server stand-in: one client connection speaking TDS 7.4 (PRELOGIN without TLS, LOGIN7, SQL batches,
// sp_executesql RPCs, transaction-manager requests, attention), each request run on the connection's own engine session.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn.Tds
{
    public sealed class TdsConnection
    {
        static int lastSpid = 50;
        readonly TcpClient client;
        readonly Stream net;
        readonly Engine engine;
        readonly int spid = Interlocked.Increment(ref lastSpid);
        ISession session;
        int packetSize = 4096;
        long tranCount;
        byte[] tranDescriptor;

        public TdsConnection(TcpClient client, Engine engine)
        {
            this.client = client;
            this.engine = engine;
            client.NoDelay = true;
            net = client.GetStream();
        }

        public void Run()
        {
            try
            {
                var header = new byte[8];
                while (true)
                {
                    // a message is one or more packets; the last has status bit 0x01, the first may carry 0x08 (reset connection)
                    var body = new MemoryStream();
                    int type = -1, status = 0;
                    do
                    {
                        net.ReadExactly(header, 0, 8);
                        var data = new byte[(header[2] << 8 | header[3]) - 8];
                        net.ReadExactly(data, 0, data.Length);
                        body.Write(data, 0, data.Length);
                        if (type < 0) { type = header[0]; status = header[1]; }
                    } while ((header[1] & 0x01) == 0);
                    if ((status & 0x08) != 0 && session != null) { session.Reset(); tranDescriptor = null; }
                    var w = new TdsWriter();
                    var b = body.ToArray();
                    switch (type)
                    {
                        case 0x12: Send(PreLoginReply); continue;
                        case 0x10: Login(w, b); break;
                        case 0x01: Execute(w, Encoding.Unicode.GetString(b, BitConverter.ToInt32(b, 0), b.Length - BitConverter.ToInt32(b, 0)), new List<SqlParam>()); break;
                        case 0x03: Rpc(w, new TdsReader(b, BitConverter.ToInt32(b, 0))); break;
                        case 0x0E: Transaction(w, new TdsReader(b, BitConverter.ToInt32(b, 0)).U16()); break;
                        case 0x06: w.Done(0x20, 0, 0); break;
                        default: throw new InvalidDataException("TDS packet type 0x" + type.ToString("X2") + " is not supported");
                    }
                    Send(w.Message());
                }
            }
            catch (IOException) { } // the client closed the connection
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally
            {
                session?.Dispose();
                client.Close();
            }
        }

        // VERSION 16.0.4096, ENCRYPTION 0x02 (not supported: no TLS, LOGIN7 comes in clear text)
        static readonly byte[] PreLoginReply = { 0x00, 0x00, 0x0B, 0x00, 0x06, 0x01, 0x00, 0x11, 0x00, 0x01, 0xFF, 0x10, 0x00, 0x10, 0x00, 0x00, 0x00, 0x02 };

        void Login(TdsWriter w, byte[] b)
        {
            int size = Math.Clamp(BitConverter.ToInt32(b, 8), 512, 32767);
            string db = Encoding.Unicode.GetString(b, BitConverter.ToUInt16(b, 68), BitConverter.ToUInt16(b, 70) * 2);
            session = engine.OpenSession();
            // Any login name and password are accepted and the database name is not checked,
            // unlike SQL Server, which rejects bad credentials or an unknown database.
            w.EnvChange(1, db == "" ? "master" : db, "master");
            w.Token(0xE3, () => { w.U8(7); w.U8(TdsWriter.Collation.Length); w.Raw(TdsWriter.Collation); w.U8(0); });
            w.Token(0xAD, () => { w.U8(1); w.Raw(new byte[] { 0x74, 0, 0, 4 }); w.BStr("Microsoft SQL Server"); w.Raw(new byte[] { 16, 0, 0x10, 0 }); });
            w.EnvChange(4, size.ToString(), packetSize.ToString());
            packetSize = size;
        }

        void Rpc(TdsWriter w, TdsReader r)
        {
            int n = r.U16();
            string proc = n == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "") : r.Ucs2(n);
            r.U16(); // option flags
            var ps = new List<SqlParam>();
            string missing = null;
            while (r.More)
            {
                ps.Add(r.Param(out int status));
                if ((status & 0x02) != 0 && missing == null) missing = ps[^1].Name; // a C# null value: "use the default", which sp_executesql has not
            }
            // Only sp_executesql runs; any other procedure, named or given by ID, gets error 2812,
            // where SQL Server would run it if it exists.
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                w.Error(new SqlServerError(2812, "Could not find stored procedure '" + proc + "'."));
            else if (missing != null)
                w.Error(new SqlServerError(8178, "The parameterized query '(" + ps[1].Value + ")" + ps[0].Value + "' expects the parameter '" + missing + "', which was not supplied."));
            else
                Execute(w, (string)ps[0].Value, ps.Skip(2).ToList());
        }

        void Execute(TdsWriter w, string sql, IList<SqlParam> args)
        {
            bool wasInTransaction = session.InTransaction;
            List<StatementResult> results;
            try { results = session.ExecuteBatch(sql, args); }
            catch (Exception e) { results = new List<StatementResult> { new StatementResult { Error = AsError(e) } }; }
            TransactionChange(w, wasInTransaction, 9);
            foreach (var res in results)
            {
                if (res.Columns != null)
                {
                    var cols = res.Columns;
                    var kinds = cols.Select(c => TdsWriter.Kind(c.SqlType)).ToArray();
                    // A string or binary column goes out as (max) only when some row here exceeds
                    // 4000 characters or 8000 bytes, so its wire type can change from query to
                    // query, unlike SQL Server, which sends the declared type.
                    var max = kinds.Select((k, i) => res.Rows.Any(row => row[i] is string s && s.Length > 4000 || row[i] is byte[] d && d.Length > 8000)).ToArray();
                    w.U8(0x81); w.U16(cols.Count);
                    for (int i = 0; i < cols.Count; i++)
                    {
                        // Every column is reported as nullable, unlike SQL Server, which reports
                        // each column's real nullability.
                        w.U32(0); w.U16(0x09); // user type; flags: nullable, updatability unknown
                        w.TypeInfo(kinds[i], cols[i], max[i]);
                        w.BStr(cols[i].Name ?? "");
                    }
                    foreach (var row in res.Rows)
                    {
                        w.U8(0xD1);
                        for (int i = 0; i < cols.Count; i++) w.Value(kinds[i], cols[i].Scale, row[i], max[i]);
                    }
                    if (res.Error == null) w.Done(0x10, 0xC1, res.Rows.Count);
                }
                else if (res.RowCount >= 0 && res.Error == null)
                    w.Done(0x10, 0xC3, res.RowCount);
                if (res.Error != null) w.Error(res.Error);
            }
        }

        void Transaction(TdsWriter w, int request)
        {
            bool wasInTransaction = session.InTransaction;
            SqlServerError error = null;
            try
            {
                if (request == 5) session.BeginTransaction();
                else if (request == 7) session.Commit();
                else if (request == 8) session.Rollback();
            }
            catch (Exception e) { error = AsError(e); }
            TransactionChange(w, wasInTransaction, request == 8 ? 10 : 9);
            if (error != null) w.Error(error);
        }

        /// <summary>ENVCHANGE 8 (begin) with a new descriptor, or 9/10 (commit/rollback) with the old one, when the session's transaction state changed.</summary>
        void TransactionChange(TdsWriter w, bool was, int endType)
        {
            if (!was && session.InTransaction)
            {
                tranDescriptor = BitConverter.GetBytes(++tranCount);
                w.Token(0xE3, () => { w.U8(8); w.U8(8); w.Raw(tranDescriptor); w.U8(0); });
            }
            else if (was && !session.InTransaction && tranDescriptor != null)
            {
                w.Token(0xE3, () => { w.U8(endType); w.U8(0); w.U8(8); w.Raw(tranDescriptor); });
                tranDescriptor = null;
            }
        }

        static SqlServerError AsError(Exception e)
        {
            if (e is SqlServerError se) return se;
            Console.Error.WriteLine(e);
            return new SqlServerError(50000, e.Message);
        }

        /// <summary>Sends a reply as type-0x04 packets of the negotiated size.</summary>
        void Send(byte[] msg)
        {
            var o = new MemoryStream();
            int room = packetSize - 8, id = 1;
            for (int at = 0; ; at += room)
            {
                int n = Math.Min(room, msg.Length - at);
                bool last = at + n >= msg.Length;
                o.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(spid >> 8), (byte)spid, (byte)id++, 0 });
                o.Write(msg, at, n);
                if (last) break;
            }
            net.Write(o.GetBuffer(), 0, (int)o.Length);
        }
    }
}
