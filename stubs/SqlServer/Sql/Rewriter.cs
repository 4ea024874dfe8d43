// SQL Server stand-in: rewrites one T-SQL statement into SQLite's dialect.
//   [names] and "names" -> "names"; dbo. and table hints are dropped by the parser
//   TOP n / TOP (n) -> LIMIT n at the end of that SELECT; OFFSET n ROWS FETCH NEXT m ROWS ONLY -> LIMIT m OFFSET n
//   CAST(x AS t) and CONVERT(t, x[, style]) -> CONVERT('t', x[, style]) (a function of Functions.cs)
//   DATEADD/DATEDIFF/DATEPART/DATENAME(part, ...) -> the same functions with 'part' as a string
//   GETDATE(), SYSDATETIME(), GETUTCDATE(), CURRENT_TIMESTAMP, NEWID(), ISNULL, LEFT, RIGHT, COUNT_BIG
//   SCOPE_IDENTITY(), @@IDENTITY -> last_insert_rowid(); @@ROWCOUNT, @@TRANCOUNT, @@SPID, @@ERROR -> parameters
//   OBJECT_ID('name') -> the table's rowid in sqlite_master (procedures are not there)
//   'a' + x, @s + x, Name + x (string concatenation: a string literal, variable or column beside the +) -> ... || x; INSERT t -> INSERT INTO t; DELETE t -> DELETE FROM t; TRUNCATE TABLE t -> DELETE FROM t
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn.Sql
{
    sealed class Rewritten
    {
        public string Sql;
        public HashSet<string> Params = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Hints = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public HashSet<string> Names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);   // identifiers and aliases the statement names
    }

    static class Rewriter
    {
        const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
        const string UtcNow = "strftime('%Y-%m-%d %H:%M:%f','now')";
        const string NewGuid = "(upper(hex(randomblob(4)))||'-'||upper(hex(randomblob(2)))||'-'||upper(hex(randomblob(2)))||'-'||upper(hex(randomblob(2)))||'-'||upper(hex(randomblob(6))))";

        static readonly HashSet<string> DatePartFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "DATEADD", "DATEDIFF", "DATEPART", "DATENAME", "DATEDIFF_BIG" };
        static readonly HashSet<string> StringFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "SUBSTRING", "SUBSTR", "LTRIM", "RTRIM", "TRIM", "UPPER", "LOWER", "REPLACE", "LEFT", "RIGHT", "REPLICATE", "STUFF", "CONCAT", "DATENAME", "SPACE" };
        static readonly HashSet<string> ChainBreakers = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "FROM", "WHERE", "AND", "OR", "WHEN", "THEN", "ELSE", "END", "AS", "ON", "SET", "VALUES", "SELECT", "LIKE", "IN", "IS", "NOT", "ORDER", "GROUP", "HAVING", "BY" };

        sealed class Frame { public List<Token> Limit; public bool Chain; public string Func; public bool DirectString; }

        public static string GuidExpression => NewGuid;
        public static string NowExpression => Now;

        public static Rewritten Rewrite(List<Token> src, Func<string, bool> isStringVar, Func<string, string> columnType = null)
        {
            var r = new Rewritten();
            var toks = Structural(src);
            CollectHints(toks, r.Hints, columnType);
            foreach (var k in toks) if (k.IsIdent || k.Kind == TokKind.String) r.Names.Add(k.Text);

            var o = new List<string>();
            var frames = new Stack<Frame>();
            frames.Push(new Frame());
            bool prevStringGroup = false;
            for (int i = 0; i < toks.Count; i++)
            {
                var k = toks[i];
                var next = i + 1 < toks.Count ? toks[i + 1] : null;
                bool call = next != null && next.IsOp("(");
                bool closedString = prevStringGroup;
                prevStringGroup = false;

                if (k.Kind == TokKind.Variable)
                {
                    string u = k.Upper;
                    if (u == "@@IDENTITY") { o.Add("last_insert_rowid()"); continue; }
                    if (u == "@@VERSION") { o.Add("'Microsoft SQL Server 2012 (stand-in on SQLite)'"); continue; }
                    if (u.StartsWith("@@")) { string p = "@__" + u.Substring(2).ToLowerInvariant(); r.Params.Add(p); o.Add(p); continue; }
                    r.Params.Add(k.Text);
                    o.Add(k.Text);
                    if (k.Text.Length > 0 && frames.Peek().Func != null && isStringVar(k.Text)) { }
                    continue;
                }
                if (k.Kind == TokKind.String && frames.Count > 1 && i > 0 && (toks[i - 1].IsOp("(") || toks[i - 1].IsOp(","))) frames.Peek().DirectString = true;
                if (k.Kind == TokKind.Word)
                {
                    string u = k.Upper;
                    if (call && (u == "GETDATE" || u == "SYSDATETIME" || u == "GETUTCDATE" || u == "SYSUTCDATETIME" || u == "NEWID" || u == "NEWSEQUENTIALID" || u == "SCOPE_IDENTITY")
                        && i + 2 < toks.Count && toks[i + 2].IsOp(")"))
                    {
                        o.Add(u == "NEWID" || u == "NEWSEQUENTIALID" ? NewGuid : u == "SCOPE_IDENTITY" ? "last_insert_rowid()" : u.Contains("UTC") ? UtcNow : Now);
                        i += 2;
                        continue;
                    }
                    if (u == "CURRENT_TIMESTAMP") { o.Add(Now); continue; }
                    if (call && u == "OBJECT_ID" && i + 2 < toks.Count && toks[i + 2].Kind == TokKind.String)
                    {
                        int e = Match(toks, i + 1);
                        string n = Parser.ProcedureName(toks[i + 2].Text.Replace("..", ".dbo."));
                        n = "'" + n.Replace("'", "''") + "'";
                        o.Add("(SELECT rowid FROM sqlite_master WHERE name = " + n + " UNION ALL SELECT rowid FROM sqlite_temp_master WHERE name = " + n + " LIMIT 1)");
                        i = e;
                        continue;
                    }
                    if (call && u == "ISNULL") { o.Add("ifnull"); continue; }
                    if (call && u == "LEFT") { o.Add("tsql_left"); continue; }
                    if (call && u == "RIGHT") { o.Add("tsql_right"); continue; }
                    if (call && u == "COUNT_BIG") { o.Add("count"); continue; }
                    if (u == "INSERT" && next != null && !next.Is("INTO")) { o.Add("INSERT INTO"); continue; }
                    if (u == "DELETE" && o.Count == 0 && next != null && !next.Is("FROM") && !(next.Is("TOP"))) { o.Add("DELETE FROM"); continue; }
                    if (u == "TRUNCATE" && next != null && next.Is("TABLE")) { o.Add("DELETE FROM"); i++; continue; }
                    if (u == "SELECT" || ((u == "UPDATE" || u == "DELETE") && next != null && next.Is("TOP")))
                    {
                        o.Add(k.Text);
                        int j = i + 1;
                        if (j < toks.Count && (toks[j].Is("DISTINCT") || toks[j].Is("ALL"))) o.Add(toks[j++].Text);
                        if (j < toks.Count && toks[j].Is("TOP"))
                        {
                            j++;
                            List<Token> lim;
                            if (j < toks.Count && toks[j].IsOp("(")) { int e = Match(toks, j); lim = toks.GetRange(j + 1, e - j - 1); j = e + 1; }
                            else lim = new List<Token> { toks[j++] };
                            if (j < toks.Count && toks[j].Is("PERCENT")) j++;
                            if (j + 1 < toks.Count && toks[j].Is("WITH") && toks[j + 1].Is("TIES")) j += 2;
                            if (u == "SELECT") frames.Peek().Limit = lim;
                            if (u == "DELETE" && j < toks.Count && !toks[j].Is("FROM")) o.Add("FROM");
                        }
                        i = j - 1;
                        continue;
                    }
                    if (u == "OFFSET")
                    {
                        int j = i + 1, d = 0;
                        var off = new List<Token>();
                        while (j < toks.Count && !(d == 0 && (toks[j].Is("ROWS") || toks[j].Is("ROW")))) { if (toks[j].IsOp("(")) d++; if (toks[j].IsOp(")")) d--; if (d < 0) break; off.Add(toks[j++]); }
                        if (j < toks.Count && d == 0 && (toks[j].Is("ROWS") || toks[j].Is("ROW")))
                        {
                            j++;
                            List<Token> fetch = null;
                            if (j + 1 < toks.Count && toks[j].Is("FETCH"))
                            {
                                j += 2;
                                fetch = new List<Token>();
                                while (j < toks.Count && !(toks[j].Is("ROWS") || toks[j].Is("ROW"))) fetch.Add(toks[j++]);
                                j++;
                                if (j < toks.Count && toks[j].Is("ONLY")) j++;
                            }
                            o.Add("LIMIT");
                            if (fetch == null) o.Add("-1"); else Emit(fetch, o, r);
                            o.Add("OFFSET");
                            Emit(off, o, r);
                            i = j - 1;
                            continue;
                        }
                    }
                    if (ChainBreakers.Contains(u)) frames.Peek().Chain = false;
                }
                if (k.IsOp("("))
                {
                    o.Add("(");
                    string f = i > 0 && toks[i - 1].Kind == TokKind.Word ? toks[i - 1].Upper : null;
                    bool stringFunc = f != null && (StringFunctions.Contains(f) || (f == "CONVERT" && next != null && next.Kind == TokKind.String && IsCharType(next.Text)));
                    frames.Push(new Frame { Func = stringFunc ? "S" : f });
                    continue;
                }
                if (k.IsOp(")"))
                {
                    var fr = frames.Count > 1 ? frames.Pop() : frames.Peek();
                    if (fr.Limit != null) { o.Add("LIMIT"); Emit(fr.Limit, o, r); }
                    o.Add(")");
                    prevStringGroup = fr.Func == "S" || ((fr.Func == "ISNULL" || fr.Func == "COALESCE") && fr.DirectString);
                    continue;
                }
                if (k.IsOp(",") || (k.Kind == TokKind.Op && (k.Text == "=" || k.Text == "<" || k.Text == ">" || k.Text == "<>" || k.Text == "!=" || k.Text == "<=" || k.Text == ">="))) frames.Peek().Chain = false;
                if (k.IsOp("+") && i > 0 && IsOperandEnd(toks[i - 1]) && next != null)
                {
                    var pv = toks[i - 1];
                    bool left = pv.Kind == TokKind.String || (pv.Kind == TokKind.Variable && isStringVar(pv.Text)) || closedString || CharColumn(pv, columnType);
                    bool right = next.Kind == TokKind.String || (next.Kind == TokKind.Variable && isStringVar(next.Text))
                        || (next.IsIdent && !(i + 2 < toks.Count && (toks[i + 2].IsOp("(") || toks[i + 2].IsOp("."))) && CharColumn(next, columnType))
                        || (next.IsIdent && i + 3 < toks.Count && toks[i + 2].IsOp(".") && toks[i + 3].IsIdent && !(i + 4 < toks.Count && toks[i + 4].IsOp("(")) && CharColumn(toks[i + 3], columnType))
                        || (next.Kind == TokKind.Word && (StringFunctions.Contains(next.Text) || (next.Is("CONVERT") && i + 3 < toks.Count && toks[i + 3].Kind == TokKind.String && IsCharType(toks[i + 3].Text))));
                    if (left || right || frames.Peek().Chain) { o.Add("||"); frames.Peek().Chain = true; continue; }
                }
                o.Add(k.ToSqlite());
            }
            while (frames.Count > 0) { var fr = frames.Pop(); if (fr.Limit != null) { o.Add("LIMIT"); Emit(fr.Limit, o, r); } }
            r.Sql = string.Join(" ", o);
            return r;
        }

        /// <summary>A column that the schema declares as a character type.</summary>
        static bool CharColumn(Token t, Func<string, string> columnType) =>
            t.IsIdent && columnType != null && columnType(t.Text) is string type && IsCharType(type);

        static bool IsOperandEnd(Token t) => t.Kind == TokKind.String || t.Kind == TokKind.Variable || t.Kind == TokKind.Number || t.Kind == TokKind.Name || t.IsOp(")") || (t.Kind == TokKind.Word && !ChainBreakers.Contains(t.Text));

        public static bool IsCharType(string type)
        {
            var t = SqlType.Parse(type);
            return t != null && t.Kind == SqlKind.NVarChar;
        }

        static void Emit(List<Token> toks, List<string> o, Rewritten r)
        {
            foreach (var t in toks)
            {
                if (t.Kind == TokKind.Variable) r.Params.Add(t.Text);
                o.Add(t.ToSqlite());
            }
        }

        public static int Match(List<Token> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) d++;
                else if (t[i].IsOp(")") && --d == 0) return i;
            }
            throw new TsqlException(102, "Incorrect syntax: missing ')'.", 15);
        }

        /// <summary>CAST and CONVERT to CONVERT('type', ...), date parts to strings.</summary>
        static List<Token> Structural(List<Token> src)
        {
            var t = new List<Token>(src);
            for (int i = 0; i + 1 < t.Count; i++)
            {
                if (t[i].Kind != TokKind.Word || !t[i + 1].IsOp("(")) continue;
                string u = t[i].Upper;
                if (u == "CAST" || u == "TRY_CAST")
                {
                    int e = Match(t, i + 1), d = 0, asAt = -1;
                    for (int j = i + 2; j < e; j++)
                    {
                        if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--;
                        else if (d == 0 && t[j].Is("AS")) asAt = j;
                    }
                    if (asAt < 0) continue;
                    string type = string.Concat(t.GetRange(asAt + 1, e - asAt - 1).Select(x => x.Text));
                    var repl = new List<Token> { new Token(TokKind.Word, "CONVERT"), new Token(TokKind.Op, "("), new Token(TokKind.String, type), new Token(TokKind.Op, ",") };
                    repl.AddRange(t.GetRange(i + 2, asAt - i - 2));
                    repl.Add(new Token(TokKind.Op, ")"));
                    t.RemoveRange(i, e - i + 1);
                    t.InsertRange(i, repl);
                }
                else if ((u == "CONVERT" || u == "TRY_CONVERT") && i + 2 < t.Count && t[i + 2].Kind != TokKind.String)
                {
                    int j = i + 2, d = 0;
                    while (j < t.Count && !(d == 0 && t[j].IsOp(","))) { if (t[j].IsOp("(")) d++; if (t[j].IsOp(")")) d--; if (d < 0) break; j++; }
                    if (j >= t.Count || !t[j].IsOp(",")) continue;
                    string type = string.Concat(t.GetRange(i + 2, j - i - 2).Select(x => x.Text));
                    t.RemoveRange(i + 2, j - i - 2);
                    t.Insert(i + 2, new Token(TokKind.String, type));
                    t[i] = new Token(TokKind.Word, "CONVERT");
                }
                else if (DatePartFunctions.Contains(u) && i + 2 < t.Count && t[i + 2].IsIdent)
                {
                    t[i + 2] = new Token(TokKind.String, t[i + 2].Text.ToLowerInvariant());
                }
            }
            return t;
        }

        /// <summary>Types of the result columns that SQLite can't tell: an alias whose expression is a CAST/CONVERT
        /// (or a CASE of them), DATEADD/GETDATE, an aggregate of a table column, or a column of a subquery
        /// (Project1.C1 AS C2) that has such an alias. Aliases are told apart by the subquery they stand in;
        /// those of the outer select list land in hints.</summary>
        static void CollectHints(List<Token> t, Dictionary<string, string> hints, Func<string, string> columnType)
        {
            // the innermost parenthesis around each token, and the alias of each subquery "( SELECT ... ) AS alias"
            var group = new int[t.Count];
            var alias = new Dictionary<int, string>();
            var stack = new Stack<int>();
            for (int i = 0; i < t.Count; i++)
            {
                group[i] = stack.Count > 0 ? stack.Peek() : -1;
                if (t[i].IsOp("(")) stack.Push(i);
                else if (t[i].IsOp(")") && stack.Count > 0)
                {
                    int open = stack.Pop();
                    int a = i + 1 < t.Count && t[i + 1].Is("AS") ? i + 2 : i + 1;
                    if (open + 1 < t.Count && t[open + 1].Is("SELECT") && a < t.Count && t[a].IsIdent) alias[open] = t[a].Text;
                }
            }
            string Scope(int i) => group[i] < 0 ? "" : alias.TryGetValue(group[i], out var n) ? n : "#" + group[i];

            var found = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 1; i + 1 < t.Count; i++)
            {
                if (!t[i].Is("AS") || !t[i + 1].IsIdent) continue;
                string key = Scope(i) + "." + t[i + 1].Text;
                var prev = t[i - 1];
                if (prev.IsOp(")"))
                {
                    int d = 0, j = i - 1;
                    for (; j >= 0; j--) { if (t[j].IsOp(")")) d++; else if (t[j].IsOp("(") && --d == 0) break; }
                    if (j > 0 && t[j - 1].Is("CONVERT") && t[j + 1].Kind == TokKind.String) found[key] = t[j + 1].Text;
                    else if (j > 0 && (t[j - 1].Is("DATEADD") || t[j - 1].Is("GETDATE") || t[j - 1].Is("SYSDATETIME"))) found[key] = "datetime";
                    else if (j > 0 && columnType != null && (t[j - 1].Is("SUM") || t[j - 1].Is("MIN") || t[j - 1].Is("MAX") || t[j - 1].Is("AVG")) && t[i - 2].IsIdent)
                    {
                        var ct = columnType(t[i - 2].Text);
                        if (ct != null) found[key] = ct;
                    }
                }
                else if (prev.Is("END"))
                {
                    int d = 0, j = i - 1;
                    for (; j >= 0; j--) { if (t[j].Is("END")) d++; else if (t[j].Is("CASE") && --d == 0) break; }
                    for (int k = j + 1; k > 0 && k < i - 2; k++)
                        if (t[k].Is("CONVERT") && t[k + 1].IsOp("(") && t[k + 2].Kind == TokKind.String) { found[key] = t[k + 2].Text; break; }
                }
            }
            for (bool changed = true; changed;)
            {
                changed = false;
                for (int i = 3; i + 1 < t.Count; i++)
                {
                    if (!t[i].Is("AS") || !t[i + 1].IsIdent || !t[i - 1].IsIdent || !t[i - 2].IsOp(".") || !t[i - 3].IsIdent) continue;
                    string key = Scope(i) + "." + t[i + 1].Text;
                    if (!found.ContainsKey(key) && found.TryGetValue(t[i - 3].Text + "." + t[i - 1].Text, out var h)) { found[key] = h; changed = true; }
                }
            }
            foreach (var f in found) if (f.Key.StartsWith(".")) hints[f.Key.Substring(1)] = f.Value;
        }
    }
}
