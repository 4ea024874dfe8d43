// SQL Server stand-in: MARS, the Session Multiplexing Protocol ([MC-SMP]) over one client connection.
// Each SMP packet has a 16-byte header: SMID 0x53, FLAGS (SYN 0x01, ACK 0x02, FIN 0x04, DATA 0x08), SID,
// LENGTH (header included), SEQNUM and WNDW (little-endian). The client opens a session with SYN, sends its
// TDS packets in DATA packets of that session, and closes it with FIN (answered with FIN). Each session has
// its own TDS request/response stream; all of them run on the connection's Engine. A side sends DATA packets
// with SEQNUM up to the WNDW that the other side last announced; ACK packets carry a new WNDW.
using System;
using System.Collections.Generic;
using System.IO;

namespace SqlServerStandIn.Tds
{
    sealed class SmpConnection
    {
        public const byte Smid = 0x53;
        const byte Syn = 0x01, Ack = 0x02, Fin = 0x04, Data = 0x08;
        const uint Window = 4;   // DATA packets that the client may send ahead of those the stand-in has read

        sealed class Session
        {
            public ushort Id;
            public uint SendSeq, PeerWindow, ReceiveWindow = Window, SentWindow = Window;
            public byte PacketId;
            public readonly Queue<byte[]> Out = new Queue<byte[]>();
            public readonly MemoryStream In = new MemoryStream();       // TDS bytes not yet a whole packet
            public readonly MemoryStream Message = new MemoryStream();  // the packets of the message being read
            public byte Type, Status;
        }

        readonly TdsSession tds;
        readonly Stream stream;
        readonly Dictionary<ushort, Session> sessions = new Dictionary<ushort, Session>();

        public SmpConnection(TdsSession tds, Stream stream)
        {
            this.tds = tds;
            this.stream = stream;
        }

        /// <summary>Reads SMP packets until the client closes the connection; first: the header's first 8 bytes, read already.</summary>
        public void Run(byte[] first)
        {
            var h = new byte[16];
            Array.Copy(first, h, 8);
            if (!tds.ReadExactly(h, 8, 8)) return;
            while (true)
            {
                if (h[0] != Smid) throw new InvalidDataException("SMP packet expected, SMID " + h[0]);
                byte flags = h[1];
                ushort sid = BitConverter.ToUInt16(h, 2);
                uint length = BitConverter.ToUInt32(h, 4), seq = BitConverter.ToUInt32(h, 8), window = BitConverter.ToUInt32(h, 12);
                byte[] payload = Array.Empty<byte>();
                if (flags == Data)
                {
                    payload = new byte[length - 16];
                    if (!tds.ReadExactly(payload, 0, payload.Length)) return;
                }
                sessions.TryGetValue(sid, out var s);
                switch (flags)
                {
                    case Syn:
                        sessions[sid] = new Session { Id = sid, PeerWindow = window };
                        break;
                    case Ack:
                        if (s == null) break;
                        s.PeerWindow = window;
                        Flush(s);
                        break;
                    case Fin:
                        if (s == null) break;
                        sessions.Remove(sid);
                        Write(s, Fin, Array.Empty<byte>());
                        break;
                    case Data:
                        if (s == null) break;
                        s.PeerWindow = window;
                        s.ReceiveWindow = seq + Window;
                        Receive(s, payload);
                        Flush(s);
                        // the client waits for a larger window before it sends past the one it has
                        if (s.SentWindow != s.ReceiveWindow && seq + 2 >= s.SentWindow) Write(s, Ack, Array.Empty<byte>());
                        break;
                    default: throw new InvalidDataException("SMP flags 0x" + flags.ToString("X2") + " are not supported.");
                }
                stream.Flush();
                if (!tds.ReadExactly(h, 0, 16)) return;
            }
        }

        /// <summary>Adds a DATA packet's bytes to the session's TDS stream; answers each message that is whole.</summary>
        void Receive(Session s, byte[] payload)
        {
            s.In.Write(payload);
            var buf = s.In.GetBuffer();
            int off = 0, end = (int)s.In.Length;
            while (end - off >= 8)
            {
                int len = (buf[off + 2] << 8) | buf[off + 3];
                if (end - off < len) break;
                if (s.Message.Length == 0) { s.Type = buf[off]; s.Status = buf[off + 1]; }
                s.Message.Write(buf, off + 8, len - 8);
                bool last = (buf[off + 1] & 0x01) != 0;
                off += len;
                if (!last) continue;
                var message = s.Message.ToArray();
                s.Message.SetLength(0);
                foreach (var packet in tds.Packets(tds.Handle(s.Type, s.Status, message), ref s.PacketId)) s.Out.Enqueue(packet);
            }
            var rest = new byte[end - off];
            Array.Copy(buf, off, rest, 0, rest.Length);
            s.In.SetLength(0);
            s.In.Write(rest);
        }

        /// <summary>Sends the session's waiting response packets that the client's window lets through.</summary>
        void Flush(Session s)
        {
            while (s.Out.Count > 0 && s.SendSeq + 1 <= s.PeerWindow)
            {
                s.SendSeq++;
                Write(s, Data, s.Out.Dequeue());
            }
        }

        void Write(Session s, byte flags, byte[] data)
        {
            var p = new byte[16 + data.Length];
            p[0] = Smid;
            p[1] = flags;
            BitConverter.GetBytes(s.Id).CopyTo(p, 2);
            BitConverter.GetBytes((uint)p.Length).CopyTo(p, 4);
            BitConverter.GetBytes(s.SendSeq).CopyTo(p, 8);
            BitConverter.GetBytes(s.ReceiveWindow).CopyTo(p, 12);
            s.SentWindow = s.ReceiveWindow;
            data.CopyTo(p, 16);
            stream.Write(p, 0, p.Length);
        }
    }
}
