// SQL Server stand-in: one token of T-SQL text (words, [names], 'strings', numbers, @variables, operators).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SqlServerStandIn.Sql
{
    enum TokKind { Word, Name, String, Number, Variable, Op, Blob }

    sealed class Token
    {
        public TokKind Kind;
        public string Text;   // Word: as written; Name: unquoted; String: unescaped; Variable: with @; Blob: hex digits

        public Token(TokKind kind, string text) { Kind = kind; Text = text; }

        public bool Is(string word) => Kind == TokKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => Kind == TokKind.Op && Text == op;
        public bool IsIdent => Kind == TokKind.Word || Kind == TokKind.Name;
        public string Upper => Text.ToUpperInvariant();

        /// <summary>The token as SQLite reads it.</summary>
        public string ToSqlite()
        {
            switch (Kind)
            {
                case TokKind.Name: return "\"" + Text.Replace("\"", "\"\"") + "\"";
                case TokKind.String: return "'" + Text.Replace("'", "''") + "'";
                case TokKind.Blob: return "x'" + Text + "'";
                case TokKind.Word: return Text.StartsWith("#") ? "\"" + Text + "\"" : Text;
                default: return Text;
            }
        }

        public override string ToString() => Kind == TokKind.Name ? "[" + Text + "]" : Kind == TokKind.String ? "N'" + Text.Replace("'", "''") + "'" : Kind == TokKind.Blob ? "0x" + Text : Text;

        public static string Join(IEnumerable<Token> tokens)
        {
            var sb = new StringBuilder();
            foreach (var t in tokens) { if (sb.Length > 0) sb.Append(' '); sb.Append(t.ToSqlite()); }
            return sb.ToString();
        }

        public static string JoinTsql(IEnumerable<Token> tokens)
        {
            var sb = new StringBuilder();
            foreach (var t in tokens) { if (sb.Length > 0) sb.Append(' '); sb.Append(t.ToString()); }
            return sb.ToString();
        }

        /// <summary>Splits T-SQL text into tokens, leaving out blanks and comments.</summary>
        public static List<Token> Split(string s)
        {
            var list = new List<Token>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                // A block comment that is never closed swallows the rest of the text without an
                // error, where SQL Server reports a missing end comment mark.
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    do
                    {
                        if (i + 1 < n && s[i] == '/' && s[i + 1] == '*') { depth++; i += 2; }
                        else if (i + 1 < n && s[i] == '*' && s[i + 1] == '/') { depth--; i += 2; }
                        else i++;
                    } while (i < n && depth > 0);
                    continue;
                }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'')
                {
                    var sb = new StringBuilder();
                    i++;
                    // A string with no closing quote runs to the end of the text without an error,
                    // where SQL Server fails with an unclosed quotation mark error.
                    while (i < n)
                    {
                        if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    list.Add(new Token(TokKind.String, sb.ToString()));
                    continue;
                }
                // Double quotes always make a name here, as with QUOTED_IDENTIFIER ON, while SQL
                // Server reads them as a string when that option is OFF.
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    list.Add(new Token(TokKind.Name, sb.ToString()));
                    continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int st = i + 2; i = st;
                    while (i < n && Uri.IsHexDigit(s[i])) i++;
                    string hex = s.Substring(st, i - st);
                    list.Add(new Token(TokKind.Blob, hex.Length % 2 == 1 ? "0" + hex : hex));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i;
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Token(TokKind.Number, s.Substring(st, i - st)));
                    continue;
                }
                if (c == '@' || IsWordStart(c))
                {
                    int st = i;
                    i++;
                    if (c == '@' && i < n && s[i] == '@') i++;
                    while (i < n && IsWordPart(s[i])) i++;
                    list.Add(new Token(c == '@' ? TokKind.Variable : TokKind.Word, s.Substring(st, i - st)));
                    continue;
                }
                if (c == '$' && i + 1 < n && IsWordStart(s[i + 1])) // $action etc.
                {
                    int st = i; i++;
                    while (i < n && IsWordPart(s[i])) i++;
                    list.Add(new Token(TokKind.Word, s.Substring(st, i - st)));
                    continue;
                }
                if (i + 1 < n)
                {
                    string two = s.Substring(i, 2);
                    if (two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "!<" || two == "!>" || two == "||"
                        || two == "+=" || two == "-=" || two == "*=" || two == "/=" || two == "%=")
                    {
                        list.Add(new Token(TokKind.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two));
                        i += 2;
                        continue;
                    }
                }
                list.Add(new Token(TokKind.Op, c.ToString()));
                i++;
            }
            return list;
        }

        static bool IsWordStart(char c) => char.IsLetter(c) || c == '_' || c == '#';
        static bool IsWordPart(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';
    }
}
