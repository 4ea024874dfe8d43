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
        public readonly ConcurrentDictionary<string, List<(string Name, string Type)>> TableTypes = new ConcurrentDictionary<string, List<(string, string)>>(StringComparer.OrdinalIgnoreCase);   // by type name without schema
        public readonly ISet<string> BigIdentity = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public string Name = "Erp";

        // The tables that each *.Tables.sql script creates (its name before ".Tables.sql": one database's tables, such as Passport).
        readonly Dictionary<string, HashSet<string>> scriptTables = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);

        public Database(string file)
        {
            connectionString = new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString();
            Parser.DatabaseTable = HeldTable;
        }

        /// <summary>Table schema.T of database db, given SQL's name of another database (PelbeRex_Passport.SSO.Users): when
        /// db is named after a *.Tables.sql script (db itself, or ending in "_" and its name), the table of that script named
        /// schema.T, else named T (its tables stand in dbo); null when no script is db's or it holds neither.</summary>
        string HeldTable(string db, string schema, string table)
        {
            foreach (var script in scriptTables)
            {
                if (!db.Equals(script.Key, StringComparison.OrdinalIgnoreCase) && !db.EndsWith("_" + script.Key, StringComparison.OrdinalIgnoreCase)) continue;
                string qualified = schema.Equals("dbo", StringComparison.OrdinalIgnoreCase) ? table : schema + "." + table;
                if (script.Value.Contains(qualified)) return qualified;
                if (script.Value.Contains(table)) return table;
            }
            return null;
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
                string name = Path.GetFileName(file);
                var tables = name.EndsWith(".Tables.sql", StringComparison.OrdinalIgnoreCase) ? new HashSet<string>(StringComparer.OrdinalIgnoreCase) : null;
                foreach (var batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (string.IsNullOrWhiteSpace(batch)) continue;
                    try
                    {
                        var block = Parser.ParseBatch(batch);
                        foreach (var s in block.Body)
                        {
                            if (tables != null && s is SqlStmt c && c.Tokens.Count > 2 && c.Tokens[0].Is("CREATE") && c.Tokens[1].Is("TABLE")) tables.Add(c.Tokens[2].Text);
                            if (s is CreateProcStmt cp) Procedures[cp.Proc.Name] = cp.Proc;
                            else if (s is SqlStmt q && AddTableType(q.Tokens)) { }
                            else if (runScripts) engine.Run(s);
                            // a database kept from before: its tables stand, their column types are still to be read
                            else if (s is SqlStmt t && t.Tokens.Count > 2 && t.Tokens[0].Is("CREATE") && t.Tokens[1].Is("TABLE")) Schema.CreateTable(t.Tokens, BigIdentity, ColumnTypes, TableColumns);
                        }
                    }
                    catch (TsqlException e)
                    {
                        Console.Error.WriteLine("{0}: {1}", Path.GetFileName(file), e.Message);
                    }
                }
                if (tables != null) scriptTables[name.Substring(0, name.Length - ".Tables.sql".Length)] = tables;
            }
            Console.WriteLine("Loaded {0} procedures from {1}", Procedures.Count, folder);
        }

        /// <summary>CREATE TYPE name AS TABLE (column type, ...): keeps the table type's columns (for table-valued parameters);
        /// false for any other statement.</summary>
        public bool AddTableType(List<Token> t)
        {
            if (t.Count < 2 || !t[0].Is("CREATE") || !t[1].Is("TYPE")) return false;
            int i = 2;
            string name = null;
            while (i < t.Count && !t[i].Is("AS")) { if (t[i].IsIdent) name = t[i].Text; i++; }
            if (i + 2 >= t.Count || !t[i + 1].Is("TABLE") || !t[i + 2].IsOp("(")) return true;   // an alias type: nothing to keep
            var columns = new List<(string, string)>();
            var def = new List<Token>();
            int depth = 0;
            for (i += 3; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) depth++;
                if (t[i].IsOp(")") && depth-- == 0 || t[i].IsOp(",") && depth == 0)
                {
                    if (def.Count > 1 && !new[] { "PRIMARY", "UNIQUE", "INDEX", "CONSTRAINT", "CHECK" }.Any(w => def[0].Is(w)))
                    {
                        var type = def.Skip(1).TakeWhile(k => !new[] { "NULL", "NOT", "PRIMARY", "UNIQUE", "DEFAULT", "IDENTITY", "CHECK", "COLLATE" }.Any(w => k.Is(w)));
                        columns.Add((def[0].Text, string.Concat(type.Select(k => k.Text))));
                    }
                    def.Clear();
                    if (depth < 0) break;
                    continue;
                }
                def.Add(t[i]);
            }
            TableTypes[name] = columns;
            return true;
        }
    }
}
