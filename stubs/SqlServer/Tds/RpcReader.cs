// SQL Server stand-in: reads the calls of a TDS RPC request: procedure name (or the id of sp_executesql)
// and each parameter with its TYPE_INFO and value, as SqlClient sends them (a table-valued parameter as a TableValue).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SqlServerStandIn.Sql;

namespace SqlServerStandIn.Tds
{
    sealed class RpcParam { public string Name; public bool Output; public SqlType Type; public object Value; }
    sealed class RpcCall { public string Name; public List<RpcParam> Params = new List<RpcParam>(); }

    sealed class RpcReader
    {
        readonly BinaryReader r;
        readonly long end;

        public RpcReader(byte[] p, int start)
        {
            r = new BinaryReader(new MemoryStream(p));
            r.BaseStream.Position = start;
            end = p.Length;
        }

        public bool More => r.BaseStream.Position < end;

        public RpcCall ReadCall()
        {
            var call = new RpcCall();
            ushort nameLen = r.ReadUInt16();
            if (nameLen == 0xFFFF)
            {
                ushort id = r.ReadUInt16();
                // Only procedure id 10, sp_executesql, is read here. SQL Server also runs the
                // other well-known ids, such as sp_prepare and sp_execute.
                call.Name = id == 10 ? "sp_executesql" : throw new TsqlException(50000, "RPC procedure id " + id + " is not supported.");
            }
            else call.Name = Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
            call.Name = Parser.ProcedureName(call.Name);
            r.ReadUInt16(); // option flags
            while (More)
            {
                byte b = r.ReadByte();
                if (b == 0xFF || b == 0x80) break;   // next call of a batched RPC
                var p = new RpcParam { Name = b == 0 ? "" : Encoding.Unicode.GetString(r.ReadBytes(b * 2)) };
                p.Output = (r.ReadByte() & 0x01) != 0;
                ReadTypeAndValue(p);
                call.Params.Add(p);
            }
            return call;
        }

        void ReadTypeAndValue(RpcParam p)
        {
            if (r.ReadByte() == 0xF3) { p.Value = Table(); return; }
            r.BaseStream.Position--;
            var t = ReadTypeInfo(p.Name);
            p.Type = t.Type;
            p.Value = ReadValue(t);
        }

        /// <summary>A TYPE_INFO: the TDS type with its length, precision and scale, and the SQL Server type it stands for.</summary>
        sealed class TypeInfo { public byte Tds; public int Max; public byte Scale; public SqlType Type; }

        TypeInfo ReadTypeInfo(string name)
        {
            var t = new TypeInfo { Tds = r.ReadByte() };
            switch (t.Tds)
            {
                case 0x1F: break;
                case 0x30: t.Type = new SqlType(SqlKind.TinyInt); break;
                case 0x32: t.Type = new SqlType(SqlKind.Bit); break;
                case 0x34: t.Type = new SqlType(SqlKind.SmallInt); break;
                case 0x38: t.Type = new SqlType(SqlKind.Int); break;
                case 0x7F: t.Type = new SqlType(SqlKind.BigInt); break;
                case 0x3B: t.Type = new SqlType(SqlKind.Real); break;
                case 0x3E: t.Type = new SqlType(SqlKind.Float); break;
                case 0x3C: case 0x7A: t.Type = new SqlType(SqlKind.Money) { Scale = 4 }; break;
                case 0x3D: case 0x3A: t.Type = new SqlType(SqlKind.DateTime); break;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    t.Max = r.ReadByte();
                    t.Type = new SqlType(t.Tds == 0x68 ? SqlKind.Bit : t.Tds == 0x6D ? SqlKind.Float : t.Tds == 0x6E ? SqlKind.Money : t.Tds == 0x6F ? SqlKind.DateTime : t.Tds == 0x24 ? SqlKind.Guid
                        : t.Max == 1 ? SqlKind.TinyInt : t.Max == 2 ? SqlKind.SmallInt : t.Max == 8 ? SqlKind.BigInt : SqlKind.Int);
                    if (t.Tds == 0x6E) t.Type.Scale = 4;
                    break;
                case 0x6A: case 0x6C:
                {
                    r.ReadByte();
                    byte precision = r.ReadByte();
                    t.Scale = r.ReadByte();
                    t.Type = new SqlType(SqlKind.Decimal) { Precision = precision, Scale = t.Scale };
                    break;
                }
                case 0x28: t.Type = new SqlType(SqlKind.DateTime); break;
                case 0x29: case 0x2A: case 0x2B:
                    t.Scale = r.ReadByte();
                    t.Type = new SqlType(t.Tds == 0x29 ? SqlKind.NVarChar : SqlKind.DateTime);
                    break;
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    t.Max = r.ReadUInt16();
                    bool chars = t.Tds != 0xA5 && t.Tds != 0xAD;
                    // The five collation bytes are skipped. Varchar text is later decoded with
                    // TokenWriter.VarcharEncoding whatever the collation says, where SQL Server
                    // uses the collation's code page.
                    if (chars) r.ReadBytes(5);
                    t.Type = new SqlType(chars ? SqlKind.NVarChar : SqlKind.VarBinary);
                    break;
                }
                case 0x23: case 0x63: case 0x22:
                    r.ReadInt32();
                    if (t.Tds != 0x22) r.ReadBytes(5);
                    t.Type = new SqlType(t.Tds == 0x22 ? SqlKind.VarBinary : SqlKind.NVarChar);
                    break;
                case 0xF1:
                    if (r.ReadByte() != 0) { r.ReadBytes(r.ReadByte() * 2); r.ReadBytes(r.ReadByte() * 2); r.ReadBytes(r.ReadUInt16() * 2); }
                    t.Type = new SqlType(SqlKind.NVarChar);
                    break;
                // Any TDS type not listed above, such as sql_variant or a user-defined CLR type,
                // fails here with error 50000, while SQL Server accepts these types.
                default: throw new TsqlException(50000, "The SQL Server stand-in does not read parameters of TDS type 0x" + t.Tds.ToString("X2") + " (" + name + ").");
            }
            return t;
        }

        object ReadValue(TypeInfo t)
        {
            switch (t.Tds)
            {
                case 0x1F: return null;
                case 0x30: return r.ReadByte();
                case 0x32: return r.ReadByte() != 0;
                case 0x34: return r.ReadInt16();
                case 0x38: return r.ReadInt32();
                case 0x7F: return r.ReadInt64();
                case 0x3B: return r.ReadSingle();
                case 0x3E: return r.ReadDouble();
                case 0x3C: return Money(8);
                case 0x7A: return Money(4);
                case 0x3D: return DateTime8();
                case 0x3A: return new DateTime(1900, 1, 1).AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                {
                    int len = r.ReadByte();
                    if (len == 0) return null;
                    switch (t.Tds)
                    {
                        case 0x26: return len == 1 ? r.ReadByte() : len == 2 ? r.ReadInt16() : len == 4 ? r.ReadInt32() : (object)r.ReadInt64();
                        case 0x68: return r.ReadByte() != 0;
                        case 0x6D: return len == 4 ? r.ReadSingle() : r.ReadDouble();
                        case 0x6E: return Money(len);
                        case 0x6F: return len == 4 ? new DateTime(1900, 1, 1).AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16()) : DateTime8();
                        default: return new Guid(r.ReadBytes(16));
                    }
                }
                case 0x6A: case 0x6C:
                {
                    int len = r.ReadByte();
                    if (len == 0) return null;
                    bool positive = r.ReadByte() == 1;
                    var mag = new System.Numerics.BigInteger(r.ReadBytes(len - 1), isUnsigned: true);
                    // A decimal of more than 28 or 29 digits does not fit a CLR decimal and throws
                    // OverflowException here, though SQL Server holds up to 38 digits.
                    decimal d = (decimal)mag;
                    for (int i = 0; i < t.Scale; i++) d /= 10m;
                    return positive ? d : -d;
                }
                case 0x28:
                    return r.ReadByte() == 0 ? null : (object)Date3();
                case 0x29: case 0x2A: case 0x2B:
                {
                    int len = r.ReadByte();
                    if (len == 0) return null;
                    int tlen = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
                    var tb = new byte[8];
                    Array.Copy(r.ReadBytes(tlen), tb, tlen);
                    long units = BitConverter.ToInt64(tb, 0);
                    long ticks = units * (long)Math.Pow(10, 7 - t.Scale);
                    if (t.Tds == 0x29) return new TimeSpan(ticks).ToString();
                    var dt = Date3().AddTicks(ticks);
                    // The offset is added and then dropped, so a datetimeoffset arrives as its
                    // local clock time with no offset, while SQL Server keeps the offset.
                    if (t.Tds == 0x2B) { short offset = r.ReadInt16(); dt = dt.AddMinutes(offset); }
                    // Every date column here is SQL Server's datetime, which keeps 1/300 s: a value is stored and compared as
                    // that column holds it (and as a datetime parameter and a read give it back).
                    long units300 = (long)Math.Round(dt.TimeOfDay.Ticks / (double)TimeSpan.TicksPerMillisecond * 0.3);
                    return dt.Date.AddMilliseconds(Math.Round(units300 * 10 / 3.0));
                }
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    bool chars = t.Tds != 0xA5 && t.Tds != 0xAD;
                    byte[] data;
                    if (t.Max == 0xFFFF) data = Plp();
                    else { ushort len = r.ReadUInt16(); data = len == 0xFFFF ? null : r.ReadBytes(len); }
                    return data == null ? null : !chars ? data : (object)(t.Tds == 0xE7 || t.Tds == 0xEF ? Encoding.Unicode : TokenWriter.VarcharEncoding).GetString(data);
                }
                case 0x23: case 0x63: case 0x22:
                {
                    int len = r.ReadInt32();
                    byte[] data = len == -1 ? null : r.ReadBytes(len);
                    return data == null ? null : t.Tds == 0x22 ? data : (object)(t.Tds == 0x63 ? Encoding.Unicode : TokenWriter.VarcharEncoding).GetString(data);
                }
                default:
                {
                    var data = Plp();
                    return data == null ? null : Encoding.Unicode.GetString(data);
                }
            }
        }

        /// <summary>A table-valued parameter (MS-TDS 2.2.5.5.5): TVP_TYPENAME, the columns' TYPE_INFO, the optional
        /// ordering tokens, then the rows, each value as its column's TYPE_INFO reads (none for a default column).</summary>
        TableValue Table()
        {
            var table = new TableValue();
            string BVarchar() => Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            BVarchar();
            string schema = BVarchar(), name = BVarchar();
            table.TypeName = string.IsNullOrEmpty(schema) ? name : schema + "." + name;
            var columns = new List<(TypeInfo Info, bool Default)>();
            ushort count = r.ReadUInt16();
            if (count != 0xFFFF)
                for (int i = 0; i < count; i++)
                {
                    r.ReadUInt32();
                    ushort flags = r.ReadUInt16();
                    var t = ReadTypeInfo(table.TypeName);
                    r.ReadBytes(r.ReadByte() * 2);
                    columns.Add((t, (flags & 0x200) != 0));
                    table.Types.Add(t.Type);
                }
            for (byte token; (token = r.ReadByte()) != 0x00;)
            {
                if (token == 0x10) r.ReadBytes(r.ReadUInt16() * 3);        // TVP_ORDER_UNIQUE
                else if (token == 0x11) r.ReadBytes(r.ReadUInt16() * 2);   // TVP_COLUMN_ORDERING
                else throw new TsqlException(50000, "TVP token 0x" + token.ToString("X2") + " is not supported.");
            }
            while (r.ReadByte() == 0x01)
            {
                var row = new object[columns.Count];
                for (int i = 0; i < columns.Count; i++) row[i] = columns[i].Default ? null : ReadValue(columns[i].Info);
                table.Rows.Add(row);
            }
            return table;
        }

        decimal Money(int len)
        {
            long v = len == 4 ? r.ReadInt32() : ((long)r.ReadInt32() << 32) | r.ReadUInt32();
            return v / 10000m;
        }

        DateTime DateTime8()
        {
            int days = r.ReadInt32();
            uint ticks = r.ReadUInt32();
            return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
        }

        DateTime Date3()
        {
            var b = r.ReadBytes(3);
            return new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
        }

        byte[] Plp()
        {
            ulong total = r.ReadUInt64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int chunk = r.ReadInt32();
                if (chunk == 0) break;
                ms.Write(r.ReadBytes(chunk));
            }
            return ms.ToArray();
        }
    }
}
