// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: an IMAP
// sequence set ("1,4,7:9"), sent as it is written.
namespace LumiSoft.Net.IMAP
{
    public class IMAP_t_SeqSet
    {
        private string value;

        public static IMAP_t_SeqSet Parse(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new System.ArgumentException("An IMAP sequence set can't be empty.", "value");
            }
            return new IMAP_t_SeqSet { value = value.Trim() };
        }

        public override string ToString()
        {
            return value;
        }
    }
}
