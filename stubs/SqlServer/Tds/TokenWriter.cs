// SQL Server stand-in: writes the TDS 7.4 token stream of one response (ENVCHANGE, LOGINACK,
// COLMETADATA, ROW, DONE, ERROR, RETURNSTATUS, RETURNVALUE) with the SQL Server types of SqlType.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;
using SqlServerStandIn.Sql;

namespace SqlServerStandIn.Tds
{
    sealed class TokenWriter : IResultSink
    {
        public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        public const byte DoneToken = 0xFD, DoneProcToken = 0xFE, DoneInProcToken = 0xFF;
        // Chinese_PRC_CI_AS (LCID 0x0804, code page 936): the collation that the server announces and reads varchar in.
        public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
        public static readonly Encoding VarcharEncoding;

        static TokenWriter()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            VarcharEncoding = Encoding.GetEncoding(936);
        }

        readonly MemoryStream ms = new MemoryStream();
        readonly BinaryWriter w;
        long lastDone = -1;
        public bool Failed;

        public TokenWriter() { w = new BinaryWriter(ms, Encoding.Unicode); }

        public byte[] Finish()
        {
            if (lastDone < 0) Done(DoneToken, 0, 0, 0);
            var b = ms.ToArray();
            b[lastDone + 1] &= unchecked((byte)~DoneMore);
            return b;
        }

        void BVarchar(string s) { s ??= ""; w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
        void UsVarchar(string s) { s ??= ""; w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var body = new MemoryStream();
            var bw = new BinaryWriter(body);
            bw.Write(type);
            bw.Write((byte)newValue.Length); bw.Write(Encoding.Unicode.GetBytes(newValue));
            bw.Write((byte)oldValue.Length); bw.Write(Encoding.Unicode.GetBytes(oldValue));
            w.Write((byte)0xE3); w.Write((ushort)body.Length); w.Write(body.ToArray());
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write((byte)newValue.Length); w.Write(newValue);
            w.Write((byte)oldValue.Length); w.Write(oldValue);
        }

        public void LoginAck()
        {
            string prog = "Microsoft SQL Server";
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
            w.Write((byte)1);                                   // SQL_TSQL
            // This stub always announces TDS 7.4 and version 11.0.3128, whatever the client's
            // LOGIN7 asked for, whereas SQL Server answers an older client with that client's TDS
            // version.
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });     // TDS 7.4
            BVarchar(prog);
            w.Write(new byte[] { 11, 0, 0x0C, 0x38 });          // 11.0.3128
        }

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            lastDone = ms.Position;
            w.Write(token); w.Write((ushort)(status | DoneMore)); w.Write(curCmd); w.Write(count);
        }

        public void Done(long count, bool countValid, bool inProc, ushort curCmd) =>
            Done(inProc ? DoneInProcToken : DoneToken, countValid ? DoneCount : (ushort)0, curCmd, count);

        public void Error(TsqlException e, string proc)
        {
            Failed = true;
            var body = new MemoryStream();
            var bw = new BinaryWriter(body);
            string msg = e.Message.Length > 4000 ? e.Message.Substring(0, 4000) : e.Message;
            bw.Write(e.Number); bw.Write((byte)1); bw.Write(e.Class);
            bw.Write((ushort)msg.Length); bw.Write(Encoding.Unicode.GetBytes(msg));
            bw.Write((byte)9); bw.Write(Encoding.Unicode.GetBytes("127.0.0.1"));
            proc ??= "";
            bw.Write((byte)proc.Length); bw.Write(Encoding.Unicode.GetBytes(proc));
            bw.Write(1);
            w.Write((byte)0xAA); w.Write((ushort)body.Length); w.Write(body.ToArray());
        }

        public void ReturnStatus(int status) { w.Write((byte)0x79); w.Write(status); }

        public void ReturnValue(ushort ordinal, string name, SqlType type, object value)
        {
            value = type.ToClr(value);
            w.Write((byte)0xAC);
            w.Write(ordinal);
            BVarchar(name);
            w.Write((byte)0x01);
            w.Write(0);            // user type
            w.Write((ushort)0x01); // nullable
            bool plp = TypeInfo(type, new List<object[]> { new[] { value } }, 0);
            Value(type, value, plp);
        }

        public void Transaction(byte envType, long oldId, long newId) =>
            EnvChangeBytes(envType, newId == 0 ? Array.Empty<byte>() : BitConverter.GetBytes(newId), oldId == 0 ? Array.Empty<byte>() : BitConverter.GetBytes(oldId));

        public void Rows(List<ResultColumn> columns, List<object[]> rows)
        {
            w.Write((byte)0x81);
            w.Write((ushort)columns.Count);
            var plp = new bool[columns.Count];
            for (int i = 0; i < columns.Count; i++)
            {
                w.Write(0);               // user type
                // Every column is marked nullable here, whatever its values, where SQL Server
                // sends each column's declared nullability.
                w.Write((ushort)0x01);    // nullable
                plp[i] = TypeInfo(columns[i].Type, rows, i);
                BVarchar(columns[i].Name);
            }
            foreach (var row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < columns.Count; i++) Value(columns[i].Type, row[i], plp[i]);
            }
        }

        /// <summary>Writes TYPE_INFO; says whether values go as PLP (nvarchar(max), varbinary(max)).</summary>
        bool TypeInfo(SqlType t, List<object[]> rows, int col)
        {
            switch (t.Kind)
            {
                case SqlKind.Int: w.Write((byte)0x26); w.Write((byte)4); return false;
                case SqlKind.BigInt: w.Write((byte)0x26); w.Write((byte)8); return false;
                case SqlKind.SmallInt: w.Write((byte)0x26); w.Write((byte)2); return false;
                case SqlKind.TinyInt: w.Write((byte)0x26); w.Write((byte)1); return false;
                case SqlKind.Bit: w.Write((byte)0x68); w.Write((byte)1); return false;
                // Decimal always goes as precision 38, where SQL Server sends the declared
                // precision; only the scale follows the type.
                case SqlKind.Decimal: w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)38); w.Write(t.Scale); return false;
                case SqlKind.Money: w.Write((byte)0x6E); w.Write((byte)8); return false;
                case SqlKind.Float: w.Write((byte)0x6D); w.Write((byte)8); return false;
                case SqlKind.Real: w.Write((byte)0x6D); w.Write((byte)4); return false;
                case SqlKind.DateTime: w.Write((byte)0x6F); w.Write((byte)8); return false;
                case SqlKind.Guid: w.Write((byte)0x24); w.Write((byte)16); return false;
                case SqlKind.NVarChar:
                {
                    bool big = false;
                    foreach (var r in rows) if (r[col] is string s && s.Length > 4000) big = true;
                    // The length is chosen from the values, not from a declared length. It is 8000
                    // bytes unless some value is longer than 4000 characters, and then it is max.
                    // SQL Server sends the column's declared length.
                    w.Write((byte)0xE7); w.Write(big ? (ushort)0xFFFF : (ushort)8000); w.Write(Collation);
                    return big;
                }
                default:
                {
                    bool big = false;
                    foreach (var r in rows) if (r[col] is byte[] b && b.Length > 8000) big = true;
                    w.Write((byte)0xA5); w.Write(big ? (ushort)0xFFFF : (ushort)8000);
                    return big;
                }
            }
        }

        void Value(SqlType t, object v, bool plp)
        {
            bool isNull = v == null || v is DBNull;
            switch (t.Kind)
            {
                case SqlKind.Int: if (isNull) w.Write((byte)0); else { w.Write((byte)4); w.Write((int)v); } return;
                case SqlKind.BigInt: if (isNull) w.Write((byte)0); else { w.Write((byte)8); w.Write((long)v); } return;
                case SqlKind.SmallInt: if (isNull) w.Write((byte)0); else { w.Write((byte)2); w.Write((short)v); } return;
                case SqlKind.TinyInt: if (isNull) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)v); } return;
                case SqlKind.Bit: if (isNull) w.Write((byte)0); else { w.Write((byte)1); w.Write((bool)v ? (byte)1 : (byte)0); } return;
                case SqlKind.Float: if (isNull) w.Write((byte)0); else { w.Write((byte)8); w.Write((double)v); } return;
                case SqlKind.Real: if (isNull) w.Write((byte)0); else { w.Write((byte)4); w.Write((float)v); } return;
                case SqlKind.Guid: if (isNull) w.Write((byte)0); else { w.Write((byte)16); w.Write(((Guid)v).ToByteArray()); } return;
                case SqlKind.Money:
                    if (isNull) { w.Write((byte)0); return; }
                    long m = (long)decimal.Round((decimal)v * 10000m);
                    w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m);
                    return;
                case SqlKind.Decimal:
                {
                    if (isNull) { w.Write((byte)0); return; }
                    decimal d = (decimal)v;
                    var bits = decimal.GetBits(d);
                    int scale = (bits[3] >> 16) & 0xFF;
                    var mant = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                    if (scale < t.Scale) mant *= BigInteger.Pow(10, t.Scale - scale);
                    else if (scale > t.Scale) mant /= BigInteger.Pow(10, scale - t.Scale);
                    var bytes = new byte[16];
                    var mb = mant.ToByteArray();
                    Array.Copy(mb, bytes, Math.Min(16, mb.Length));
                    w.Write((byte)17); w.Write(d < 0 ? (byte)0 : (byte)1); w.Write(bytes);
                    return;
                }
                case SqlKind.DateTime:
                {
                    if (isNull) { w.Write((byte)0); return; }
                    var dt = (DateTime)v;
                    int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(dt.TimeOfDay.Ticks / (double)TimeSpan.TicksPerMillisecond * 0.3);
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                    return;
                }
                case SqlKind.NVarChar:
                {
                    var bytes = isNull ? null : Encoding.Unicode.GetBytes((string)v);
                    if (plp) Plp(bytes); else if (bytes == null) w.Write((ushort)0xFFFF); else { w.Write((ushort)bytes.Length); w.Write(bytes); }
                    return;
                }
                default:
                {
                    var bytes = isNull ? null : (byte[])v;
                    if (plp) Plp(bytes); else if (bytes == null) w.Write((ushort)0xFFFF); else { w.Write((ushort)bytes.Length); w.Write(bytes); }
                    return;
                }
            }
        }

        void Plp(byte[] b)
        {
            if (b == null) { w.Write(ulong.MaxValue); return; }
            w.Write((ulong)b.Length);
            if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
            w.Write(0);
        }
    }
}
