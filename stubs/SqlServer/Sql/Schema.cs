// SQL Server stand-in: T-SQL CREATE TABLE and CREATE INDEX in SQLite's dialect. Column types keep
// their T-SQL names (SQLite reports them back, so result sets carry SQL Server types); an IDENTITY
// column becomes INTEGER PRIMARY KEY AUTOINCREMENT (a second one is set from it by a trigger); text columns compare case-insensitively as
// SQL Server's default collation does; a rowversion column gets 8 random bytes by default; constraints other than
// PRIMARY KEY, UNIQUE and DEFAULT are left out.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn.Sql
{
    static class Schema
    {
        /// <summary>Tokens of CREATE TABLE name ( ... ) ...; bigint identity columns go to bigIdentity as table.column, the
        /// declared types to tableColumns by table and to columnTypes by column name.</summary>
        public static string CreateTable(List<Token> t, ISet<string> bigIdentity, IDictionary<string, string> columnTypes, IDictionary<string, Dictionary<string, string>> tableColumns)
        {
            int i = 2;
            string name = t[i].Text;
            bool temp = name.StartsWith("#");
            i++;
            while (i < t.Count && t[i].IsOp(".")) { name = t[i + 1].Text; i += 2; }
            if (i >= t.Count || !t[i].IsOp("(")) throw new TsqlException(102, "Incorrect syntax near '" + name + "'.", 15);
            int end = Rewriter.Match(t, i);
            var items = Split(t, i + 1, end);

            var cols = new List<string>();
            var constraints = new List<string>();
            var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var identities = new List<string>();
            List<string> pk = null;
            foreach (var item in items)
            {
                int k = 0;
                if (item[0].Is("CONSTRAINT")) k = 2;
                if (item[k].Is("PRIMARY") || item[k].Is("UNIQUE"))
                {
                    bool isPk = item[k].Is("PRIMARY");
                    int open = item.FindIndex(x => x.IsOp("("));
                    var names = item.Skip(open + 1).TakeWhile(x => !x.IsOp(")")).Where(x => x.IsIdent && !x.Is("ASC") && !x.Is("DESC")).Select(x => x.Text).ToList();
                    if (isPk) pk = names; else constraints.Add("UNIQUE (" + string.Join(", ", names.Select(Q)) + ")");
                    continue;
                }
                if (item[k].Is("FOREIGN") || item[k].Is("CHECK") || item[k].Is("INDEX") || k > 0) continue;
                var big = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                cols.Add(Column(item, big, identities, ref pk));
                foreach (var b in big) bigIdentity.Add(name + "." + b);
                if (item.Count > 1) columnTypes[item[0].Text] = types[item[0].Text] = item[1].Text + (item.Count > 2 && item[2].IsOp("(") ? string.Concat(item.Skip(2).TakeWhile(x => !x.IsOp(")")).Select(x => x.Text)) + ")" : "");
            }
            // the identity that is the primary key (else the first) becomes the row id; a table that two models map with
            // an identity each (goods.Shops: ShopId and Id) has the others set to the same number when the insert leaves them out
            string identity = identities.FirstOrDefault(x => pk != null && pk.Count == 1 && pk[0].Equals(x, StringComparison.OrdinalIgnoreCase)) ?? identities.FirstOrDefault();
            var triggers = "";
            if (identity != null)
            {
                for (int c = 0; c < cols.Count; c++)
                    if (cols[c].StartsWith(Q(identity) + " ")) cols[c] = Q(identity) + " INTEGER PRIMARY KEY AUTOINCREMENT";
                if (pk != null && !(pk.Count == 1 && pk[0].Equals(identity, StringComparison.OrdinalIgnoreCase)))
                    constraints.Add("UNIQUE (" + string.Join(", ", pk.Select(Q)) + ")");
                foreach (var other in identities.Where(x => x != identity))
                    triggers += "; CREATE " + (temp ? "TEMP " : "") + "TRIGGER IF NOT EXISTS " + Q(name + "_" + other + "_identity") + " AFTER INSERT ON " + Q(name)
                        + " WHEN new." + Q(other) + " IS NULL BEGIN UPDATE " + Q(name) + " SET " + Q(other) + " = new.rowid WHERE rowid = new.rowid; END";
            }
            else if (pk != null) constraints.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Q)) + ")");
            if (temp || !tableColumns.ContainsKey(name)) tableColumns[name] = types;
            return "CREATE " + (temp ? "TEMP " : "") + "TABLE IF NOT EXISTS " + Q(name) + " (" + string.Join(", ", cols.Concat(constraints)) + ")" + triggers;
        }

        static string Column(List<Token> c, ISet<string> bigIdentity, List<string> identities, ref List<string> pk)
        {
            string name = c[0].Text;
            int i = 1;
            if (i < c.Count && c[i].Is("AS")) throw new TsqlException(40000, "The SQL Server stand-in does not support computed columns (" + name + ").");
            var type = new List<Token> { c[i++] };
            if (i < c.Count && c[i].IsOp("(")) { int e = Rewriter.Match(c, i); type.AddRange(c.GetRange(i, e - i + 1)); i = e + 1; }
            string typeName = string.Concat(type.Select(x => x.Text));
            if (typeName.EndsWith("(max)", StringComparison.OrdinalIgnoreCase)) typeName = typeName.Substring(0, typeName.Length - 5);
            var sqlType = SqlType.Parse(typeName);
            var sb = new System.Text.StringBuilder(Q(name) + " " + typeName);
            if (sqlType != null && sqlType.IsText) sb.Append(" COLLATE NOCASE");
            // a row version, which SQL Server stamps on every row, gets one when the row is written without it
            if (typeName.Equals("rowversion", StringComparison.OrdinalIgnoreCase) || typeName.Equals("timestamp", StringComparison.OrdinalIgnoreCase)) sb.Append(" DEFAULT (randomblob(8))");
            for (; i < c.Count; i++)
            {
                var k = c[i];
                if (k.Is("IDENTITY"))
                {
                    identities.Add(name);
                    if (sqlType?.Kind == SqlKind.BigInt) bigIdentity.Add(name);
                    if (i + 1 < c.Count && c[i + 1].IsOp("(")) i = Rewriter.Match(c, i + 1);
                }
                else if (k.Is("NOT") && i + 1 < c.Count && c[i + 1].Is("NULL")) { sb.Append(" NOT NULL"); i++; }
                else if (k.Is("PRIMARY")) { pk = new List<string> { name }; i++; if (i + 1 < c.Count && (c[i + 1].Is("CLUSTERED") || c[i + 1].Is("NONCLUSTERED"))) i++; }
                else if (k.Is("UNIQUE")) sb.Append(" UNIQUE");
                else if (k.Is("DEFAULT"))
                {
                    var expr = new List<Token>();
                    if (i + 1 < c.Count && c[i + 1].IsOp("(")) { int e = Rewriter.Match(c, i + 1); expr = c.GetRange(i + 1, e - i); i = e; }
                    else
                    {
                        if (i + 2 < c.Count && (c[i + 1].IsOp("-") || c[i + 1].IsOp("+"))) expr.Add(c[++i]);
                        expr.Add(c[++i]);
                        if (i + 1 < c.Count && c[i + 1].IsOp("(")) { int e = Rewriter.Match(c, i + 1); expr.AddRange(c.GetRange(i + 1, e - i)); i = e; }
                    }
                    var rw = Rewriter.Rewrite(expr, _ => false);
                    sb.Append(" DEFAULT (" + rw.Sql + ")");
                }
                else if ((k.Is("CHECK") || k.Is("REFERENCES")) && i + 1 < c.Count)
                {
                    while (i + 1 < c.Count && !c[i + 1].IsOp("(")) i++;
                    if (i + 1 < c.Count) i = Rewriter.Match(c, i + 1);
                }
            }
            return sb.ToString();
        }

        /// <summary>CREATE [UNIQUE] [CLUSTERED|NONCLUSTERED] INDEX name ON table (cols) [INCLUDE (...)] [WITH (...)] [ON filegroup].</summary>
        public static string CreateIndex(List<Token> t)
        {
            bool unique = t.Take(4).Any(x => x.Is("UNIQUE"));
            int at = t.FindIndex(x => x.Is("INDEX"));
            string name = t[at + 1].Text;
            int on = t.FindIndex(at, x => x.Is("ON"));
            int open = t.FindIndex(on, x => x.IsOp("("));
            string table = t[open - 1].Text;
            int close = Rewriter.Match(t, open);
            var cols = t.GetRange(open + 1, close - open - 1).Where(x => x.IsIdent && !x.Is("ASC") && !x.Is("DESC")).Select(x => Q(x.Text));
            return "CREATE " + (unique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + Q(table + "_" + name) + " ON " + Q(table) + " (" + string.Join(", ", cols) + ")";
        }

        static List<List<Token>> Split(List<Token> t, int from, int to)
        {
            var r = new List<List<Token>>();
            var cur = new List<Token>();
            int d = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i].IsOp("(")) d++;
                if (t[i].IsOp(")")) d--;
                if (d == 0 && t[i].IsOp(",")) { if (cur.Count > 0) r.Add(cur); cur = new List<Token>(); continue; }
                cur.Add(t[i]);
            }
            if (cur.Count > 0) r.Add(cur);
            return r;
        }

        static string Q(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";
    }
}
