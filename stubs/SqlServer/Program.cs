// SQL Server stand-in: stands in for the program's SQL Server. Listens on 127.0.0.1 for TDS clients and runs
// their T-SQL on a SQLite database, created from the schema scripts when the file does not exist.
// Usage: SqlServer [--port 1433] [--db jalmevex.db] [--sql DAL/sql]
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SqlServerStandIn.Tds;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); // code page 936 for VARCHAR parameters
            int port = 1433;
            string db = "jalmevex.db", sql = "DAL/sql";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--db") db = args[i + 1];
                else if (args[i] == "--sql") sql = args[i + 1];
            }
            var engine = new Engine(db, sql);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            while (true)
            {
                var connection = new TdsConnection(listener.AcceptTcpClient(), engine);
                new Thread(connection.Run) { IsBackground = true }.Start();
            }
        }
    }
}
