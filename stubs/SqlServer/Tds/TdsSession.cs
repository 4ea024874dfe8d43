// SQL Server stand-in: one client connection. Reads TDS messages (PRELOGIN, LOGIN7, SQL batch, RPC,
// transaction manager requests, attention), hands them to the Engine, and sends back the tokens. With MARS
// (asked for at pre-login) the messages after login come in SMP sessions (SmpConnection.cs) that share the
// connection's Engine, and so its transaction.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using SqlServerStandIn.Sql;

namespace SqlServerStandIn.Tds
{
    sealed class TdsSession
    {
        const byte SqlBatch = 0x01, Rpc = 0x03, Response = 0x04, Attention = 0x06, TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;

        readonly Stream stream;
        readonly Database db;
        readonly int spid;
        int packetSize = 4096;
        byte packetId;
        bool mars;
        Engine engine;

        public TdsSession(TcpClient client, Database db, int spid)
        {
            client.NoDelay = true;
            stream = client.GetStream();
            this.db = db;
            this.spid = spid;
        }

        public void Run()
        {
            try
            {
                var header = new byte[8];
                while (true)
                {
                    if (!ReadExactly(header, 0, 8)) return;
                    // after login a MARS connection carries SMP packets (SMID 0x53) instead of TDS packets
                    if (mars && header[0] == SmpConnection.Smid) { new SmpConnection(this, stream).Run(header); return; }
                    var (type, status, payload) = ReadMessage(header);
                    if (payload == null) return;
                    foreach (var packet in Packets(Handle(type, status, payload), ref packetId)) stream.Write(packet, 0, packet.Length);
                    stream.Flush();
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine("session {0}: {1}", spid, e); }
            finally
            {
                engine?.Dispose();
                stream.Dispose();
            }
        }

        /// <summary>Answers one request message (of the connection, or of one of its MARS sessions): the response's token stream.</summary>
        internal byte[] Handle(byte type, byte status, byte[] payload)
        {
            if ((status & 0x18) != 0) engine?.Reset();   // RESETCONNECTION / RESETCONNECTIONSKIPTRAN
            switch (type)
            {
                case PreLogin: return PreLoginResponse(payload);
                case Login7: return Login(payload);
                case SqlBatch: return Batch(payload);
                case Rpc: return RpcRequest(payload);
                case TransactionManager: return Tm(payload);
                case Attention:
                    var a = new TokenWriter();
                    a.Done(TokenWriter.DoneToken, TokenWriter.DoneAttention, 0, 0);
                    return a.Finish();
                default: throw new InvalidDataException("TDS message type " + type + " is not supported.");
            }
        }

        (byte, byte, byte[]) ReadMessage(byte[] header)
        {
            var body = new MemoryStream();
            byte type = header[0], status0 = header[1];
            while (true)
            {
                int len = (header[2] << 8) | header[3];
                var data = new byte[len - 8];
                if (!ReadExactly(data, 0, data.Length)) return (0, 0, null);
                body.Write(data);
                if ((header[1] & 0x01) != 0) return (type, status0, body.ToArray());
                if (!ReadExactly(header, 0, 8)) return (0, 0, null);
            }
        }

        internal bool ReadExactly(byte[] b, int off, int n)
        {
            n += off;
            while (off < n)
            {
                int r = stream.Read(b, off, n - off);
                if (r <= 0) return false;
                off += r;
            }
            return true;
        }

        /// <summary>The TDS packets (of the negotiated size) that carry one response.</summary>
        internal List<byte[]> Packets(byte[] data, ref byte id)
        {
            var list = new List<byte[]>();
            int max = packetSize - 8, off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                var p = new byte[n + 8];
                p[0] = Response;
                p[1] = (byte)(off + n >= data.Length ? 0x01 : 0x00);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(spid >> 8); p[5] = (byte)spid;
                p[6] = ++id;
                Array.Copy(data, off, p, 8, n);
                list.Add(p);
                off += n;
            } while (off < data.Length);
            return list;
        }

        byte[] PreLoginResponse(byte[] request)
        {
            // MARS is on when the client asks for it (option 4 of its PRE-LOGIN)
            for (int i = 0; i + 4 < request.Length && request[i] != 0xFF; i += 5)
                if (request[i] == 4 && ((request[i + 1] << 8) | request[i + 2]) < request.Length) mars = request[(request[i + 1] << 8) | request[i + 2]] == 1;
            // VERSION (6 bytes), ENCRYPTION = NOT_SUP, INSTOPT = 0, MARS, terminator
            var opts = new (byte Token, byte[] Data)[]
            {
                (0, new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (4, new byte[] { (byte)(mars ? 1 : 0) })
            };
            var ms = new MemoryStream();
            int offset = opts.Length * 5 + 1;
            foreach (var o in opts)
            {
                ms.WriteByte(o.Token);
                ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
                ms.WriteByte((byte)(o.Data.Length >> 8)); ms.WriteByte((byte)o.Data.Length);
                offset += o.Data.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var o in opts) ms.Write(o.Data);
            return ms.ToArray();
        }

        /// <summary>
        /// Unlike SQL Server, this stub accepts any login without reading the user name or
        /// password. The database named in LOGIN7 is only echoed back in ENVCHANGE, and the engine
        /// always opens db.
        /// </summary>
        byte[] Login(byte[] p)
        {
            int requested = BitConverter.ToInt32(p, 8);
            int dbOffset = BitConverter.ToUInt16(p, 68), dbLength = BitConverter.ToUInt16(p, 70);
            string database = dbLength > 0 ? Encoding.Unicode.GetString(p, dbOffset, dbLength * 2) : db.Name;
            var w = new TokenWriter();
            try
            {
                engine = new Engine(db, spid) { Sink = w };
            }
            catch (Exception e)
            {
                w.Error(new TsqlException(4060, "Cannot open database: " + e.Message, 11), null);
                w.Done(TokenWriter.DoneToken, TokenWriter.DoneError, 0, 0);
                return w.Finish();
            }
            w.EnvChange(1, database, "master");
            w.EnvChangeBytes(7, TokenWriter.Collation, Array.Empty<byte>());
            w.EnvChange(2, "us_english", "");
            w.LoginAck();
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(TokenWriter.DoneToken, 0, 0, 0);
            return w.Finish();
        }

        static int SkipHeaders(byte[] p) => p.Length >= 4 ? BitConverter.ToInt32(p, 0) : 0;

        byte[] Batch(byte[] p)
        {
            int start = SkipHeaders(p);
            string sql = Encoding.Unicode.GetString(p, start, p.Length - start);
            var w = new TokenWriter();
            engine.Sink = w;
            try { engine.RunBatch(sql); }
            catch (TsqlException e) { Fail(w, e, null, false); }
            return w.Finish();
        }

        static void Fail(TokenWriter w, TsqlException e, string proc, bool inProc)
        {
            Console.Error.WriteLine("error {0}: {1}", e.Number, e.Message);
            w.Error(e, proc);
            w.Done(inProc ? TokenWriter.DoneProcToken : TokenWriter.DoneToken, TokenWriter.DoneError, 0, 0);
        }

        byte[] Tm(byte[] p)
        {
            var r = new BinaryReader(new MemoryStream(p));
            r.BaseStream.Position = SkipHeaders(p);
            ushort request = r.ReadUInt16();
            var w = new TokenWriter();
            engine.Sink = w;
            try
            {
                switch (request)
                {
                    case 5: engine.BeginTran(); break;        // TM_BEGIN_XACT
                    case 7:                                   // TM_COMMIT_XACT
                    case 8:                                   // TM_ROLLBACK_XACT
                        int nameLen = r.ReadByte();
                        r.ReadBytes(nameLen * 2);
                        byte flags = r.BaseStream.Position < p.Length ? r.ReadByte() : (byte)0;
                        if (request == 7) { while (engine.TranCount > 0) engine.Commit(); }
                        else engine.Rollback();
                        if ((flags & 0x01) != 0) engine.BeginTran();
                        break;
                    // TM_SAVE_XACT is answered with a plain DONE and sets no savepoint, unlike SQL
                    // Server.
                    case 9: break;                            // TM_SAVE_XACT
                    default: throw new TsqlException(50000, "Transaction manager request " + request + " is not supported.");
                }
                w.Done(TokenWriter.DoneToken, 0, 0, 0);
            }
            catch (TsqlException e) { Fail(w, e, null, false); }
            return w.Finish();
        }

        byte[] RpcRequest(byte[] p)
        {
            var r = new RpcReader(p, SkipHeaders(p));
            var w = new TokenWriter();
            engine.Sink = w;
            while (r.More)
            {
                var call = r.ReadCall();
                try
                {
                    var outputs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    int status = 0;
                    string proc = call.Name;
                    if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    {
                        string sql = call.Params.Count > 0 ? SqlType.ToText(call.Params[0].Value) : "";
                        string decl = call.Params.Count > 1 ? SqlType.ToText(call.Params[1].Value) : null;
                        var args = new List<(string, object, SqlType, bool)>();
                        for (int i = 2; i < call.Params.Count; i++) args.Add((call.Params[i].Name, call.Params[i].Value, call.Params[i].Type, call.Params[i].Output));
                        engine.ExecuteSql(sql, decl, args, outputs);
                        proc = null;
                    }
                    else
                    {
                        var args = new List<(string, object, bool)>();
                        foreach (var a in call.Params) args.Add((string.IsNullOrEmpty(a.Name) ? null : a.Name, a.Value, a.Output));
                        status = engine.CallProcedure(proc, args, outputs, true);
                    }
                    w.ReturnStatus(status);
                    ushort ordinal = 0;
                    foreach (var a in call.Params)
                    {
                        if (a.Output && outputs.TryGetValue(a.Name ?? "", out var v))
                            w.ReturnValue(ordinal, a.Name, engine.ParameterType(proc, a.Name) ?? a.Type ?? new SqlType(SqlKind.NVarChar), v);
                        ordinal++;
                    }
                    w.Done(TokenWriter.DoneProcToken, 0, 0xE0, 0);
                }
                catch (TsqlException e) { Fail(w, e, call.Name, true); }
            }
            return w.Finish();
        }
    }
}
