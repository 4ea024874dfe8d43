// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: the message
// flags a STORE can set.
namespace LumiSoft.Net.IMAP
{
    [System.Flags]
    public enum IMAP_MessageFlags
    {
        None = 0,
        Seen = 1
    }
}
