// SQL Server stand-in: runs T-SQL statements of one client connection on its own SQLite connection:
// variables, IF/WHILE/BEGIN...END, RETURN, EXEC of stored procedures, transactions, and each other
// statement rewritten into SQLite's dialect. Result sets and counts go to the connection's IResultSink.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn.Sql
{
    sealed class ResultColumn { public string Name; public SqlType Type; }

    interface IResultSink
    {
        void Rows(List<ResultColumn> columns, List<object[]> rows);
        void Done(long count, bool countValid, bool inProc, ushort curCmd);
        void Transaction(byte envType, long oldId, long newId);
    }

    sealed class Var { public SqlType Type; public object Value = DBNull.Value; public string Table; }   // Table: the SQLite table of a table-valued parameter

    /// <summary>The value of a table-valued parameter: the type's name as the client gives it, each column's type, the rows.</summary>
    sealed class TableValue { public string TypeName; public List<SqlType> Types = new List<SqlType>(); public List<object[]> Rows = new List<object[]>(); }

    sealed class Scope
    {
        public readonly Dictionary<string, Var> Vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        public bool InProc;
        public int? Status;
        public TsqlException Caught;
    }

    enum Flow { Next, Return, Break, Continue }

    sealed class Engine : IDisposable
    {
        readonly Database db;
        readonly SqliteConnection conn;
        readonly sqlite3 h;
        readonly int spid;
        public IResultSink Sink;
        public int TranCount;
        public bool NoCount;
        long rowCount, tranId;
        int depth;

        public Engine(Database db, int spid)
        {
            this.db = db;
            this.spid = spid;
            conn = db.Open();
            h = conn.Handle;
        }

        public void Dispose()
        {
            if (TranCount > 0) try { Raw("ROLLBACK"); } catch (Exception) { }
            conn.Dispose();
        }

        /// <summary>What sp_reset_connection does: an open transaction is rolled back, options go back to their defaults.</summary>
        public void Reset()
        {
            if (TranCount > 0) Rollback();
            NoCount = false;
        }

        public void RunBatch(string sql) => Exec(db.Parse(sql), new Scope());

        public void Run(Stmt s) => Exec(s, new Scope());

        /// <summary>sp_executesql: the statement, its parameter declarations, and the values by name.</summary>
        public void ExecuteSql(string sql, string declarations, List<(string Name, object Value, SqlType Type, bool Output)> args, Dictionary<string, object> outputs)
        {
            var scope = new Scope { InProc = true };
            var tableTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var declared = Declarations(declarations, tableTypes);
            foreach (var a in args)
            {
                declared.TryGetValue(a.Name, out var t);
                if (a.Value is TableValue tv) { scope.Vars[a.Name] = TableParameter(a.Name, tableTypes.GetValueOrDefault(a.Name), tv); continue; }
                var type = t ?? a.Type;
                scope.Vars[a.Name] = new Var { Type = type, Value = type != null ? type.ToSqlite(a.Value) : SqlType.PlainToSqlite(a.Value) };
            }
            foreach (var d in declared) if (!scope.Vars.ContainsKey(d.Key)) throw new TsqlException(8178, "The parameterized query expects the parameter '" + d.Key + "', which was not supplied.");
            try { Exec(db.Parse(sql), scope); }
            finally { DropTables(scope); }
            foreach (var a in args) if (a.Output) outputs[a.Name] = scope.Vars[a.Name].Value;
        }

        static Dictionary<string, SqlType> Declarations(string decl, Dictionary<string, string> typeNames)
        {
            var r = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
            if (string.IsNullOrWhiteSpace(decl)) return r;
            var toks = Token.Split(decl);
            for (int i = 0; i < toks.Count; i++)
            {
                if (toks[i].Kind != TokKind.Variable) continue;
                int j = i + 1, d = 0;
                var type = new List<Token>();
                while (j < toks.Count && !(d == 0 && toks[j].IsOp(","))) { if (toks[j].IsOp("(")) d++; if (toks[j].IsOp(")")) d--; if (!toks[j].Is("OUTPUT") && !toks[j].Is("OUT") && !toks[j].Is("READONLY")) type.Add(toks[j]); j++; }
                typeNames[toks[i].Text] = string.Concat(type.Select(x => x.Text));
                r[toks[i].Text] = SqlType.Parse(typeNames[toks[i].Text]);
                i = j;
            }
            return r;
        }

        /// <summary>A stored procedure called by name (RPC or EXEC): returns its status; output parameters go to outputs.</summary>
        public int CallProcedure(string name, List<(string Name, object Value, bool Output)> args, Dictionary<string, object> outputs, bool plainValues)
        {
            if (!db.Procedures.TryGetValue(name, out var proc))
                throw new TsqlException(2812, "Could not find stored procedure '" + name + "'.");
            if (++depth > 32) { depth = 0; throw new TsqlException(217, "Maximum stored procedure nesting level exceeded (limit 32)."); }
            try
            {
                var scope = new Scope { InProc = true };
                for (int i = 0; i < args.Count; i++)
                {
                    var a = args[i];
                    // Names compare as SQL Server compares them, trailing spaces aside ("@UniqueId " names @UniqueId).
                    var p = a.Name == null ? (i < proc.Params.Count ? proc.Params[i] : null) : proc.Params.FirstOrDefault(x => x.Name.Equals(a.Name.TrimEnd(), StringComparison.OrdinalIgnoreCase));
                    if (p == null)
                    {
                        if (a.Name == null) throw new TsqlException(8144, "Procedure or function " + proc.Name + " has too many arguments specified.");
                        throw new TsqlException(8145, a.Name + " is not a parameter for procedure " + proc.Name + ".");
                    }
                    if (a.Value is TableValue tv) { scope.Vars[p.Name] = TableParameter(p.Name, p.Type, tv); continue; }
                    var t = SqlType.Parse(p.Type);
                    scope.Vars[p.Name] = new Var { Type = t, Value = t != null ? t.ToSqlite(a.Value) : (plainValues ? SqlType.PlainToSqlite(a.Value) : a.Value ?? DBNull.Value) };
                }
                foreach (var p in proc.Params)
                {
                    if (scope.Vars.ContainsKey(p.Name)) continue;
                    if (p.Default == null) throw new TsqlException(201, "Procedure or function '" + proc.Name + "' expects parameter '" + p.Name + "', which was not supplied.");
                    var t = SqlType.Parse(p.Type);
                    var v = Scalar(p.Default, scope);
                    scope.Vars[p.Name] = new Var { Type = t, Value = t != null ? t.ToSqlite(v) : v };
                }
                bool noCount = NoCount;
                try { Exec(proc.Body, scope); }
                finally { DropTables(scope); }
                NoCount = noCount;
                for (int i = 0; i < args.Count; i++)
                {
                    if (!args[i].Output) continue;
                    var p = args[i].Name == null ? proc.Params[i] : proc.Params.First(x => x.Name.Equals(args[i].Name, StringComparison.OrdinalIgnoreCase));
                    outputs[args[i].Name ?? p.Name] = scope.Vars[p.Name].Value;
                }
                return scope.Status ?? 0;
            }
            finally { depth--; }
        }

        /// <summary>The declared type of a procedure's parameter (for RETURNVALUE tokens).</summary>
        public SqlType ParameterType(string proc, string name)
        {
            if (proc == null || !db.Procedures.TryGetValue(proc, out var p)) return null;
            var pp = p.Params.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            return pp == null ? null : SqlType.Parse(pp.Type);
        }

        /// <summary>A table-valued parameter: its rows go into a temporary SQLite table named for the parameter (e.g. "@udt_List"),
        /// with the columns of its table type (CREATE TYPE ... AS TABLE); FROM @udt_List / JOIN @udt_List read that table.</summary>
        Var TableParameter(string name, string typeName, TableValue value)
        {
            if (!db.TableTypes.TryGetValue(TypeKey(typeName), out var columns) && !db.TableTypes.TryGetValue(TypeKey(value.TypeName), out columns))
                throw new TsqlException(2715, "Column, parameter, or variable " + name + ": Cannot find data type " + (typeName ?? value.TypeName) + ".");
            string table = "\"" + name.Replace("\"", "\"\"") + "\"";
            Raw("DROP TABLE IF EXISTS temp." + table);
            Raw("CREATE TEMP TABLE " + table + " (" + string.Join(", ", columns.Select(c => "\"" + c.Name + "\" " + c.Type)) + ")");
            if (value.Rows.Count > 0)
            {
                string insert = "INSERT INTO temp." + table + " VALUES (" + string.Join(", ", columns.Select(c => "?")) + ")";
                if (raw.sqlite3_prepare_v2(h, insert, out sqlite3_stmt stmt) != raw.SQLITE_OK) throw Error(insert);
                using (stmt)
                    foreach (var row in value.Rows)
                    {
                        raw.sqlite3_reset(stmt);
                        for (int i = 0; i < columns.Count; i++)
                        {
                            object v = i < row.Length ? row[i] : null;
                            var t = SqlType.Parse(columns[i].Type);
                            Bind(stmt, i + 1, t != null ? t.ToSqlite(v) : SqlType.PlainToSqlite(v));
                        }
                        if (raw.sqlite3_step(stmt) != raw.SQLITE_DONE) throw Error(insert);
                    }
            }
            return new Var { Table = name };
        }

        /// <summary>
        /// Only the part after the last dot is kept, so the same type name in two schemas maps to
        /// one table type. SQL Server tells such types apart by their schema.
        /// </summary>
        static string TypeKey(string typeName) => typeName == null ? "" : typeName.Substring(typeName.LastIndexOf('.') + 1);

        void DropTables(Scope sc)
        {
            foreach (var v in sc.Vars.Values)
                if (v.Table != null) Raw("DROP TABLE IF EXISTS temp.\"" + v.Table.Replace("\"", "\"\"") + "\"");
        }

        // ---- transactions

        public void BeginTran()
        {
            if (TranCount == 0)
            {
                // Unlike SQL Server, where BEGIN TRANSACTION takes no lock by itself and locks are
                // taken as statements touch data, this takes SQLite's write lock on the whole
                // database at once.
                Raw("BEGIN IMMEDIATE");   // the write lock now: two writers wait for each other instead of failing at commit
                Sink?.Transaction(8, 0, ++tranId);
            }
            TranCount++;
        }

        public void Commit()
        {
            if (TranCount == 0) throw new TsqlException(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--TranCount == 0)
            {
                Raw("COMMIT");
                Sink?.Transaction(9, tranId, 0);
            }
        }

        public void Rollback()
        {
            if (TranCount == 0) throw new TsqlException(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount = 0;
            Raw("ROLLBACK");
            Sink?.Transaction(10, tranId, 0);
        }

        void Raw(string sql)
        {
            if (raw.sqlite3_exec(h, sql) != raw.SQLITE_OK) throw Error(sql);
        }

        // ---- statements

        Flow Exec(Stmt s, Scope sc)
        {
            switch (s)
            {
                case BlockStmt b:
                    foreach (var x in b.Body)
                    {
                        var f = Exec(x, sc);
                        if (f != Flow.Next) return f;
                    }
                    return Flow.Next;
                case IfStmt i:
                    if (Condition(i.Cond, sc)) return Exec(i.Then, sc);
                    return i.Else != null ? Exec(i.Else, sc) : Flow.Next;
                case WhileStmt w:
                    for (int n = 0; Condition(w.Cond, sc); n++)
                    {
                        // A WHILE loop stops with error 50000 after a million passes in this stub;
                        // SQL Server sets no such limit and runs the loop until its condition is
                        // false or it breaks.
                        if (n > 1000000) throw new TsqlException(50000, "WHILE ran a million times.");
                        var f = Exec(w.Body, sc);
                        if (f == Flow.Break) break;
                        if (f == Flow.Return) return f;
                    }
                    return Flow.Next;
                case BreakStmt br: return br.Continue ? Flow.Continue : Flow.Break;
                case TryStmt t:
                    // A caught error stays in sc.Caught after the CATCH block ends, and Query
                    // reads @@ERROR from it. So @@ERROR keeps giving that number for the rest of
                    // the scope. In SQL Server, @@ERROR is reset by every statement.
                    try { return Exec(t.Try, sc); }
                    catch (TsqlException e) when (t.Catch != null)
                    {
                        sc.Caught = e;
                        return Exec(t.Catch, sc);
                    }
                case DeclareStmt d:
                    foreach (var v in d.Vars)
                    {
                        var type = SqlType.Parse(v.Type);
                        var val = v.Init != null ? Scalar(v.Init, sc) : DBNull.Value;
                        sc.Vars[v.Name] = new Var { Type = type, Value = type != null ? type.ToSqlite(val) : val };
                    }
                    return Flow.Next;
                case SetVarStmt sv:
                {
                    var target = Variable(sv.Var, sc);
                    object val;
                    if (sv.Op == "=") val = Scalar(sv.Expr, sc);
                    else
                    {
                        var e = new List<Token> { new Token(TokKind.Variable, sv.Var), new Token(TokKind.Op, sv.Op.Substring(0, 1)), new Token(TokKind.Op, "(") };
                        e.AddRange(sv.Expr);
                        e.Add(new Token(TokKind.Op, ")"));
                        val = Scalar(e, sc);
                    }
                    target.Value = target.Type != null ? target.Type.ToSqlite(val) : val;
                    rowCount = 1;
                    return Flow.Next;
                }
                case OptionStmt o:
                    // NOCOUNT is the only option this stub acts on. Every other SET option is
                    // accepted and has no effect, unlike SQL Server, where each one changes how
                    // the session behaves.
                    if (o.Tokens.Count >= 2 && o.Tokens[0].Is("NOCOUNT")) NoCount = o.Tokens[1].Is("ON");
                    rowCount = 0;
                    return Flow.Next;
                case ReturnStmt r:
                    sc.Status = r.Expr == null ? 0 : Convert.ToInt32(new SqlType(SqlKind.Int).ToSqlite(Scalar(r.Expr, sc)));
                    return Flow.Return;
                case TranStmt tr:
                    if (tr.Kind == "BEGIN") BeginTran();
                    else if (tr.Kind == "COMMIT") Commit();
                    else if (tr.Kind == "ROLLBACK") Rollback();
                    rowCount = 0;
                    Sink?.Done(0, false, sc.InProc, 0);
                    return Flow.Next;
                case RaiseStmt re: Raise(re, sc); return Flow.Next;
                case NoopStmt _: return Flow.Next;
                // An existing procedure of the same name is replaced without an error here. In SQL
                // Server, a plain CREATE PROCEDURE for a name that already exists fails.
                case CreateProcStmt cp: db.Procedures[cp.Proc.Name] = cp.Proc; return Flow.Next;
                case ExecStmt ex: ExecProc(ex, sc); return Flow.Next;
                case SqlStmt q: Statement(q.Tokens, sc); return Flow.Next;
                default: throw new InvalidOperationException(s.GetType().Name);
            }
        }

        Var Variable(string name, Scope sc)
        {
            if (!sc.Vars.TryGetValue(name, out var v)) throw new TsqlException(137, "Must declare the scalar variable \"" + name + "\".", 15);
            return v;
        }

        void Raise(RaiseStmt re, Scope sc)
        {
            if (re.Throw && re.Args.Count == 0)
                throw sc.Caught ?? new TsqlException(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
            var args = re.Args;
            if (!re.Throw && args.Count > 0 && args[0].IsOp("(")) args = args.GetRange(1, Rewriter.Match(args, 0) - 1);
            var parts = SplitTop(args);
            var values = parts.Select(p => Scalar(p, sc)).ToList();
            // The THROW number is used as given. SQL Server rejects a THROW whose error number is
            // below 50000.
            if (re.Throw) throw new TsqlException(Convert.ToInt32(values[0]), SqlType.ToText(values[1]), 16);
            string msg = SqlType.ToText(values[0]) ?? "";
            int sev = values.Count > 1 ? Convert.ToInt32(values[1]) : 16;
            int ai = 3;
            msg = System.Text.RegularExpressions.Regex.Replace(msg, @"%[-+ 0#]*\d*(?:\.\d+)?[hl]?[sdiuxXo]", m => ai < values.Count ? SqlType.ToText(values[ai++]) ?? "(null)" : m.Value);
            // RAISERROR of severity 10 or lower sends nothing to the client here, while SQL Server
            // returns it as an informational message. Higher severities always raise number 50000
            // and are capped at 18, so none ends the connection as severity 20 and up does in SQL
            // Server.
            if (sev > 10) throw new TsqlException(50000, msg, (byte)Math.Min(sev, 18));
        }

        static List<List<Token>> SplitTop(List<Token> t)
        {
            var r = new List<List<Token>>();
            var cur = new List<Token>();
            int d = 0;
            foreach (var k in t)
            {
                if (k.IsOp("(")) d++;
                if (k.IsOp(")")) d--;
                if (d == 0 && k.IsOp(",")) { r.Add(cur); cur = new List<Token>(); continue; }
                cur.Add(k);
            }
            if (cur.Count > 0) r.Add(cur);
            return r;
        }

        void ExecProc(ExecStmt ex, Scope sc)
        {
            if (ex.Dynamic != null)
            {
                string sql = SqlType.ToText(Scalar(ex.Dynamic, sc));
                Exec(db.Parse(sql ?? ""), new Scope { InProc = sc.InProc });
                return;
            }
            var outputs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (ex.Proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                string sql = SqlType.ToText(Scalar(ex.Args[0].Value, sc));
                string decl = ex.Args.Count > 1 ? SqlType.ToText(Scalar(ex.Args[1].Value, sc)) : null;
                var list = ex.Args.Skip(2).Select(a => (a.Name, Scalar(a.Value, sc), (SqlType)null, a.Output)).ToList();
                ExecuteSql(sql, decl, list, outputs);
            }
            else
            {
                var list = ex.Args.Select(a => (a.Name, a.Value.Count == 1 && a.Value[0].Is("DEFAULT") ? null : Scalar(a.Value, sc), a.Output)).ToList();
                list.RemoveAll(a => a.Item2 == null);
                int status = CallProcedure(ex.Proc, list, outputs, false);
                if (ex.ReturnVar != null) Variable(ex.ReturnVar, sc).Value = (long)status;
            }
            foreach (var a in ex.Args.Where(a => a.Output))
            {
                var target = a.Value.FirstOrDefault(t => t.Kind == TokKind.Variable);
                string key = a.Name ?? target?.Text;
                if (target != null && key != null && outputs.TryGetValue(key, out var v)) { var tv = Variable(target.Text, sc); tv.Value = tv.Type != null ? tv.Type.ToSqlite(v) : v; }
            }
        }

        bool Condition(List<Token> cond, Scope sc)
        {
            var e = new List<Token> { new Token(TokKind.Word, "CASE"), new Token(TokKind.Word, "WHEN"), new Token(TokKind.Op, "(") };
            e.AddRange(cond);
            e.AddRange(new[] { new Token(TokKind.Op, ")"), new Token(TokKind.Word, "THEN"), new Token(TokKind.Number, "1"), new Token(TokKind.Word, "ELSE"), new Token(TokKind.Number, "0"), new Token(TokKind.Word, "END") });
            return Convert.ToInt64(Scalar(e, sc)) == 1;
        }

        object Scalar(List<Token> expr, Scope sc)
        {
            if (expr.Count == 1 && expr[0].Kind == TokKind.Variable && !expr[0].Text.StartsWith("@@")) return Variable(expr[0].Text, sc).Value;
            var q = new List<Token> { new Token(TokKind.Word, "SELECT") };
            q.AddRange(expr);
            var rows = Query(Rewrite(q, sc), sc, out _, out _);
            return rows.Count > 0 ? rows[0][0] : DBNull.Value;
        }

        Rewritten Rewrite(List<Token> t, Scope sc)
        {
            if (t.Any(k => k.Kind == TokKind.Variable && sc.Vars.TryGetValue(k.Text, out var v) && v.Table != null))
                t = t.Select(k => k.Kind == TokKind.Variable && sc.Vars.TryGetValue(k.Text, out var v) && v.Table != null ? new Token(TokKind.Name, v.Table) : k).ToList();
            return Rewriter.Rewrite(t, n => IsString(n, sc), db.TableColumns, db.ColumnTypes);
        }

        static bool IsString(string name, Scope sc) =>
            sc.Vars.TryGetValue(name, out var v) && ((v.Type != null && v.Type.Kind == SqlKind.NVarChar) || (v.Type == null && v.Value is string));

        void Statement(List<Token> t, Scope sc)
        {
            if (t.Count == 0) return;
            string first = t[0].Upper;
            if (first == "CREATE" && db.AddTableType(t)) return;
            if (first == "CREATE" && t.Count > 2 && t[1].Is("TABLE")) { Raw(Schema.CreateTable(t, db.BigIdentity, db.ColumnTypes, db.TableColumns)); return; }
            if (first == "CREATE" && t.Take(4).Any(x => x.Is("INDEX"))) { Raw(Schema.CreateIndex(t)); return; }
            // ALTER TABLE statements that add constraints or keys, or that switch constraint
            // checking with WITH, CHECK or NOCHECK, are ignored without an error. In SQL Server
            // they change or validate the table.
            if (first == "ALTER" && t.Count > 3 && t[1].Is("TABLE") && (t[3].Is("ADD") && t.Count > 4 && (t[4].Is("CONSTRAINT") || t[4].Is("PRIMARY") || t[4].Is("FOREIGN")) || t[3].Is("WITH") || t[3].Is("CHECK") || t[3].Is("NOCHECK"))) return;
            // Dropping a procedure that does not exist succeeds here without a message. In SQL
            // Server, a DROP PROCEDURE without IF EXISTS fails for a missing procedure.
            if (first == "DROP" && t.Count > 2 && (t[1].Is("PROC") || t[1].Is("PROCEDURE"))) { db.Procedures.TryRemove(t[^1].Text, out _); return; }
            // Any SET statement that reaches this point is accepted and does nothing, whereas in
            // SQL Server it would take effect.
            if (first == "SET") return;

            var assign = new List<string>();
            if (first == "SELECT") t = Assignments(t, assign);
            t = SelectInto(t);
            var rw = Rewrite(t, sc);
            var rows = Query(rw, sc, out var columns, out long changes);
            if (assign.Count > 0)
            {
                foreach (var row in rows)
                    for (int i = 0; i < assign.Count && i < row.Length; i++)
                        if (assign[i] != null) { var v = Variable(assign[i], sc); v.Value = v.Type != null ? v.Type.ToSqlite(row[i]) : row[i]; }
                rowCount = rows.Count;
                return;
            }
            if (columns.Count > 0)
            {
                Sink?.Rows(Types(columns, rows, rw), rows);
                rowCount = rows.Count;
            }
            else rowCount = changes;
            // CurCmd: SqlClient adds the counts of INSERT (0xC3), DELETE (0xC4) and UPDATE (0xC5) to the rows affected, not of SELECT (0xC1)
            ushort curCmd = first == "INSERT" ? (ushort)0xC3 : first == "DELETE" || first == "TRUNCATE" ? (ushort)0xC4 : first == "UPDATE" ? (ushort)0xC5 : first == "MERGE" ? (ushort)0x117 : (ushort)0xC1;
            bool dml = curCmd != 0xC1 || columns.Count > 0;
            Sink?.Done(rowCount, !NoCount && dml, sc.InProc, curCmd);
        }

        /// <summary>SELECT @a = x, @b = y FROM ... : the variables to set from each row, and the SELECT without them.</summary>
        static List<Token> Assignments(List<Token> t, List<string> vars)
        {
            int i = 1;
            if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
            if (i < t.Count && t[i].Is("TOP")) { i++; i = t[i].IsOp("(") ? Rewriter.Match(t, i) + 1 : i + 1; }
            if (!(i + 1 < t.Count && t[i].Kind == TokKind.Variable && t[i + 1].IsOp("="))) return t;
            var r = t.GetRange(0, i);
            int d = 0;
            bool itemStart = true;
            for (; i < t.Count; i++)
            {
                var k = t[i];
                if (d == 0 && (k.Is("FROM") || k.Is("WHERE") || k.Is("ORDER") || k.Is("GROUP") || k.Is("UNION"))) { r.AddRange(t.GetRange(i, t.Count - i)); break; }
                if (itemStart)
                {
                    itemStart = false;
                    if (k.Kind == TokKind.Variable && i + 1 < t.Count && t[i + 1].IsOp("=")) { vars.Add(k.Text); i++; continue; }
                    vars.Add(null);
                }
                if (k.IsOp("(")) d++;
                if (k.IsOp(")")) d--;
                if (d == 0 && k.IsOp(",")) itemStart = true;
                r.Add(k);
            }
            return r;
        }

        /// <summary>SELECT ... INTO t FROM ... becomes CREATE TABLE t AS SELECT ... FROM ...</summary>
        static List<Token> SelectInto(List<Token> t)
        {
            if (!t[0].Is("SELECT")) return t;
            int d = 0;
            for (int i = 1; i + 1 < t.Count; i++)
            {
                if (t[i].IsOp("(")) d++;
                else if (t[i].IsOp(")")) d--;
                else if (d == 0 && t[i].Is("FROM")) return t;
                else if (d == 0 && t[i].Is("INTO"))
                {
                    var name = t[i + 1];
                    var r = new List<Token> { new Token(TokKind.Word, "CREATE") };
                    if (name.Text.StartsWith("#")) r.Add(new Token(TokKind.Word, "TEMP"));
                    r.Add(new Token(TokKind.Word, "TABLE"));
                    r.Add(name);
                    r.Add(new Token(TokKind.Word, "AS"));
                    r.AddRange(t.GetRange(0, i));
                    r.AddRange(t.GetRange(i + 2, t.Count - i - 2));
                    return r;
                }
            }
            return t;
        }

        /// <summary>Runs one SQLite statement with the variables it names; rows come back as SQLite values.</summary>
        List<object[]> Query(Rewritten rw, Scope sc, out List<(string Name, string DeclType)> columns, out long changes)
        {
            var rows = new List<object[]>();
            columns = new List<(string, string)>();
            changes = 0;
            int rc = raw.sqlite3_prepare_v2(h, rw.Sql, out sqlite3_stmt stmt, out string tail);
            if (rc != raw.SQLITE_OK) throw Error(rw.Sql);
            using (stmt)
            {
                int pc = raw.sqlite3_bind_parameter_count(stmt);
                for (int i = 1; i <= pc; i++)
                {
                    string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                    object v;
                    switch (name.ToLowerInvariant())
                    {
                        case "@__rowcount": v = rowCount; break;
                        case "@__trancount": v = (long)TranCount; break;
                        case "@__spid": v = (long)spid; break;
                        case "@__error": v = sc.Caught != null ? (long)sc.Caught.Number : 0L; break;
                        default: v = Variable(name, sc).Value; break;
                    }
                    Bind(stmt, i, v);
                }
                int n = raw.sqlite3_column_count(stmt);
                for (int i = 0; i < n; i++)
                {
                    string name = raw.sqlite3_column_name(stmt, i).utf8_to_string();
                    // SQL Server names no column of an expression without alias (SQLite names it after the expression's text)
                    if (raw.sqlite3_column_origin_name(stmt, i).utf8_to_string() == null && !rw.Names.Contains(name)) name = "";
                    string decl = raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
                    // an identity column is SQLite's INTEGER key: a bigint one (by its table) reads back as bigint
                    if (decl == "INTEGER" && db.BigIdentity.Contains(raw.sqlite3_column_table_name(stmt, i).utf8_to_string() + "." + raw.sqlite3_column_origin_name(stmt, i).utf8_to_string())) decl = "bigint";
                    // a tinyint or smallint one reads back as its declared type
                    else if (decl == "INTEGER" && db.TableColumns.TryGetValue(raw.sqlite3_column_table_name(stmt, i).utf8_to_string() ?? "", out var declared)
                        && declared.TryGetValue(raw.sqlite3_column_origin_name(stmt, i).utf8_to_string() ?? "", out var type) && (type.Equals("tinyint", StringComparison.OrdinalIgnoreCase) || type.Equals("smallint", StringComparison.OrdinalIgnoreCase))) decl = type;
                    columns.Add((name, decl));
                }
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                {
                    var row = new object[n];
                    for (int i = 0; i < n; i++)
                    {
                        switch (raw.sqlite3_column_type(stmt, i))
                        {
                            case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(stmt, i); break;
                            case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(stmt, i); break;
                            case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(stmt, i).utf8_to_string(); break;
                            case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(stmt, i).ToArray(); break;
                            default: row[i] = DBNull.Value; break;
                        }
                    }
                    rows.Add(row);
                }
                if (rc != raw.SQLITE_DONE) throw Error(rw.Sql);
                changes = n == 0 ? raw.sqlite3_changes(h) : 0;
            }
            return rows;
        }

        static void Bind(sqlite3_stmt stmt, int i, object v)
        {
            switch (v)
            {
                case null: case DBNull _: raw.sqlite3_bind_null(stmt, i); break;
                case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                case string s: raw.sqlite3_bind_text(stmt, i, s); break;
                case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
                default: Bind(stmt, i, SqlType.PlainToSqlite(v)); break;
            }
        }

        /// <summary>The SQL Server type of each result column: the type the query gives it (a CAST, an aggregate or arithmetic
        /// of typed columns), else the column's declared type, else its values.</summary>
        List<ResultColumn> Types(List<(string Name, string DeclType)> columns, List<object[]> rows, Rewritten rw)
        {
            var r = new List<ResultColumn>();
            for (int i = 0; i < columns.Count; i++)
            {
                var (name, decl) = columns[i];
                SqlType t = null;
                if (rw.Hints.TryGetValue(name, out var hint)) t = SqlType.Parse(hint);
                if (t == null && decl == null && rw.Columns != null && rw.Columns.Count == columns.Count) t = SqlType.Parse(rw.Columns[i]);
                if (t == null && decl == "INTEGER") t = new SqlType(SqlKind.Int);
                if (t == null && decl != null) t = SqlType.Parse(decl);
                if (t == null)
                {
                    bool str = false, dbl = false, blob = false, big = false, date = rows.Count > 0;
                    foreach (var row in rows)
                    {
                        var v = row[i];
                        if (!(v is string) && !(v is DBNull)) date = false;
                        if (v is string s) { str = true; date &= DateText.IsMatch(s); }
                        else if (v is double) dbl = true;
                        else if (v is byte[]) blob = true;
                        else if (v is long l && (l > int.MaxValue || l < int.MinValue)) big = true;
                    }
                    t = new SqlType(str && date ? SqlKind.DateTime : str ? SqlKind.NVarChar : blob ? SqlKind.VarBinary : dbl ? SqlKind.Float : big ? SqlKind.BigInt : SqlKind.Int);
                }
                foreach (var row in rows) row[i] = t.ToClr(row[i]);
                r.Add(new ResultColumn { Name = name, Type = t });
            }
            return r;
        }

        static readonly System.Text.RegularExpressions.Regex DateText = new System.Text.RegularExpressions.Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");

        TsqlException Error(string sql)
        {
            string msg = raw.sqlite3_errmsg(h).utf8_to_string();
            Console.Error.WriteLine("SQLite: {0}\n  in: {1}", msg, sql);
            if (msg.StartsWith("UNIQUE constraint failed")) return new TsqlException(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key (" + msg.Substring(26) + ").", 14);
            if (msg.StartsWith("NOT NULL constraint failed")) return new TsqlException(515, "Cannot insert the value NULL into column '" + msg.Substring(28) + "'; column does not allow nulls.");
            if (msg.StartsWith("no such table")) return new TsqlException(208, "Invalid object name '" + msg.Substring(15) + "'.");
            if (msg.StartsWith("no such column")) return new TsqlException(207, "Invalid column name '" + msg.Substring(16) + "'.");
            if (msg.Contains("syntax error")) return new TsqlException(102, "Incorrect syntax (" + msg + ") in: " + sql, 15);
            return new TsqlException(50000, msg);
        }
    }
}
