// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: an IMAP
// sequence (or UID) set that Parse fills in place.
namespace LumiSoft.Net.IMAP
{
    public class IMAP_SequenceSet
    {
        private string value;

        public void Parse(string sequenceSet)
        {
            value = IMAP_t_SeqSet.Parse(sequenceSet).ToString();
        }

        public override string ToString()
        {
            return value;
        }
    }
}
