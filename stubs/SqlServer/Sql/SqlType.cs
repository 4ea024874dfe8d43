// SQL Server stand-in: the SQL Server column and parameter types it knows, and how values of
// SQLite (long, double, string, byte[]) become values of those types and back.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn.Sql
{
    enum SqlKind { Int, BigInt, SmallInt, TinyInt, Bit, Decimal, Money, Float, Real, DateTime, Guid, NVarChar, VarBinary }

    sealed class SqlType
    {
        public SqlKind Kind;
        public byte Precision = 18, Scale;

        public SqlType(SqlKind kind) { Kind = kind; }

        public static readonly string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        /// <summary>Reads a T-SQL type name such as "decimal(18,2)", "nvarchar(max)", "int".</summary>
        public static SqlType Parse(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return null;
            // The pattern also takes boolean, double and blob, which SQL Server rejects as type
            // names. It maps date, smalldatetime, datetime2 and datetimeoffset all to one DateTime
            // kind, and time to text, where SQL Server keeps each of these types apart.
            var m = Regex.Match(name.Trim().ToLowerInvariant(), @"^[\[""]?([a-z_ 0-9]+?)[\]""]?\s*(\(\s*(\w+)\s*(,\s*(\d+)\s*)?\))?$");
            if (!m.Success) return null;
            string b = m.Groups[1].Value.Trim();
            switch (b)
            {
                case "int": case "integer": return new SqlType(SqlKind.Int);
                case "bigint": return new SqlType(SqlKind.BigInt);
                case "smallint": return new SqlType(SqlKind.SmallInt);
                case "tinyint": return new SqlType(SqlKind.TinyInt);
                case "bit": case "boolean": return new SqlType(SqlKind.Bit);
                case "decimal": case "numeric":
                    var t = new SqlType(SqlKind.Decimal);
                    if (m.Groups[3].Success && byte.TryParse(m.Groups[3].Value, out var p)) t.Precision = p;
                    if (m.Groups[5].Success) t.Scale = byte.Parse(m.Groups[5].Value);
                    return t;
                // smallmoney gets precision 19 here, the same as money, while SQL Server gives
                // smallmoney a precision of 10.
                case "money": case "smallmoney": return new SqlType(SqlKind.Money) { Precision = 19, Scale = 4 };
                case "float": case "double": case "double precision": return new SqlType(SqlKind.Float);
                case "real": return new SqlType(SqlKind.Real);
                case "datetime": case "smalldatetime": case "date": case "datetime2": case "datetimeoffset": return new SqlType(SqlKind.DateTime);
                case "uniqueidentifier": return new SqlType(SqlKind.Guid);
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": case "xml": case "sysname": case "time":
                    return new SqlType(SqlKind.NVarChar);
                case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": case "blob":
                    return new SqlType(SqlKind.VarBinary);
                default: return null;
            }
        }

        public bool IsText => Kind == SqlKind.NVarChar || Kind == SqlKind.Guid;

        /// <summary>A value of this type as SQLite stores it (long, double, string, byte[] or DBNull).</summary>
        public object ToSqlite(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            try
            {
                switch (Kind)
                {
                    case SqlKind.Int: case SqlKind.BigInt: case SqlKind.SmallInt: case SqlKind.TinyInt:
                        return v is string s0 ? (object)long.Parse(s0.Trim(), CultureInfo.InvariantCulture) : Convert.ToInt64(v is double d0 ? Math.Truncate(d0) : v, CultureInfo.InvariantCulture);
                    case SqlKind.Bit:
                        // Any other text, such as "false", "2" or "abc", becomes 0 here. SQL
                        // Server converts nonzero numeric text to 1 and fails with error 245 on
                        // text that is neither a number nor true or false.
                        if (v is string sb) return sb.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || sb.Trim() == "1" ? 1L : 0L;
                        return Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0 ? 1L : 0L;
                    case SqlKind.Decimal: case SqlKind.Money: case SqlKind.Float: case SqlKind.Real:
                        double dv = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                        // Decimal and money values are stored as double, so a value with more than
                        // about 15 significant digits loses its last digits. SQL Server's decimal
                        // stays exact up to 38 digits. The scale used for rounding here is capped
                        // at 15.
                        if (Kind == SqlKind.Decimal || Kind == SqlKind.Money) dv = Math.Round(dv, Math.Min((int)Scale, 15), MidpointRounding.AwayFromZero);
                        return dv == Math.Floor(dv) && Math.Abs(dv) < 1e15 ? (object)(long)dv : dv;
                    case SqlKind.DateTime: return ToDateTime(v).ToString(DateFormat, CultureInfo.InvariantCulture);
                    case SqlKind.Guid: return ToGuid(v).ToString().ToUpperInvariant();
                    case SqlKind.NVarChar: return ToText(v);
                    case SqlKind.VarBinary: return v is byte[] ? v : Encoding.UTF8.GetBytes(ToText(v));
                }
            }
            catch (FormatException) { throw new TsqlException(245, "Conversion failed when converting the value '" + ToText(v) + "' to data type " + Kind.ToString().ToLowerInvariant() + "."); }
            return v;
        }

        /// <summary>A value read from SQLite as the CLR value that SqlClient reads for this type.</summary>
        public object ToClr(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            try
            {
                switch (Kind)
                {
                    case SqlKind.Int: return (int)Convert.ToInt64(ToSqlite(v));
                    case SqlKind.BigInt: return Convert.ToInt64(ToSqlite(v));
                    case SqlKind.SmallInt: return (short)Convert.ToInt64(ToSqlite(v));
                    case SqlKind.TinyInt: return (byte)Convert.ToInt64(ToSqlite(v));
                    case SqlKind.Bit: return (long)ToSqlite(v) != 0;
                    case SqlKind.Decimal: case SqlKind.Money:
                        decimal m = v is string s ? decimal.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture) : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                        return Math.Round(m, Math.Min((int)Scale, 28), MidpointRounding.AwayFromZero);
                    case SqlKind.Float: return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    case SqlKind.Real: return Convert.ToSingle(v, CultureInfo.InvariantCulture);
                    case SqlKind.DateTime: return ToDateTime(v);
                    case SqlKind.Guid: return ToGuid(v);
                    case SqlKind.NVarChar: return ToText(v);
                    case SqlKind.VarBinary: return v is byte[] b ? b : Encoding.UTF8.GetBytes(ToText(v));
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw new TsqlException(245, "Conversion failed when converting the value '" + ToText(v) + "' to data type " + Kind.ToString().ToLowerInvariant() + ".");
            }
            return v;
        }

        public static DateTime ToDateTime(object v)
        {
            if (v is DateTime dt) return dt;
            if (v is DateTimeOffset dto) return dto.DateTime;
            if (v is string s) return DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
            if (v is long l) return new DateTime(1900, 1, 1).AddDays(l);
            if (v is double d) return new DateTime(1900, 1, 1).AddDays(d);
            throw new FormatException();
        }

        static Guid ToGuid(object v)
        {
            if (v is Guid g) return g;
            if (v is byte[] b && b.Length == 16) return new Guid(b);
            return Guid.Parse(ToText(v));
        }

        public static string ToText(object v)
        {
            switch (v)
            {
                case null: return null;
                case DBNull _: return null;
                case string s: return s;
                case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                case float f: return f.ToString("R", CultureInfo.InvariantCulture);
                case DateTime dt: return dt.ToString(DateFormat, CultureInfo.InvariantCulture);
                case bool b: return b ? "1" : "0";
                case byte[] bytes: return Encoding.UTF8.GetString(bytes);
                case Guid g: return g.ToString().ToUpperInvariant();
                default: return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>A CLR value as SQLite stores it, without a declared type.</summary>
        public static object PlainToSqlite(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case bool b: return b ? 1L : 0L;
                case DateTime dt: return dt.ToString(DateFormat, CultureInfo.InvariantCulture);
                case DateTimeOffset dto: return dto.DateTime.ToString(DateFormat, CultureInfo.InvariantCulture);
                case Guid g: return g.ToString().ToUpperInvariant();
                case decimal m: return m == Math.Floor(m) && Math.Abs(m) < 1e15m ? (object)(long)m : (double)m;
                case float f: return (double)f;
                case int i: return (long)i;
                case short sh: return (long)sh;
                case byte by: return (long)by;
                case TimeSpan ts: return ts.ToString();
                default: return v;
            }
        }
    }

    /// <summary>An error that goes back to the client as a SQL Server ERROR token.</summary>
    sealed class TsqlException : Exception
    {
        public int Number;
        public byte Class;
        public TsqlException(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
    }
}
