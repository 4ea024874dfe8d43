// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: the FETCH
// data item FLAGS.
namespace LumiSoft.Net.IMAP
{
    public class IMAP_t_Fetch_i_Flags : IMAP_t_Fetch_i
    {
        public IMAP_t_Fetch_i_Flags() : base("FLAGS")
        {
        }
    }
}
