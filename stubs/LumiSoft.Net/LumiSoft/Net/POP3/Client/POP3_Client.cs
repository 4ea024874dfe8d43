using System.Collections.Generic;

// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: a POP3
// client's mailbox. SyncOrder2Email only reads Messages (and never connects this client), so the stand-in holds no
// connection: Messages lists the messages the client holds, none until some are added.
namespace LumiSoft.Net.POP3.Client
{
    public class POP3_Client
    {
        private readonly List<POP3_ClientMessage> messages = new List<POP3_ClientMessage>();

        public IEnumerable<POP3_ClientMessage> Messages
        {
            get { return messages; }
        }
    }
}
