// SQL Server stand-in: rewrites one T-SQL statement into SQLite's dialect.
//   [names] and "names" -> "names"; dbo. and table hints are dropped by the parser
//   TOP n / TOP (n) -> LIMIT n at the end of that SELECT; OFFSET n ROWS FETCH NEXT m ROWS ONLY -> LIMIT m OFFSET n
//   CAST(x AS t) and CONVERT(t, x[, style]) -> CONVERT('t', x[, style]) (a function of Functions.cs)
//   DATEADD/DATEDIFF/DATEPART/DATENAME(part, ...) -> the same functions with 'part' as a string
//   GETDATE(), SYSDATETIME(), GETUTCDATE(), CURRENT_TIMESTAMP, NEWID(), ISNULL, LEFT, RIGHT, COUNT_BIG
//   SCOPE_IDENTITY(), @@IDENTITY -> last_insert_rowid(); @@ROWCOUNT, @@TRANCOUNT, @@SPID, @@ERROR -> parameters
//   OBJECT_ID('name') -> the table's rowid in sqlite_master (procedures are not there)
//   'a' + x, @s + x, Name + x (string concatenation: a string literal, variable or column beside the +) -> ... || x; INSERT t -> INSERT INTO t; DELETE t -> DELETE FROM t; TRUNCATE TABLE t -> DELETE FROM t
//   an unqualified column of a join's ON clause that one source joined so far holds (and a later one too) -> source.column
//   an aggregate in a subquery over columns of an outer query only (WHERE RankId = MAX(b.RankId)) -> (SELECT MAX(b.RankId))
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
        public List<string> Columns;   // the type of each item of the outer select list that SQLite can't tell (else null); null where it has a *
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

        /// <summary>tables: the column types of each table by its name; columns: a type for each column name, for a column
        /// that no table of the statement holds.</summary>
        public static Rewritten Rewrite(List<Token> src, Func<string, bool> isStringVar,
            IReadOnlyDictionary<string, Dictionary<string, string>> tables = null, IReadOnlyDictionary<string, string> columns = null)
        {
            var r = new Rewritten();
            var toks = Structural(src);
            if (tables != null) toks = ScopeJoins(toks, tables);
            toks = OuterAggregates(toks);
            toks = CompoundOrder(toks);
            var columnType = ColumnTypes(toks, tables, columns);
            r.Columns = CollectHints(toks, r.Hints, columnType);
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
                    // @@IDENTITY maps to the same last_insert_rowid() as SCOPE_IDENTITY(). In SQL
                    // Server, @@IDENTITY also reflects identity values inserted by triggers, while
                    // SCOPE_IDENTITY() does not.
                    if (u == "@@IDENTITY") { o.Add("last_insert_rowid()"); continue; }
                    // @@VERSION is always this fixed string, whereas SQL Server reports the
                    // version of the running server.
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
                        // NEWSEQUENTIALID() gets the same random value as NEWID(), so successive
                        // values do not increase as they do in SQL Server. SYSDATETIME() gets the
                        // same millisecond text as GETDATE(), while SQL Server returns seven
                        // fractional digits.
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
                        // Only names held in sqlite_master or sqlite_temp_master are found, so
                        // OBJECT_ID of a procedure gives NULL where SQL Server returns an id. The
                        // value is a SQLite rowid, not a SQL Server object id. Because i jumps to
                        // the closing parenthesis, a second argument (the object type) is ignored.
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
                    // TRUNCATE TABLE becomes a plain DELETE FROM, which keeps the table's identity
                    // counter. SQL Server's TRUNCATE TABLE resets the identity to its seed.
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
                            // PERCENT is dropped, so TOP (10) PERCENT returns at most 10 rows
                            // instead of 10 percent of the rows, as SQL Server would.
                            if (j < toks.Count && toks[j].Is("PERCENT")) j++;
                            // WITH TIES is dropped, so exactly the TOP count is returned. SQL
                            // Server also returns the rows that tie with the last one on the ORDER
                            // BY.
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
                // + becomes || only when a side looks like a string: a literal, a variable
                // isStringVar accepts, a column the schema declares as a character type, a string
                // function, or a chain already joined. Any other + stays an addition. SQL Server
                // chooses between concatenation and addition from the operands' actual types, so a
                // string expression this code cannot recognise, for example a CASE, is added
                // rather than joined here.
                if (k.IsOp("+") && i > 0 && IsOperandEnd(toks[i - 1]) && next != null)
                {
                    var pv = toks[i - 1];
                    bool left = pv.Kind == TokKind.String || (pv.Kind == TokKind.Variable && isStringVar(pv.Text)) || closedString
                        || CharColumn(i > 2 && toks[i - 2].IsOp(".") ? toks[i - 3].Text : null, pv, columnType);
                    bool right = next.Kind == TokKind.String || (next.Kind == TokKind.Variable && isStringVar(next.Text))
                        || (next.IsIdent && !(i + 2 < toks.Count && (toks[i + 2].IsOp("(") || toks[i + 2].IsOp("."))) && CharColumn(null, next, columnType))
                        || (next.IsIdent && i + 3 < toks.Count && toks[i + 2].IsOp(".") && toks[i + 3].IsIdent && !(i + 4 < toks.Count && toks[i + 4].IsOp("(")) && CharColumn(next.Text, toks[i + 3], columnType))
                        || (next.Kind == TokKind.Word && (StringFunctions.Contains(next.Text) || (next.Is("CONVERT") && i + 3 < toks.Count && toks[i + 3].Kind == TokKind.String && IsCharType(toks[i + 3].Text))));
                    if (left || right || frames.Peek().Chain) { o.Add("||"); frames.Peek().Chain = true; continue; }
                }
                o.Add(k.ToSqlite());
            }
            while (frames.Count > 0) { var fr = frames.Pop(); if (fr.Limit != null) { o.Add("LIMIT"); Emit(fr.Limit, o, r); } }
            r.Sql = string.Join(" ", o);
            return r;
        }

        static readonly HashSet<string> JoinWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "APPLY" };
        static readonly HashSet<string> FromEnds = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR", "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "OUTPUT" };

        /// <summary>SQL Server resolves a column of a join's ON clause among the sources joined so far; SQLite among all the
        /// sources of the FROM. An unqualified column that only one source so far holds but a later one holds as well
        /// gets that source's name or alias.</summary>
        static List<Token> ScopeJoins(List<Token> t, IReadOnlyDictionary<string, Dictionary<string, string>> tables)
        {
            var depth = new int[t.Count];
            for (int i = 0, d = 0; i < t.Count; i++) { if (t[i].IsOp(")")) d--; depth[i] = d; if (t[i].IsOp("(")) d++; }
            var qualify = new Dictionary<int, string>();
            for (int f = 0; f < t.Count; f++)
            {
                if (!t[f].Is("FROM")) continue;
                int d = depth[f];
                // the sources: (name to qualify with, their columns or null if unknown, the range of their ON clause)
                var sources = new List<(string Name, ICollection<string> Cols, int OnFrom, int OnTo)>();
                int j = f + 1;
                while (j < t.Count && depth[j] >= d)
                {
                    if (depth[j] == d && (t[j].IsOp(")") || t[j].IsOp(";") || (t[j].Kind == TokKind.Word && FromEnds.Contains(t[j].Text)))) break;
                    while (j < t.Count && depth[j] == d && (t[j].IsOp(",") || (t[j].Kind == TokKind.Word && JoinWords.Contains(t[j].Text)))) j++;
                    if (j >= t.Count) break;
                    string name = null;
                    ICollection<string> cols = null;
                    if (t[j].IsOp("("))
                    {
                        int e = Match(t, j);
                        if (j + 1 < e && t[j + 1].Is("SELECT")) cols = SelectNames(t, j + 1, e);
                        j = e + 1;
                    }
                    else if (t[j].IsIdent)
                    {
                        name = t[j].Text;
                        if (tables.TryGetValue(name, out var tc)) cols = tc.Keys;
                        j++;
                    }
                    else break;
                    if (j < t.Count && t[j].Is("AS")) j++;
                    if (j < t.Count && depth[j] == d && (t[j].Kind == TokKind.Name || (t[j].Kind == TokKind.Word && !NoAlias.Contains(t[j].Text)))) name = t[j++].Text;
                    int on = -1, end = j;
                    if (j < t.Count && t[j].Is("ON"))
                    {
                        on = j + 1;
                        for (end = on; end < t.Count && depth[end] >= d; end++)
                            if (depth[end] == d && (t[end].IsOp(",") || t[end].IsOp(";") || (t[end].Kind == TokKind.Word && (JoinWords.Contains(t[end].Text) || FromEnds.Contains(t[end].Text))))) break;
                        j = end;
                    }
                    sources.Add((name, cols, on, end));
                }
                for (int s = 0; s < sources.Count; s++)
                {
                    if (sources[s].OnFrom < 0) continue;
                    for (int k = sources[s].OnFrom; k < sources[s].OnTo; k++)
                    {
                        if (t[k].IsOp("(") && k + 1 < t.Count && t[k + 1].Is("SELECT")) { k = Match(t, k); continue; }
                        if (!t[k].IsIdent || Keywords.Contains(t[k].Text) || (k > 0 && t[k - 1].IsOp(".")) || (k + 1 < t.Count && (t[k + 1].IsOp(".") || t[k + 1].IsOp("(")))) continue;
                        if (t[k].Kind == TokKind.Word && (NoAlias.Contains(t[k].Text) || t[k].Is("BETWEEN") || t[k].Is("LIKE") || t[k].Is("NULL"))) continue;
                        var holders = new List<int>();
                        bool unknown = false;
                        for (int x = 0; x <= s; x++)
                        {
                            if (sources[x].Cols == null) unknown = true;
                            else if (sources[x].Cols.Contains(t[k].Text, StringComparer.OrdinalIgnoreCase)) holders.Add(x);
                        }
                        if (unknown || holders.Count != 1 || sources[holders[0]].Name == null) continue;
                        bool later = false;
                        for (int x = s + 1; x < sources.Count; x++) later |= sources[x].Cols == null || sources[x].Cols.Contains(t[k].Text, StringComparer.OrdinalIgnoreCase);
                        if (later) qualify[k] = sources[holders[0]].Name;
                    }
                }
            }
            if (qualify.Count == 0) return t;
            var r = new List<Token>(t.Count + qualify.Count * 2);
            for (int i = 0; i < t.Count; i++)
            {
                if (qualify.TryGetValue(i, out var q)) { r.Add(new Token(TokKind.Name, q)); r.Add(new Token(TokKind.Op, ".")); }
                r.Add(t[i]);
            }
            return r;
        }

        static readonly HashSet<string> Aggregates = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "MAX", "MIN", "SUM", "AVG", "COUNT", "COUNT_BIG" };

        /// <summary>SQL Server counts an aggregate inside a subquery whose columns all belong to an outer query
        /// (where RankId = MAX(b.RankId)) as an aggregate of that outer query; SQLite calls it a misuse where the
        /// subquery allows none (its WHERE), and takes it as the outer query's in a select list without FROM:
        /// such an aggregate becomes (SELECT MAX(b.RankId)).</summary>
        /// <summary>The ORDER BY of a select (or of a UNION, EXCEPT, INTERSECT: its first select) that names a column of the
        /// select list by its name without an alias (SELECT b.UserID ... ORDER BY UserId): SQL Server takes the select list's
        /// column, SQLite only an alias there (an unqualified name that two joined tables hold is ambiguous to it), so such
        /// a term becomes the column's position.</summary>
        static List<Token> CompoundOrder(List<Token> t)
        {
            int depth = 0, select = -1, from = -1, order = -1;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) depth++;
                else if (t[i].IsOp(")")) depth--;
                else if (depth == 0 && select < 0 && t[i].Is("SELECT")) select = i;
                else if (depth == 0 && select >= 0 && from < 0 && t[i].Is("FROM")) from = i;
                else if (depth == 0 && t[i].Is("ORDER") && i + 1 < t.Count && t[i + 1].Is("BY")) order = i + 2;
            }
            if (order < 0 || select < 0 || from < 0) return t;
            var names = new List<string>();
            int start = select + 1;
            depth = 0;
            for (int i = start; i <= from; i++)
            {
                if (t[i].IsOp("(")) depth++;
                else if (t[i].IsOp(")")) depth--;
                if (i < from && !(depth == 0 && t[i].IsOp(","))) continue;
                var item = t.GetRange(start, i - start);
                names.Add(item.Count > 0 && item[^1].IsIdent ? item[^1].Text : null);
                start = i + 1;
            }
            var r = new List<Token>(t);
            for (int i = order; i < r.Count; i++)
            {
                bool term = r[i].IsIdent && (i == order || r[i - 1].IsOp(",")) && (i + 1 == r.Count || r[i + 1].IsOp(",") || r[i + 1].Is("ASC") || r[i + 1].Is("DESC"));
                int n = term ? names.FindIndex(x => string.Equals(x, r[i].Text, StringComparison.OrdinalIgnoreCase)) : -1;
                if (n >= 0) r[i] = new Token(TokKind.Number, (n + 1).ToString());
            }
            return r;
        }

        static List<Token> OuterAggregates(List<Token> t)
        {
            List<(int From, int To)> wrap = null;
            for (int i = 0; i + 1 < t.Count; i++)
            {
                if (t[i].Kind != TokKind.Word || !Aggregates.Contains(t[i].Text) || !t[i + 1].IsOp("(") || (i > 0 && t[i - 1].IsOp("."))) continue;
                int close = Match(t, i + 1);
                // the innermost subquery around the call: ( SELECT ... FROM sources ... )
                int open = -1;
                for (int k = i - 1, d = 0; k >= 0; k--)
                {
                    if (t[k].IsOp(")")) d++;
                    else if (t[k].IsOp("(") && d-- == 0 && k + 1 < t.Count && t[k + 1].Is("SELECT")) { open = k; break; }
                }
                if (open < 0) continue;
                int end = Match(t, open);
                var own = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                bool from = false;
                for (int k = open + 1, d = 0; k < end; k++)
                {
                    if (t[k].IsOp("(")) { d++; continue; }
                    if (t[k].IsOp(")")) { d--; continue; }
                    if (d != 0) continue;
                    if (t[k].Is("FROM")) from = true;
                    if (!from || !(t[k].Is("FROM") || t[k].Is("JOIN") || t[k].Is("APPLY") || t[k].IsOp(","))) continue;
                    int n = k + 1;
                    if (n < end && t[n].IsOp("(")) n = Match(t, n);
                    else if (n < end && t[n].IsIdent) own.Add(t[n].Text);
                    n++;
                    if (n < end && t[n].Is("AS")) n++;
                    if (n < end && (t[n].Kind == TokKind.Name || (t[n].Kind == TokKind.Word && !NoAlias.Contains(t[n].Text)))) own.Add(t[n].Text);
                }
                if (!from) continue;
                // every column of the arguments named through a table or alias of an outer query
                bool outer = true, any = false;
                for (int k = i + 2; k < close && outer; k++)
                {
                    if (!t[k].IsIdent || Keywords.Contains(t[k].Text) || (k + 1 < close && t[k + 1].IsOp("("))) continue;
                    if (k + 2 < close && t[k + 1].IsOp(".")) { outer = !own.Contains(t[k].Text); any = true; k += 2; continue; }
                    outer = false;
                }
                if (outer && any) (wrap ??= new List<(int, int)>()).Add((i, close));
            }
            if (wrap == null) return t;
            var r = new List<Token>(t);
            for (int w = wrap.Count - 1; w >= 0; w--)
            {
                r.Insert(wrap[w].To + 1, new Token(TokKind.Op, ")"));
                r.Insert(wrap[w].From, new Token(TokKind.Word, "SELECT"));
                r.Insert(wrap[w].From, new Token(TokKind.Op, "("));
            }
            return r;
        }

        /// <summary>The names of the columns of SELECT t[from..to): each item's alias, else the column it names.</summary>
        static ICollection<string> SelectNames(List<Token> t, int from, int to)
        {
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            int d = 0, start = from + 1, i = from + 1;
            if (i < to && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) start = ++i;
            if (i < to && t[i].Is("TOP")) { i++; i = t[i].IsOp("(") ? Match(t, i) + 1 : i + 1; start = i; }
            for (; i <= to; i++)
            {
                if (i < to && t[i].IsOp("(")) d++;
                else if (i < to && t[i].IsOp(")")) d--;
                if (i < to && !(d == 0 && (t[i].IsOp(",") || t[i].Is("FROM")))) continue;
                if (i > start)
                {
                    var last = t[i - 1];
                    if (last.IsOp("*")) return null;
                    if (last.IsIdent) names.Add(last.Text);
                }
                if (i == to || t[i].Is("FROM")) break;
                start = i + 1;
            }
            return names;
        }

        /// <summary>A column that the schema declares as a character type.</summary>
        static bool CharColumn(string qualifier, Token t, Func<string, string, string> columnType) =>
            t.IsIdent && columnType(qualifier, t.Text) is string type && IsCharType(type);

        static readonly HashSet<string> NoAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "WHERE", "ON", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "JOIN", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT",
              "SET", "VALUES", "SELECT", "OPTION", "WITH", "OUTPUT", "DEFAULT", "FROM", "AND", "OR", "WHEN", "THEN", "ELSE", "END", "FOR", "INTO", "IS", "IN", "NOT", "APPLY" };

        /// <summary>The declared type of a column as the statement names it (qualifier: a table or its alias, or null):
        /// looked up in the table the qualifier stands for, else in the tables the statement names, else by its name alone.</summary>
        static Func<string, string, string> ColumnTypes(List<Token> t, IReadOnlyDictionary<string, Dictionary<string, string>> tables, IReadOnlyDictionary<string, string> columns)
        {
            var aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var named = new List<Dictionary<string, string>>();
            for (int i = 0; tables != null && i < t.Count; i++)
            {
                if (!t[i].IsIdent || (i > 0 && t[i - 1].IsOp(".")) || (i + 1 < t.Count && t[i + 1].IsOp(".")) || !tables.TryGetValue(t[i].Text, out var cols)) continue;
                named.Add(cols);
                aliases[t[i].Text] = t[i].Text;
                int a = i + 1 < t.Count && t[i + 1].Is("AS") ? i + 2 : i + 1;
                if (a < t.Count && (t[a].Kind == TokKind.Name || (t[a].Kind == TokKind.Word && !NoAlias.Contains(t[a].Text)))) aliases[t[a].Text] = t[i].Text;
            }
            return (qualifier, column) =>
            {
                string type;
                if (qualifier != null && aliases.TryGetValue(qualifier, out var table)) return tables[table].TryGetValue(column, out type) ? type : null;
                foreach (var cols in named) if (cols.TryGetValue(column, out type)) return type;
                return columns != null && columns.TryGetValue(column, out type) ? type : null;
            };
        }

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

        static readonly HashSet<string> ItemEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "FROM", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "INTO", "OPTION", "FOR" };

        /// <summary>Types of the result columns that SQLite can't tell, worked out as SQL Server does for each select item
        /// of every subquery: a CAST/CONVERT, DATEADD/GETDATE, a CASE (its branches), ISNULL, arithmetic (decimal - decimal is
        /// decimal, money + money money ...) and SUM/MIN/MAX/AVG follow their operands, down to the columns of the tables that
        /// the statement names (by table or alias) and of its subqueries ([GroupBy1].[A1] over SUM([Filter1].[A1]) over
        /// [Extent1].[Income] - [Extent1].[Pay] AS [A1]). Aliases are told apart by the subquery they stand in. The outer select
        /// list's land in hints by alias, and come back by position (null for a plain table column, whose type SQLite reports;
        /// no list where the select list has a *).</summary>
        static List<string> CollectHints(List<Token> t, Dictionary<string, string> hints, Func<string, string, string> columnType)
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

            // the select items: (first token, end, alias token or -1, the parenthesis of their select)
            var items = new List<(int From, int To, int As, int Group)>();
            List<int> outer = null;
            bool star = false;
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                int g = group[i], j = i + 1;
                if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
                if (j < t.Count && t[j].Is("TOP"))
                {
                    j++;
                    j = j < t.Count && t[j].IsOp("(") ? Match(t, j) + 1 : j + 1;
                    if (j < t.Count && t[j].Is("PERCENT")) j++;
                    if (j + 1 < t.Count && t[j].Is("WITH") && t[j + 1].Is("TIES")) j += 2;
                }
                bool isOuter = g < 0 && outer == null;
                if (isOuter) outer = new List<int>();
                for (int start = j; j <= t.Count; j++)
                {
                    if (j < t.Count && !(group[j] == g && (t[j].IsOp(",") || t[j].IsOp(")") || t[j].IsOp(";") || (t[j].Kind == TokKind.Word && ItemEnd.Contains(t[j].Text))))) continue;
                    if (j > start)
                    {
                        int a = -1;
                        if (j - start > 2 && t[j - 2].Is("AS") && t[j - 1].IsIdent) a = j - 1;
                        else if (j - start > 1 && (t[j - 1].Kind == TokKind.Name || (t[j - 1].Kind == TokKind.Word && !t[j - 1].Is("END") && !t[j - 1].Is("NULL")))
                            && (t[j - 2].IsOp(")") || t[j - 2].IsIdent) && !t[j - 2].Is("CASE")) a = j - 1;
                        if (isOuter) { outer.Add(items.Count); star |= t[(a < 0 ? j : a) - 1].IsOp("*"); }
                        items.Add((start, a < 0 ? j : a > 0 && t[a - 1].Is("AS") ? a - 1 : a, a, g));
                    }
                    if (j == t.Count || !t[j].IsOp(",")) break;
                    start = j + 1;
                }
            }

            // the type of each alias of each subquery (Filter1.A1), worked out until nothing more is found
            var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string Column(string qualifier, string column)
            {
                if (qualifier != null) return types.TryGetValue(qualifier + "." + column, out var q) ? q : columnType(qualifier, column);
                foreach (var k in types) if (!k.Key.StartsWith(".") && !k.Key.StartsWith("#") && k.Key.EndsWith("." + column, StringComparison.OrdinalIgnoreCase)) return k.Value;
                return columnType(null, column);
            }
            string First(int open) { foreach (var it in items) if (it.Group == open) return ExprType(t, it.From, it.To, Column, First); return null; }
            for (bool changed = true; changed;)
            {
                changed = false;
                foreach (var it in items)
                {
                    if (it.As < 0) continue;
                    string key = Scope(it.As) + "." + t[it.As].Text;
                    if (types.ContainsKey(key)) continue;
                    var type = ExprType(t, it.From, it.To, Column, First);
                    if (type != null) { types[key] = type; changed = true; }
                }
            }

            if (outer == null || star) return null;
            var r = new List<string>();
            foreach (int n in outer)
            {
                var it = items[n];
                // a column of a table: SQLite gives its declared type
                bool plain = (it.To - it.From == 1 && t[it.From].IsIdent && Column(null, t[it.From].Text) == columnType(null, t[it.From].Text))
                    || (it.To - it.From == 3 && t[it.From + 1].IsOp(".") && !types.ContainsKey(t[it.From].Text + "." + t[it.From + 2].Text));
                string type = plain ? null : ExprType(t, it.From, it.To, Column, First);
                r.Add(type);
                if (type != null && it.As >= 0) hints[t[it.As].Text] = type;
            }
            return r;
        }

        static readonly HashSet<string> Arithmetic = new HashSet<string> { "+", "-", "*", "/", "%" };
        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "NULL", "CASE", "WHEN", "THEN", "ELSE", "END", "AND", "OR", "NOT", "IS", "IN", "LIKE", "BETWEEN", "DISTINCT", "ALL" };

        /// <summary>The SQL Server type of the expression t[from..to) (a T-SQL type name), or null where it can't be told.</summary>
        static string ExprType(List<Token> t, int from, int to, Func<string, string, string> column, Func<int, string> subquery)
        {
            if (to <= from) return null;
            if (t[from].IsOp("(") && Match(t, from) == to - 1)
                return from + 1 < to && t[from + 1].Is("SELECT") ? subquery(from) : ExprType(t, from + 1, to - 1, column, subquery);
            // operands of + - * / % at this level, folded left to right
            var cuts = new List<int>();
            int d = 0;
            for (int k = from; k < to; k++)
            {
                var x = t[k];
                if (x.IsOp("(") || x.Is("CASE")) d++;
                else if (x.IsOp(")") || x.Is("END")) d--;
                else if (d == 0 && k > from && x.Kind == TokKind.Op && Arithmetic.Contains(x.Text))
                {
                    var p = t[k - 1];
                    if (p.IsOp(")") || p.Is("END") || p.Kind == TokKind.Number || p.Kind == TokKind.String || p.Kind == TokKind.Variable || (p.IsIdent && !Keywords.Contains(p.Text))) cuts.Add(k);
                }
                else if (d == 0 && ((x.Kind == TokKind.Op && !Arithmetic.Contains(x.Text) && x.Text != ".") || (x.Kind == TokKind.Word && Keywords.Contains(x.Text)))) return null;   // a comparison or condition
            }
            if (cuts.Count > 0)
            {
                string type = ExprType(t, from, cuts[0], column, subquery);
                for (int c = 0; c < cuts.Count; c++)
                    type = Arith(type, t[cuts[c]].Text, ExprType(t, cuts[c] + 1, c + 1 < cuts.Count ? cuts[c + 1] : to, column, subquery));
                return type;
            }
            var f = t[from];
            if (f.IsOp("-") || f.IsOp("+")) return ExprType(t, from + 1, to, column, subquery);
            if (to - from == 1)
            {
                if (f.Kind == TokKind.Number)
                {
                    string n = f.Text;
                    if (n.IndexOfAny(new[] { 'e', 'E' }) >= 0) return "float";
                    int dot = n.IndexOf('.');
                    if (dot >= 0) return "decimal(" + Math.Max(1, n.Length - 1) + "," + (n.Length - dot - 1) + ")";
                    // An integer literal above int range becomes bigint here. SQL Server types
                    // such a constant as decimal, for example 3000000000 as numeric(10,0).
                    return long.TryParse(n, out var v) && v <= int.MaxValue ? "int" : "bigint";
                }
                return f.IsIdent && !Keywords.Contains(f.Text) ? column(null, f.Text) : null;
            }
            if (to - from == 3 && f.IsIdent && t[from + 1].IsOp(".") && t[from + 2].IsIdent) return column(f.Text, t[from + 2].Text);
            if (f.Is("CASE") && t[to - 1].Is("END"))
            {
                // the branches' widest type
                string type = null;
                d = 0;
                for (int k = from + 1, start = -1; k < to; k++)
                {
                    var x = t[k];
                    if (d == 0 && (x.Is("WHEN") || x.Is("ELSE") || x.Is("END")) && start >= 0) { type = Widest(type, ExprType(t, start, k, column, subquery)); start = -1; }
                    if (d == 0 && (x.Is("THEN") || x.Is("ELSE"))) start = k + 1;
                    if (x.IsOp("(") || x.Is("CASE")) d++;
                    else if (x.IsOp(")") || x.Is("END")) d--;
                }
                return type;
            }
            if (f.Kind == TokKind.Word && t[from + 1].IsOp("(") && Match(t, from + 1) == to - 1)
            {
                var args = new List<(int, int)>();
                d = 0;
                for (int k = from + 2, start = from + 2; k < to; k++)
                {
                    if (t[k].IsOp("(")) d++;
                    else if (t[k].IsOp(")") && k < to - 1) d--;
                    if (k == to - 1 || (d == 0 && t[k].IsOp(","))) { args.Add((start, k)); start = k + 1; }
                }
                string Arg(int i) => i < args.Count ? ExprType(t, args[i].Item1 + (t[args[i].Item1].Is("DISTINCT") || t[args[i].Item1].Is("ALL") ? 1 : 0), args[i].Item2, column, subquery) : null;
                switch (f.Upper)
                {
                    case "CONVERT": return t[from + 2].Kind == TokKind.String ? t[from + 2].Text : null;
                    // DATEADD and SYSDATETIME/SYSUTCDATETIME are always reported as datetime here.
                    // In SQL Server, DATEADD returns the type of its date argument (date,
                    // datetime2 and so on) and SYSDATETIME returns datetime2(7).
                    case "DATEADD": case "GETDATE": case "SYSDATETIME": case "GETUTCDATE": case "SYSUTCDATETIME": return "datetime";
                    case "COUNT": return "int";
                    case "COUNT_BIG": return "bigint";
                    case "SUM": case "AVG":
                        var s = SqlType.Parse(Arg(0));
                        if (s == null) return null;
                        switch (s.Kind)
                        {
                            case SqlKind.Decimal: return "decimal(38," + (f.Is("AVG") ? Math.Max((int)s.Scale, 6) : s.Scale) + ")";
                            case SqlKind.Money: return "money";
                            case SqlKind.BigInt: return "bigint";
                            case SqlKind.Int: case SqlKind.SmallInt: case SqlKind.TinyInt: case SqlKind.Bit: return "int";
                            case SqlKind.Float: case SqlKind.Real: return "float";
                            default: return null;
                        }
                    case "MIN": case "MAX": case "ABS": case "ROUND": case "FLOOR": case "CEILING": return Arg(0);
                    case "ISNULL": return Arg(0) ?? Arg(1);
                    case "COALESCE":
                        string w = null;
                        for (int i = 0; i < args.Count; i++) w = Widest(w, Arg(i));
                        return w;
                }
            }
            return null;
        }

        static readonly SqlKind[] Precedence = { SqlKind.DateTime, SqlKind.Float, SqlKind.Real, SqlKind.Decimal, SqlKind.Money, SqlKind.BigInt, SqlKind.Int, SqlKind.SmallInt, SqlKind.TinyInt, SqlKind.Bit };

        /// <summary>The type of branches (CASE, COALESCE) of types x and y: the one of higher precedence, numbers widened.</summary>
        static string Widest(string x, string y)
        {
            var l = SqlType.Parse(x);
            var r = SqlType.Parse(y);
            if (l == null || r == null) return l != null ? x : r != null ? y : null;
            int a = Array.IndexOf(Precedence, l.Kind), b = Array.IndexOf(Precedence, r.Kind);
            if (a < 0 || b < 0) return a >= 0 ? x : b >= 0 ? y : x;
            if (l.Kind == SqlKind.Decimal || r.Kind == SqlKind.Decimal)
            {
                if (a < Array.IndexOf(Precedence, SqlKind.Decimal) || b < Array.IndexOf(Precedence, SqlKind.Decimal)) return a < b ? x : y;
                var (p1, s1) = Digits(l);
                var (p2, s2) = Digits(r);
                int s = Math.Max(s1, s2);
                return Dec(s + Math.Max(p1 - s1, p2 - s2), s);
            }
            return a <= b ? x : y;
        }

        /// <summary>The type of x op y for numbers as SQL Server gives it; a side of unknown type leaves the other's where that is decimal, money or float.</summary>
        static string Arith(string x, string op, string y)
        {
            var l = SqlType.Parse(x);
            var r = SqlType.Parse(y);
            if (l == null || r == null)
            {
                var k = l ?? r;
                return k != null && (k.Kind == SqlKind.Decimal || k.Kind == SqlKind.Money || k.Kind == SqlKind.Float || k.Kind == SqlKind.Real || k.Kind == SqlKind.DateTime) ? (l != null ? x : y) : null;
            }
            if (l.Kind == SqlKind.DateTime || r.Kind == SqlKind.DateTime) return "datetime";
            bool Integer(SqlType q) => q.Kind == SqlKind.Int || q.Kind == SqlKind.BigInt || q.Kind == SqlKind.SmallInt || q.Kind == SqlKind.TinyInt || q.Kind == SqlKind.Bit;
            if (!(Integer(l) || l.Kind == SqlKind.Decimal || l.Kind == SqlKind.Money || l.Kind == SqlKind.Float || l.Kind == SqlKind.Real)
                || !(Integer(r) || r.Kind == SqlKind.Decimal || r.Kind == SqlKind.Money || r.Kind == SqlKind.Float || r.Kind == SqlKind.Real)) return null;
            if (l.Kind == SqlKind.Float || l.Kind == SqlKind.Real || r.Kind == SqlKind.Float || r.Kind == SqlKind.Real) return "float";
            if (Integer(l) && Integer(r)) return l.Kind == SqlKind.BigInt || r.Kind == SqlKind.BigInt ? "bigint" : "int";
            if ((l.Kind == SqlKind.Money || Integer(l)) && (r.Kind == SqlKind.Money || Integer(r))) return "money";
            var (p1, s1) = Digits(l);
            var (p2, s2) = Digits(r);
            switch (op)
            {
                case "*": return Dec(p1 + p2 + 1, s1 + s2);
                case "/": { int s = Math.Max(6, s1 + p2 + 1); return Dec(p1 - s1 + s2 + s, s); }
                case "%": { int s = Math.Max(s1, s2); return Dec(Math.Min(p1 - s1, p2 - s2) + s, s); }
                default: { int s = Math.Max(s1, s2); return Dec(s + Math.Max(p1 - s1, p2 - s2) + 1, s); }
            }
        }

        static (int, int) Digits(SqlType t)
        {
            switch (t.Kind)
            {
                case SqlKind.Decimal: return (t.Precision, t.Scale);
                case SqlKind.Money: return (19, 4);
                case SqlKind.BigInt: return (19, 0);
                case SqlKind.Int: return (10, 0);
                case SqlKind.SmallInt: return (5, 0);
                case SqlKind.TinyInt: return (3, 0);
                default: return (1, 0);
            }
        }

        /// <summary>decimal(p,s), past 38 digits cut to 38 keeping the integer digits and at least 6 decimals, as SQL Server does.</summary>
        static string Dec(int p, int s)
        {
            if (p > 38) { s = Math.Max(Math.Min(s, 6), s - (p - 38)); p = 38; }
            return "decimal(" + Math.Max(p, 1) + "," + s + ")";
        }
    }
}
