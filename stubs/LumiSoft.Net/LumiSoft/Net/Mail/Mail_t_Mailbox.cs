// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: one mailbox of
// an address header, "Display Name <address>" or a bare address.
namespace LumiSoft.Net.Mail
{
    public class Mail_t_Mailbox
    {
        public Mail_t_Mailbox(string displayName, string address)
        {
            DisplayName = displayName;
            Address = address;
        }

        public string DisplayName { get; private set; }

        public string Address { get; private set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(DisplayName) ? Address : "\"" + DisplayName + "\" <" + Address + ">";
        }
    }
}
