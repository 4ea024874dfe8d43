// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email, which makes
// one and uses none of its members.
namespace LumiSoft.Net.IMAP.Client
{
    public class IMAP_Client_FetchHandler
    {
    }
}
