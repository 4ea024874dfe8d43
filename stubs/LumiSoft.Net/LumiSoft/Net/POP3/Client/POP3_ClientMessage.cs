using System;

// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: one message
// of a POP3 mailbox, its unique id and its RFC 822 bytes.
namespace LumiSoft.Net.POP3.Client
{
    public class POP3_ClientMessage
    {
        private readonly byte[] message;

        public POP3_ClientMessage(string uid, byte[] message)
        {
            UID = uid;
            this.message = message;
        }

        public string UID { get; private set; }

        /// <summary>The header block of the message (up to and with the blank line that ends it).</summary>
        public byte[] HeaderToByte()
        {
            int end = Mail.Mail_Message.HeaderLength(message);
            byte[] header = new byte[end];
            Array.Copy(message, header, end);
            return header;
        }

        public byte[] MessageToByte()
        {
            return message;
        }
    }
}
