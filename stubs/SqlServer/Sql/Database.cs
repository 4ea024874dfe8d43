// SQL Server stand-in: the database behind every connection: a SQLite file, the stored procedures
// read from the Database folder's T-SQL scripts, and the parsed batches it has seen.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn.Sql
{
    sealed class Database
    {
        readonly string connectionString;
        readonly ConcurrentDictionary<string, BlockStmt> parsed = new ConcurrentDictionary<string, BlockStmt>();
        public readonly ConcurrentDictionary<string, Procedure> Procedures = new ConcurrentDictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);
        public readonly ConcurrentDictionary<string, string> ColumnTypes = new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);   // by column name alone (the last table's)
        public readonly ConcurrentDictionary<string, Dictionary<string, string>> TableColumns = new ConcurrentDictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);   // by table, then column
        public readonly ISet<string> BigIdentity = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public string Name = "Erp";

        public Database(string file)
        {
            connectionString = new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString();
        }

        public SqliteConnection Open()
        {
            var c = new SqliteConnection(connectionString);
            c.Open();
            Functions.Register(c);
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "PRAGMA journal_mode=WAL; PRAGMA busy_timeout=30000; PRAGMA case_sensitive_like=0;";
                cmd.ExecuteNonQuery();
            }
            return c;
        }

        public BlockStmt Parse(string sql)
        {
            if (parsed.Count > 2000) parsed.Clear();
            return parsed.GetOrAdd(sql, Parser.ParseBatch);
        }

        /// <summary>Reads every *.sql file of the folder, batch by batch (GO lines split batches): procedures are kept,
        /// the rest (CREATE TABLE, INSERT ...) runs when runScripts is set (a new database file).</summary>
        public void Load(string folder, bool runScripts)
        {
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder)) return;
            using var engine = new Engine(this, 0);
            foreach (var file in Directory.GetFiles(folder, "*.sql", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
            {
                foreach (var batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (string.IsNullOrWhiteSpace(batch)) continue;
                    try
                    {
                        var block = Parser.ParseBatch(batch);
                        foreach (var s in block.Body)
                        {
                            if (s is CreateProcStmt cp) Procedures[cp.Proc.Name] = cp.Proc;
                            else if (runScripts) engine.Run(s);
                        }
                    }
                    catch (TsqlException e)
                    {
                        Console.Error.WriteLine("{0}: {1}", Path.GetFileName(file), e.Message);
                    }
                }
            }
            Console.WriteLine("Loaded {0} procedures from {1}", Procedures.Count, folder);
        }
    }
}
