// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: an untagged
// server response ("* ...").
namespace LumiSoft.Net.IMAP
{
    public abstract class IMAP_r_u
    {
    }
}
