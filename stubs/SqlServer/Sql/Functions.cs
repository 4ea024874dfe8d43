// SQL Server stand-in: T-SQL functions that SQLite lacks, added to each SQLite connection.
using System;
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn.Sql
{
    static class Functions
    {
        public static void Register(SqliteConnection c)
        {
            c.CreateFunction("CONVERT", (object type, object v) => Convert(type, v, null), true);
            c.CreateFunction("CONVERT", (object type, object v, object style) => Convert(type, v, style), true);
            c.CreateFunction("LEN", (object v) => IsNull(v) ? null : (object)(long)SqlType.ToText(v).TrimEnd(' ').Length, true);
            // DATALENGTH here always counts two bytes per character for text. SQL Server counts
            // one byte per character for varchar values.
            c.CreateFunction("DATALENGTH", (object v) => IsNull(v) ? null : v is byte[] b ? b.Length : (object)(long)(SqlType.ToText(v).Length * 2), true);
            c.CreateFunction("CHARINDEX", (object a, object b) => CharIndex(a, b, 1L), true);
            c.CreateFunction("CHARINDEX", (object a, object b, object s) => CharIndex(a, b, s), true);
            c.CreateFunction("tsql_left", (object s, object n) => IsNull(s) || IsNull(n) ? null : Left(SqlType.ToText(s), N(n)), true);
            c.CreateFunction("tsql_right", (object s, object n) => IsNull(s) || IsNull(n) ? null : Right(SqlType.ToText(s), N(n)), true);
            c.CreateFunction("DATEADD", (object p, object n, object d) => IsNull(n) || IsNull(d) ? null : Fmt(DateAdd(SqlType.ToText(p), N(n), SqlType.ToDateTime(d))), true);
            c.CreateFunction("DATEDIFF", (object p, object a, object b) => IsNull(a) || IsNull(b) ? null : (object)DateDiff(SqlType.ToText(p), SqlType.ToDateTime(a), SqlType.ToDateTime(b)), true);
            c.CreateFunction("DATEPART", (object p, object d) => IsNull(d) ? null : (object)DatePart(SqlType.ToText(p), SqlType.ToDateTime(d)), true);
            c.CreateFunction("DATENAME", (object p, object d) => IsNull(d) ? null : DateName(SqlType.ToText(p), SqlType.ToDateTime(d)), true);
            c.CreateFunction("YEAR", (object d) => IsNull(d) ? null : (object)(long)SqlType.ToDateTime(d).Year, true);
            c.CreateFunction("MONTH", (object d) => IsNull(d) ? null : (object)(long)SqlType.ToDateTime(d).Month, true);
            c.CreateFunction("DAY", (object d) => IsNull(d) ? null : (object)(long)SqlType.ToDateTime(d).Day, true);
            // CEILING and FLOOR always return an integer here. SQL Server returns the same type as
            // the input, such as decimal or float.
            c.CreateFunction("CEILING", (object v) => IsNull(v) ? null : (object)(long)Math.Ceiling(D(v)), true);
            c.CreateFunction("FLOOR", (object v) => IsNull(v) ? null : (object)(long)Math.Floor(D(v)), true);
            c.CreateFunction("POWER", (object a, object b) => IsNull(a) || IsNull(b) ? null : (object)Math.Pow(D(a), D(b)), true);
            // A negative count gives an empty string here for both REPLICATE and SPACE. SQL Server
            // returns NULL.
            c.CreateFunction("REPLICATE", (object s, object n) => IsNull(s) || IsNull(n) ? null : new StringBuilder().Insert(0, SqlType.ToText(s), (int)Math.Max(0, N(n))).ToString(), true);
            c.CreateFunction("SPACE", (object n) => IsNull(n) ? null : new string(' ', (int)Math.Max(0, N(n))), true);
            c.CreateFunction("STUFF", (object s, object st, object len, object r) => IsNull(s) ? null : Stuff(SqlType.ToText(s), (int)N(st), (int)N(len), SqlType.ToText(r) ?? ""), true);
            c.CreateFunction("SERVERPROPERTY", (object p) => ServerProperty(SqlType.ToText(p)), true);
            // Only what double.TryParse accepts counts as numeric here. SQL Server's ISNUMERIC
            // also gives 1 for some non-numbers, such as a lone currency symbol like '$'.
            c.CreateFunction("ISNUMERIC", (object v) => !IsNull(v) && double.TryParse(SqlType.ToText(v), NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? 1L : 0L, true);
        }

        /// <summary>
        /// Returns fixed values instead of reading the server. Any other property name gives null.
        /// </summary>
        static object ServerProperty(string name)
        {
            switch (name?.ToLowerInvariant())
            {
                case "engineedition": return 3L;   // Enterprise
                case "productversion": return "11.0.3128.0";
                case "edition": return "Enterprise Edition (stand-in on SQLite)";
                case "servername": case "machinename": return "127.0.0.1";
                default: return null;
            }
        }

        static bool IsNull(object v) => v == null || v is DBNull;
        static long N(object v) => v is long l ? l : (long)D(v);
        static double D(object v) => v is string s ? double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture) : System.Convert.ToDouble(v, CultureInfo.InvariantCulture);
        static string Fmt(DateTime d) => d.ToString(SqlType.DateFormat, CultureInfo.InvariantCulture);
        /// <summary>
        /// A negative length gives an empty string here, for both Left and Right. SQL Server raises
        /// an invalid length error.
        /// </summary>
        static string Left(string s, long n) => n >= s.Length ? s : s.Substring(0, (int)Math.Max(0, n));
        static string Right(string s, long n) => n >= s.Length ? s : s.Substring(s.Length - (int)Math.Max(0, n));

        static object CharIndex(object find, object s, object start)
        {
            if (IsNull(find) || IsNull(s)) return null;
            string f = SqlType.ToText(find), str = SqlType.ToText(s);
            int st = (int)Math.Max(1, IsNull(start) ? 1 : N(start)) - 1;
            if (st > str.Length) return 0L;
            return (long)(str.IndexOf(f, st, StringComparison.OrdinalIgnoreCase) + 1);
        }

        static string Stuff(string s, int start, int len, string r)
        {
            if (start < 1 || start > s.Length) return null;
            int from = start - 1;
            len = Math.Min(len, s.Length - from);
            // A negative len is not checked here. SQL Server's STUFF returns NULL in that case.
            return s.Substring(0, from) + r + s.Substring(from + len);
        }

        static object Convert(object type, object v, object style)
        {
            if (IsNull(v)) return null;
            string tn = SqlType.ToText(type);
            var t = SqlType.Parse(tn);
            // A type name that does not parse returns the value unchanged. SQL Server raises an
            // error for a type it does not define.
            if (t == null) return v;
            if (t.Kind == SqlKind.NVarChar)
            {
                string s;
                if (!IsNull(style) && v is string ds && ds.Length >= 10 && DateTime.TryParse(ds, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt) && char.IsDigit(ds[0]))
                    s = DateStyle(dt, (int)N(style));
                else
                    s = SqlType.ToText(v);
                var m = System.Text.RegularExpressions.Regex.Match(tn, @"\(\s*(\d+)\s*\)");
                if (m.Success && int.TryParse(m.Groups[1].Value, out int len) && s.Length > len) s = s.Substring(0, len);
                return s;
            }
            if (t.Kind == SqlKind.DateTime && tn.Trim().StartsWith("date", StringComparison.OrdinalIgnoreCase) && tn.Trim().Length == 4)
                return SqlType.ToDateTime(v).Date.ToString(SqlType.DateFormat, CultureInfo.InvariantCulture);
            if (t.Kind == SqlKind.DateTime && v is string sd && !IsNull(style) && N(style) == 112 && sd.Length == 8)
                return Fmt(DateTime.ParseExact(sd, "yyyyMMdd", CultureInfo.InvariantCulture));
            return t.ToSqlite(v);
        }

        static string DateStyle(DateTime d, int style)
        {
            switch (style)
            {
                case 1: return d.ToString("MM/dd/yy", CultureInfo.InvariantCulture);
                case 101: return d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                case 2: return d.ToString("yy.MM.dd", CultureInfo.InvariantCulture);
                case 102: return d.ToString("yyyy.MM.dd", CultureInfo.InvariantCulture);
                case 3: return d.ToString("dd/MM/yy", CultureInfo.InvariantCulture);
                case 103: return d.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                case 8: case 108: return d.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                case 10: return d.ToString("MM-dd-yy", CultureInfo.InvariantCulture);
                case 110: return d.ToString("MM-dd-yyyy", CultureInfo.InvariantCulture);
                case 11: return d.ToString("yy/MM/dd", CultureInfo.InvariantCulture);
                case 111: return d.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                case 12: return d.ToString("yyMMdd", CultureInfo.InvariantCulture);
                case 112: return d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                case 14: case 114: return d.ToString("HH:mm:ss:fff", CultureInfo.InvariantCulture);
                case 20: case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                case 23: return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                case 126: case 127: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
                // An unlisted style falls back to the default format. SQL Server rejects a style
                // it does not support.
                default: return d.ToString(SqlType.DateFormat, CultureInfo.InvariantCulture);
            }
        }

        static string Part(string p)
        {
            switch (p.ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": case "w": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
                // Only these dateparts are known here. Parts that SQL Server accepts, such as
                // microsecond, nanosecond and iso_week, raise error 155 instead.
                default: throw new TsqlException(155, "'" + p + "' is not a recognized datepart option.", 15);
            }
        }

        static DateTime DateAdd(string p, long n, DateTime d)
        {
            switch (Part(p))
            {
                case "year": return d.AddYears((int)n);
                case "quarter": return d.AddMonths((int)n * 3);
                case "month": return d.AddMonths((int)n);
                case "week": return d.AddDays(n * 7);
                case "hour": return d.AddHours(n);
                case "minute": return d.AddMinutes(n);
                case "second": return d.AddSeconds(n);
                case "millisecond": return d.AddMilliseconds(n);
                default: return d.AddDays(n);
            }
        }

        static long DateDiff(string p, DateTime a, DateTime b)
        {
            switch (Part(p))
            {
                case "year": return b.Year - a.Year;
                case "quarter": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
                case "month": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                case "week": return (long)((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7);
                case "hour": return (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
                case "minute": return (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
                case "second": return (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                case "millisecond": return (long)(b - a).TotalMilliseconds;
                default: return (long)(b.Date - a.Date).TotalDays;
            }
        }

        static long Trunc(DateTime d, long unit) => d.Ticks - d.Ticks % unit;

        static long DatePart(string p, DateTime d)
        {
            switch (Part(p))
            {
                case "year": return d.Year;
                case "quarter": return (d.Month - 1) / 3 + 1;
                case "month": return d.Month;
                case "dayofyear": return d.DayOfYear;
                case "week": return (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1;
                // Weeks always start on Sunday here. SQL Server's weekday number follows the
                // session's SET DATEFIRST setting.
                case "weekday": return (int)d.DayOfWeek + 1;
                case "hour": return d.Hour;
                case "minute": return d.Minute;
                case "second": return d.Second;
                case "millisecond": return d.Millisecond;
                default: return d.Day;
            }
        }

        static string DateName(string p, DateTime d)
        {
            switch (Part(p))
            {
                case "month": return d.ToString("MMMM", CultureInfo.InvariantCulture);
                case "weekday": return d.DayOfWeek.ToString();
                default: return DatePart(p, d).ToString(CultureInfo.InvariantCulture);
            }
        }
    }
}
