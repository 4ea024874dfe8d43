using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: the mailboxes
// of an address header such as From.
namespace LumiSoft.Net.Mail
{
    public class Mail_t_MailboxList
    {
        private readonly List<Mail_t_Mailbox> mailboxes = new List<Mail_t_Mailbox>();

        public Mail_t_Mailbox this[int index]
        {
            get { return mailboxes[index]; }
        }

        public int Count
        {
            get { return mailboxes.Count; }
        }

        /// <summary>Splits a decoded header value at the commas outside quotes and angle brackets.</summary>
        public static Mail_t_MailboxList Parse(string value)
        {
            var list = new Mail_t_MailboxList();
            foreach (Match match in Regex.Matches(value ?? "", "(?:\"[^\"]*\"|<[^>]*>|[^,])+"))
            {
                string item = match.Value.Trim();
                if (item.Length == 0)
                {
                    continue;
                }
                Match angle = Regex.Match(item, "^(.*)<([^>]*)>\\s*$");
                list.mailboxes.Add(angle.Success
                    ? new Mail_t_Mailbox(angle.Groups[1].Value.Trim().Trim('"').Trim(), angle.Groups[2].Value.Trim())
                    : new Mail_t_Mailbox(null, item));
            }
            return list;
        }

        public override string ToString()
        {
            return string.Join(", ", mailboxes.Select(p => p.ToString()));
        }
    }
}
