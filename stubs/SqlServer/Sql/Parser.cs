// SQL Server stand-in: splits a T-SQL batch (or a procedure body) into statements, the way SQL Server
// reads statements that follow each other without semicolons.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn.Sql
{
    sealed class Parser
    {
        static readonly HashSet<string> StartWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "RETURN", "EXEC", "EXECUTE",
            "WHILE", "CREATE", "DROP", "ALTER", "TRUNCATE", "PRINT", "COMMIT", "ROLLBACK", "RAISERROR", "THROW", "WITH", "GO",
            "BREAK", "CONTINUE", "USE", "SAVE", "MERGE"
        };

        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "NOLOCK", "READUNCOMMITTED", "READCOMMITTED", "READPAST", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "TABLOCK", "TABLOCKX",
            "PAGLOCK", "XLOCK", "SERIALIZABLE", "REPEATABLEREAD", "NOWAIT", "NOEXPAND", "FASTFIRSTROW", "READCOMMITTEDLOCK", "SNAPSHOT", "FORCESEEK", "FORCESCAN", "TABLOCKX"
        };

        readonly List<Token> t;
        int pos;

        Parser(List<Token> tokens) { t = tokens; }

        public static BlockStmt ParseBatch(string sql) => ParseTokens(Token.Split(sql));

        public static BlockStmt ParseTokens(List<Token> tokens)
        {
            var p = new Parser(Clean(tokens));
            var block = new BlockStmt();
            while (p.pos < p.t.Count)
            {
                var s = p.Statement();
                if (s != null) block.Body.Add(s);
            }
            return block;
        }

        static readonly HashSet<string> TableWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "FROM", "JOIN", "INTO", "INSERT", "DELETE", "UPDATE", "TABLE", "PROC", "PROCEDURE", "EXEC", "EXECUTE", "REFERENCES", "APPLY", "VIEW" };
        static readonly HashSet<string> FromEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "ON", "OPTION", "FOR", "IF", "BEGIN", "END", "ELSE", "RETURN", "DECLARE", "EXEC", "EXECUTE", "VALUES", "OUTPUT" };

        /// <summary>The name under which the stand-in holds table schema.T of database db (a name of another database,
        /// as given SQL writes it), or null to keep schema.T; set by Database.Load.</summary>
        public static Func<string, string, string, string> DatabaseTable;

        /// <summary>Drops table hints (WITH (NOLOCK), (NOLOCK)); turns a table or procedure name into one name:
        /// db.dbo.T, db..T and dbo.T into T, and schema.T of another schema into "schema.T" (SQLite has no schemas);
        /// db.schema.T into the table of database db that DatabaseTable names, if any; a column db.dbo.T.col into T.col
        /// (or that table's).</summary>
        static List<Token> Clean(List<Token> src)
        {
            var r = new List<Token>(src.Count);
            int depth = 0, fromDepth = -1;
            for (int i = 0; i < src.Count; i++)
            {
                var k = src[i];
                // Table hints such as NOLOCK, UPDLOCK or INDEX(...) are removed from the token
                // list here, so they have no effect in this stub. SQL Server uses them to set the
                // locking and the index for that table.
                if (k.IsOp("(") && (i + 2 < src.Count) && IsHintList(src, i, out int end) && (r.Count > 0 && (r[^1].IsIdent || r[^1].Is("WITH"))))
                {
                    if (r[^1].Is("WITH")) r.RemoveAt(r.Count - 1);
                    i = end;
                    continue;
                }
                if (k.IsOp("(")) depth++;
                else if (k.IsOp(")")) { depth--; if (depth < fromDepth) fromDepth = -1; }
                else if (k.Kind == TokKind.Word && FromEnd.Contains(k.Text) && depth <= fromDepth) fromDepth = -1;
                bool tablePosition = r.Count > 0 && ((r[^1].Kind == TokKind.Word && TableWords.Contains(r[^1].Text))
                    || (r[^1].IsOp(",") && depth == fromDepth)
                    || (r[^1].Is("ON") && r.Count > 2 && r[^3].Is("INDEX")));
                if (k.Is("FROM")) fromDepth = depth;
                if (k.IsIdent && i + 1 < src.Count && src[i + 1].IsOp("."))
                {
                    var parts = new List<string> { k.Text };
                    int j = i + 1;
                    while (j + 1 < src.Count && src[j].IsOp("."))
                    {
                        if (src[j + 1].IsOp(".")) { parts.Add("dbo"); j++; continue; }
                        if (!src[j + 1].IsIdent) break;
                        parts.Add(src[j + 1].Text);
                        j += 2;
                    }
                    if (tablePosition && parts.Count >= 2 && parts.Count <= 3)
                    {
                        string held = parts.Count == 3 ? DatabaseTable?.Invoke(parts[0], parts[1], parts[2]) : null;
                        if (parts.Count == 3) parts.RemoveAt(0);
                        // When DatabaseTable is unset or returns null, the database part of
                        // db.schema.T is dropped and T is read from the one database this stub
                        // holds. SQL Server would read the table from database db.
                        r.Add(new Token(TokKind.Name, held ?? (parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase) ? parts[1] : parts[0] + "." + parts[1])));
                        i = j - 1;
                        continue;
                    }
                    if (!tablePosition && parts.Count == 4)
                    {
                        // A column named with its database and schema (db.dbo.T.col): the table's one name and the column.
                        string held = DatabaseTable?.Invoke(parts[0], parts[1], parts[2]);
                        r.Add(new Token(TokKind.Name, held ?? (parts[1].Equals("dbo", StringComparison.OrdinalIgnoreCase) ? parts[2] : parts[1] + "." + parts[2])));
                        r.Add(new Token(TokKind.Op, "."));
                        r.Add(new Token(TokKind.Name, parts[3]));
                        i = j - 1;
                        continue;
                    }
                    bool schema = k.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 2 < src.Count && src[i + 2].IsIdent;
                    if (schema) { i++; continue; }
                }
                r.Add(k);
            }
            return r;
        }

        /// <summary>A procedure name as the client sends it ([db].[dbo].[Name], dbo.Name, CRM.Name) as the stand-in keeps it.</summary>
        public static string ProcedureName(string name)
        {
            var parts = new List<string>();
            foreach (var p in name.Split('.')) parts.Add(p.Trim().Trim('[', ']', '"'));
            // The database part of a three-part procedure name is always discarded here, so
            // db1.dbo.P and db2.dbo.P name the same procedure. SQL Server looks the procedure up
            // in the named database.
            if (parts.Count == 3) parts.RemoveAt(0);
            if (parts.Count == 2 && (parts[0].Length == 0 || parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase))) parts.RemoveAt(0);
            return string.Join(".", parts);
        }

        static bool IsHintList(List<Token> s, int open, out int end)
        {
            end = open;
            int i = open + 1;
            bool any = false;
            while (i < s.Count && !s[i].IsOp(")"))
            {
                if (s[i].Kind == TokKind.Word && Hints.Contains(s[i].Text)) any = true;
                else if (s[i].Is("INDEX") && i + 1 < s.Count && s[i + 1].IsOp("(")) { while (i < s.Count && !s[i].IsOp(")")) i++; any = true; }
                else if (!s[i].IsOp(",")) return false;
                i++;
            }
            end = i;
            return any && i < s.Count;
        }

        Token Peek(int k = 0) => pos + k < t.Count ? t[pos + k] : null;
        bool PeekIs(string w, int k = 0) => Peek(k)?.Is(w) == true;

        Stmt Statement()
        {
            var k = Peek();
            if (k.IsOp(";")) { pos++; return null; }
            if (k.Kind != TokKind.Word) return Simple();
            switch (k.Upper)
            {
                // GO is skipped as an empty statement wherever it appears, even in the middle of a
                // batch. SQL Server itself does not accept GO; client tools such as sqlcmd treat
                // it as a batch separator before sending the text.
                case "GO": pos++; return null;
                case "BEGIN":
                    if (PeekIs("TRAN", 1) || PeekIs("TRANSACTION", 1) || PeekIs("DISTRIBUTED", 1))
                    {
                        // BEGIN DISTRIBUTED TRAN produces the same TranStmt as a plain BEGIN TRAN
                        // in this stub. SQL Server starts a transaction that is coordinated across
                        // servers.
                        pos += PeekIs("DISTRIBUTED", 1) ? 3 : 2;
                        SkipTranName();
                        return new TranStmt { Kind = "BEGIN" };
                    }
                    if (PeekIs("TRY", 1))
                    {
                        pos += 2;
                        var tr = new TryStmt { Try = BlockUntilEnd() };
                        if (PeekIs("TRY")) pos++;
                        if (PeekIs("BEGIN") && PeekIs("CATCH", 1)) { pos += 2; tr.Catch = BlockUntilEnd(); if (PeekIs("CATCH")) pos++; }
                        return tr;
                    }
                    pos++;
                    return BlockUntilEnd();
                case "IF":
                {
                    pos++;
                    var s = new IfStmt { Cond = Expr(false) };
                    s.Then = NextStatement();
                    while (Peek()?.IsOp(";") == true) pos++;
                    if (PeekIs("ELSE")) { pos++; s.Else = NextStatement(); }
                    return s;
                }
                case "WHILE":
                {
                    pos++;
                    var s = new WhileStmt { Cond = Expr(false) };
                    s.Body = NextStatement();
                    return s;
                }
                case "BREAK": pos++; return new BreakStmt();
                case "CONTINUE": pos++; return new BreakStmt { Continue = true };
                case "DECLARE": return Declare();
                case "SET":
                    if (Peek(1)?.Kind == TokKind.Variable && Peek(2)?.Kind == TokKind.Op && Peek(2).Text.EndsWith("="))
                    {
                        var s = new SetVarStmt { Var = Peek(1).Text, Op = Peek(2).Text };
                        pos += 3;
                        s.Expr = Expr(false);
                        return s;
                    }
                    pos++;
                    return new OptionStmt { Tokens = Expr(false) };
                case "RETURN":
                {
                    pos++;
                    var n = Peek();
                    bool none = n == null || n.IsOp(";") || (n.Kind == TokKind.Word && StartWords.Contains(n.Text));
                    return new ReturnStmt { Expr = none ? null : Expr(false) };
                }
                case "COMMIT": case "ROLLBACK": case "SAVE":
                    pos++;
                    if (PeekIs("TRAN") || PeekIs("TRANSACTION") || PeekIs("WORK")) pos++;
                    SkipTranName();
                    return new TranStmt { Kind = k.Upper };
                case "EXEC": case "EXECUTE": return Exec();
                case "RAISERROR":
                    pos++;
                    return new RaiseStmt { Args = Expr(false) };
                case "THROW":
                    pos++;
                    return new RaiseStmt { Args = Expr(false), Throw = true };
                // The PRINT or USE argument is read and thrown away, so nothing is sent to the
                // client and the database never changes. SQL Server sends PRINT text as an
                // informational message and switches the current database on USE.
                case "PRINT": case "USE":
                    pos++;
                    Expr(false);
                    return new NoopStmt();
                case "CREATE": case "ALTER":
                    int at = pos + 1;
                    if (t.Count > at + 1 && t[at].Is("OR") && t[at + 1].Is("ALTER")) at += 2;
                    if (at < t.Count && (t[at].Is("PROC") || t[at].Is("PROCEDURE")))
                    {
                        pos = at + 1;
                        return new CreateProcStmt { Proc = Proc() };
                    }
                    return Simple();
                default: return Simple();
            }
        }

        Stmt NextStatement()
        {
            while (Peek()?.IsOp(";") == true) pos++;
            if (Peek() == null) throw new TsqlException(102, "Incorrect syntax near the end of the batch.", 15);
            return Statement() ?? new NoopStmt();
        }

        BlockStmt BlockUntilEnd()
        {
            var b = new BlockStmt();
            while (true)
            {
                var n = Peek();
                if (n == null) throw new TsqlException(102, "Incorrect syntax: BEGIN without END.", 15);
                if (n.Is("END")) { pos++; return b; }
                var s = Statement();
                if (s != null) b.Body.Add(s);
            }
        }

        void SkipTranName()
        {
            var n = Peek();
            if (n != null && (n.Kind == TokKind.Variable || n.Kind == TokKind.Name || (n.Kind == TokKind.Word && !StartWords.Contains(n.Text)))) pos++;
        }

        Stmt Simple() => new SqlStmt { Tokens = Expr(false, true) };

        /// <summary>Reads tokens up to where the next statement starts (or a comma at the top level, when asked).</summary>
        List<Token> Expr(bool stopAtComma, bool statement = false, bool stopAtOutput = false)
        {
            var list = new List<Token>();
            int depth = 0, cases = 0;
            string first = null;
            bool sawValues = false, sawSelect = false, sawSet = false, sawMain = false;
            while (pos < t.Count)
            {
                var k = t[pos];
                if (depth == 0 && cases == 0)
                {
                    if (k.IsOp(";")) { if (statement) pos++; break; }
                    if (stopAtComma && k.IsOp(",")) break;
                    if (stopAtOutput && (k.Is("OUTPUT") || k.Is("OUT"))) break;
                    if (list.Count > 0 && k.Kind == TokKind.Word && StartWords.Contains(k.Text) && !Continues(k, list[^1], first, sawValues, sawSelect, sawSet, ref sawMain))
                        break;
                    if (list.Count == 0 && !statement && (k.Is("END") || k.Is("ELSE"))) break;
                }
                if (k.IsOp("(")) depth++;
                else if (k.IsOp(")")) { if (depth == 0) break; depth--; }
                else if (k.Is("CASE")) cases++;
                else if (k.Is("END") && cases > 0) cases--;
                if (depth == 0)
                {
                    if (k.Is("VALUES")) sawValues = true;
                    else if (k.Is("SELECT")) sawSelect = true;
                    else if (k.Is("SET")) sawSet = true;
                }
                if (first == null) first = k.Upper;
                list.Add(k);
                pos++;
            }
            return list;
        }

        bool Continues(Token k, Token prev, string first, bool sawValues, bool sawSelect, bool sawSet, ref bool sawMain)
        {
            if (((prev.Is("ON") || prev.Is("FOR")) && (first == "CREATE" || first == "ALTER")) || prev.IsOp("(")) return true;
            switch (k.Upper)
            {
                case "SELECT":
                    if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")) return true;
                    if (first == "INSERT" && !sawValues && !sawSelect) return true;
                    if (first == "CREATE" && !sawSelect) return true;
                    if (first == "WITH" && !sawMain) { sawMain = true; return true; }
                    return false;
                case "INSERT": case "UPDATE": case "DELETE":
                    if (first == "WITH" && !sawMain) { sawMain = true; return true; }
                    return false;
                case "SET": return first == "UPDATE" && !sawSet;
                case "WITH":
                    var n = Peek(1);
                    return !(n != null && n.IsIdent && (PeekIs("AS", 2) || Peek(2)?.IsOp("(") == true));
                case "DROP": case "ALTER": return first == "ALTER";
                default: return false;
            }
        }

        Stmt Declare()
        {
            pos++;
            var d = new DeclareStmt();
            while (Peek()?.Kind == TokKind.Variable)
            {
                string name = t[pos++].Text;
                if (PeekIs("AS")) pos++;
                // DECLARE @x TABLE and DECLARE @x CURSOR fail with error 40000 in this stub,
                // whereas SQL Server supports both.
                if (PeekIs("TABLE") || PeekIs("CURSOR")) throw new TsqlException(40000, "The SQL Server stand-in does not support table variables or cursors (" + name + ").");
                var type = new List<Token>();
                int depth = 0;
                while (Peek() != null && !(depth == 0 && (Peek().IsOp(",") || Peek().IsOp("=") || Peek().IsOp(";") || (Peek().Kind == TokKind.Word && StartWords.Contains(Peek().Text)))))
                {
                    if (Peek().IsOp("(")) depth++;
                    if (Peek().IsOp(")")) depth--;
                    type.Add(t[pos++]);
                }
                List<Token> init = null;
                if (Peek()?.IsOp("=") == true) { pos++; init = Expr(true); }
                d.Vars.Add((name, string.Concat(type.Select(x => x.Text)), init));
                if (Peek()?.IsOp(",") == true) pos++; else break;
            }
            return d;
        }

        Stmt Exec()
        {
            pos++;
            var e = new ExecStmt();
            if (Peek()?.IsOp("(") == true)
            {
                pos++;
                e.Dynamic = Expr(false);
                if (Peek()?.IsOp(")") == true) pos++;
                return e;
            }
            if (Peek()?.Kind == TokKind.Variable && Peek(1)?.IsOp("=") == true) { e.ReturnVar = Peek().Text; pos += 2; }
            var name = new List<string>();
            while (Peek() != null && Peek().IsIdent) { name.Add(t[pos++].Text); if (Peek()?.IsOp(".") == true) pos++; else break; }
            e.Proc = name.Count > 0 ? ProcedureName(string.Join(".", name)) : throw new TsqlException(102, "Incorrect syntax near 'EXEC'.", 15);
            while (Peek() != null && !Peek().IsOp(";") && !(Peek().Kind == TokKind.Word && StartWords.Contains(Peek().Text)))
            {
                var a = new ExecArg();
                if (Peek().Kind == TokKind.Variable && Peek(1)?.IsOp("=") == true) { a.Name = Peek().Text; pos += 2; }
                a.Value = Expr(true, false, true);
                if (PeekIs("OUTPUT") || PeekIs("OUT")) { a.Output = true; pos++; }
                e.Args.Add(a);
                if (Peek()?.IsOp(",") == true) pos++; else break;
            }
            return e;
        }

        Procedure Proc()
        {
            var p = new Procedure();
            var name = new List<string>();
            while (Peek() != null && Peek().IsIdent) { name.Add(t[pos++].Text); if (Peek()?.IsOp(".") == true) pos++; else break; }
            // The group number of a numbered procedure (name;2) is skipped, so every member of the
            // group gets the same name. SQL Server keeps name;1 and name;2 as separate procedures.
            if (Peek()?.IsOp(";") == true && Peek(1)?.Kind == TokKind.Number) pos += 2;   // numbered procedure
            p.Name = ProcedureName(string.Join(".", name));
            bool paren = Peek()?.IsOp("(") == true;
            if (paren) pos++;
            while (Peek()?.Kind == TokKind.Variable)
            {
                var pp = new ProcParam { Name = t[pos++].Text };
                if (PeekIs("AS")) pos++;
                var type = new List<Token>();
                int depth = 0;
                while (Peek() != null && !(depth == 0 && (Peek().IsOp(",") || Peek().IsOp("=") || Peek().IsOp(")") || Peek().Is("OUTPUT") || Peek().Is("OUT") || Peek().Is("READONLY") || Peek().Is("AS") || Peek().Is("WITH"))))
                {
                    if (Peek().IsOp("(")) depth++;
                    if (Peek().IsOp(")")) depth--;
                    type.Add(t[pos++]);
                }
                pp.Type = string.Concat(type.Select(x => x.Text));
                if (Peek()?.IsOp("=") == true)
                {
                    pos++;
                    pp.Default = new List<Token>();
                    while (Peek() != null && !(Peek().IsOp(",") || Peek().IsOp(")") || Peek().Is("OUTPUT") || Peek().Is("OUT") || Peek().Is("AS") || Peek().Is("READONLY")))
                        pp.Default.Add(t[pos++]);
                }
                while (PeekIs("OUTPUT") || PeekIs("OUT") || PeekIs("READONLY")) { if (!PeekIs("READONLY")) pp.Output = true; pos++; }
                p.Params.Add(pp);
                if (Peek()?.IsOp(",") == true) pos++; else break;
            }
            if (paren && Peek()?.IsOp(")") == true) pos++;
            // Procedure options after WITH (RECOMPILE, EXECUTE AS and the like) are skipped up to
            // AS and have no effect here, unlike SQL Server, which applies them.
            if (PeekIs("WITH")) { while (Peek() != null && !PeekIs("AS")) pos++; }
            if (PeekIs("AS")) pos++;
            var body = new BlockStmt();
            while (pos < t.Count)
            {
                var s = Statement();
                if (s != null) body.Body.Add(s);
            }
            p.Body = body;
            return p;
        }
    }
}
