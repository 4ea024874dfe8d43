// Part of the stand-in for the mobile push services (Baidu Cloud Push, Apple APNS, JPush), which
// can't be reached here: every push the stand-ins take is kept in Sent as "channel<TAB>target<TAB>payload"
// and, when the MobileNotify:Outbox setting names a file, appended to it as a line.
using System.Collections.Generic;
using System.Configuration;
using System.IO;

namespace Mellatec.Mobile.Notify
{
    public static class PushOutbox
    {
        public static readonly List<string> Sent = new List<string>();

        public static void Record(string channel, string target, string payload)
        {
            string line = channel + "\t" + target + "\t" + (payload ?? string.Empty).Replace("\n", " ");
            lock (Sent)
            {
                Sent.Add(line);
                string outbox = ConfigurationManager.AppSettings["MobileNotify:Outbox"];
                if (!string.IsNullOrEmpty(outbox))
                    File.AppendAllText(outbox, line + System.Environment.NewLine);
            }
        }
    }
}
