// SQL Server stand-in: reads the calls of a TDS RPC request: procedure name (or the id of sp_executesql)
// and each parameter with its TYPE_INFO and value, as SqlClient sends them.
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
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x1F: p.Value = null; return;
                case 0x30: p.Type = new SqlType(SqlKind.TinyInt); p.Value = r.ReadByte(); return;
                case 0x32: p.Type = new SqlType(SqlKind.Bit); p.Value = r.ReadByte() != 0; return;
                case 0x34: p.Type = new SqlType(SqlKind.SmallInt); p.Value = r.ReadInt16(); return;
                case 0x38: p.Type = new SqlType(SqlKind.Int); p.Value = r.ReadInt32(); return;
                case 0x7F: p.Type = new SqlType(SqlKind.BigInt); p.Value = r.ReadInt64(); return;
                case 0x3B: p.Type = new SqlType(SqlKind.Real); p.Value = r.ReadSingle(); return;
                case 0x3E: p.Type = new SqlType(SqlKind.Float); p.Value = r.ReadDouble(); return;
                case 0x3C: p.Type = new SqlType(SqlKind.Money) { Scale = 4 }; p.Value = Money(8); return;
                case 0x7A: p.Type = new SqlType(SqlKind.Money) { Scale = 4 }; p.Value = Money(4); return;
                case 0x3D: p.Type = new SqlType(SqlKind.DateTime); p.Value = DateTime8(); return;
                case 0x3A: p.Type = new SqlType(SqlKind.DateTime); p.Value = new DateTime(1900, 1, 1).AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16()); return;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                {
                    r.ReadByte();
                    int len = r.ReadByte();
                    p.Type = new SqlType(type == 0x68 ? SqlKind.Bit : type == 0x6D ? SqlKind.Float : type == 0x6E ? SqlKind.Money : type == 0x6F ? SqlKind.DateTime : type == 0x24 ? SqlKind.Guid
                        : len == 1 ? SqlKind.TinyInt : len == 2 ? SqlKind.SmallInt : len == 8 ? SqlKind.BigInt : SqlKind.Int);
                    if (type == 0x6E) p.Type.Scale = 4;
                    if (len == 0) { p.Value = null; return; }
                    switch (type)
                    {
                        case 0x26: p.Value = len == 1 ? r.ReadByte() : len == 2 ? r.ReadInt16() : len == 4 ? r.ReadInt32() : (object)r.ReadInt64(); return;
                        case 0x68: p.Value = r.ReadByte() != 0; return;
                        case 0x6D: p.Value = len == 4 ? r.ReadSingle() : r.ReadDouble(); return;
                        case 0x6E: p.Value = Money(len); return;
                        case 0x6F: p.Value = len == 4 ? new DateTime(1900, 1, 1).AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16()) : DateTime8(); return;
                        default: p.Value = new Guid(r.ReadBytes(16)); return;
                    }
                }
                case 0x6A: case 0x6C:
                {
                    r.ReadByte();
                    byte precision = r.ReadByte(), scale = r.ReadByte();
                    p.Type = new SqlType(SqlKind.Decimal) { Precision = precision, Scale = scale };
                    int len = r.ReadByte();
                    if (len == 0) { p.Value = null; return; }
                    bool positive = r.ReadByte() == 1;
                    var mag = new System.Numerics.BigInteger(r.ReadBytes(len - 1), isUnsigned: true);
                    decimal d = (decimal)mag;
                    for (int i = 0; i < scale; i++) d /= 10m;
                    p.Value = positive ? d : -d;
                    return;
                }
                case 0x28:
                {
                    p.Type = new SqlType(SqlKind.DateTime);
                    int len = r.ReadByte();
                    p.Value = len == 0 ? null : (object)Date3();
                    return;
                }
                case 0x29: case 0x2A: case 0x2B:
                {
                    byte scale = r.ReadByte();
                    p.Type = new SqlType(type == 0x29 ? SqlKind.NVarChar : SqlKind.DateTime);
                    int len = r.ReadByte();
                    if (len == 0) { p.Value = null; return; }
                    int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    var tb = new byte[8];
                    Array.Copy(r.ReadBytes(tlen), tb, tlen);
                    long units = BitConverter.ToInt64(tb, 0);
                    long ticks = units * (long)Math.Pow(10, 7 - scale);
                    if (type == 0x29) { p.Value = new TimeSpan(ticks).ToString(); return; }
                    var dt = Date3().AddTicks(ticks);
                    if (type == 0x2B) { short offset = r.ReadInt16(); dt = dt.AddMinutes(offset); }
                    p.Value = dt;
                    return;
                }
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    ushort max = r.ReadUInt16();
                    bool chars = type != 0xA5 && type != 0xAD;
                    if (chars) r.ReadBytes(5);
                    p.Type = new SqlType(chars ? SqlKind.NVarChar : SqlKind.VarBinary);
                    byte[] data;
                    if (max == 0xFFFF) data = Plp();
                    else { ushort len = r.ReadUInt16(); data = len == 0xFFFF ? null : r.ReadBytes(len); }
                    p.Value = data == null ? null : !chars ? data : (object)(type == 0xE7 || type == 0xEF ? Encoding.Unicode : TokenWriter.VarcharEncoding).GetString(data);
                    return;
                }
                case 0x23: case 0x63: case 0x22:
                {
                    r.ReadInt32();
                    if (type != 0x22) r.ReadBytes(5);
                    p.Type = new SqlType(type == 0x22 ? SqlKind.VarBinary : SqlKind.NVarChar);
                    int len = r.ReadInt32();
                    byte[] data = len == -1 ? null : r.ReadBytes(len);
                    p.Value = data == null ? null : type == 0x22 ? data : (object)(type == 0x63 ? Encoding.Unicode : TokenWriter.VarcharEncoding).GetString(data);
                    return;
                }
                case 0xF1:
                {
                    if (r.ReadByte() != 0) { r.ReadBytes(r.ReadByte() * 2); r.ReadBytes(r.ReadByte() * 2); r.ReadBytes(r.ReadUInt16() * 2); }
                    p.Type = new SqlType(SqlKind.NVarChar);
                    var data = Plp();
                    p.Value = data == null ? null : Encoding.Unicode.GetString(data);
                    return;
                }
                default: throw new TsqlException(50000, "The SQL Server stand-in does not read parameters of TDS type 0x" + type.ToString("X2") + " (" + p.Name + ").");
            }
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
