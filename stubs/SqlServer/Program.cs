// SQL Server stand-in: a console program that listens on 127.0.0.1 and answers System.Data.SqlClient
// in TDS, running each statement on SQLite after rewriting its T-SQL (see Sql/Rewriter.cs).
// Settings (arguments, or the same names in appsettings.json beside the program):
//   --port N          TCP port on 127.0.0.1 (default 14330)
//   --database DIR    folder of T-SQL scripts (*.sql) with the tables and stored procedures to load
//   --sqlite FILE     SQLite file to keep the data in (default: a new temporary file, removed at exit)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;
using SqlServerStandIn.Sql;
using SqlServerStandIn.Tds;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            var settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { ["port"] = "14330", ["database"] = "", ["sqlite"] = "" };
            string json = Path.Combine(AppContext.BaseDirectory, "appsettings.json");
            if (File.Exists(json))
                foreach (var p in JsonDocument.Parse(File.ReadAllText(json)).RootElement.EnumerateObject())
                    settings[p.Name] = p.Value.ToString();
            for (int i = 0; i + 1 < args.Length; i += 2)
                settings[args[i].TrimStart('-')] = args[i + 1];

            string file = settings["sqlite"];
            bool temporary = string.IsNullOrEmpty(file) || file == ":memory:";
            if (temporary)
            {
                file = Path.Combine(Path.GetTempPath(), "sqlserver-standin-" + Environment.ProcessId + ".db");
                foreach (var f in new[] { file, file + "-wal", file + "-shm" }) File.Delete(f);
            }
            bool fresh = !File.Exists(file);
            var db = new Database(file);
            db.Load(settings["database"], fresh);

            var listener = new TcpListener(IPAddress.Loopback, int.Parse(settings["port"]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:{0}, data in {1}", settings["port"], file);
            Console.Out.Flush();
            if (temporary)
            {
                AppDomain.CurrentDomain.ProcessExit += (s, e) => { foreach (var f in new[] { file, file + "-wal", file + "-shm" }) try { File.Delete(f); } catch (IOException) { } };
                Console.CancelKeyPress += (s, e) => Environment.Exit(0);
            }
            int spid = 50;
            while (true)
            {
                var client = listener.AcceptTcpClient();
                var session = new TdsSession(client, db, Interlocked.Increment(ref spid));
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
