// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: the UID item
// of a FETCH response.
namespace LumiSoft.Net.IMAP
{
    public class IMAP_t_Fetch_r_i_Uid
    {
        public IMAP_t_Fetch_r_i_Uid(long uid)
        {
            UID = uid;
        }

        public long UID { get; private set; }
    }
}
