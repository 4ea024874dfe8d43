// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: how a STORE
// sets the flags it names (Add: +FLAGS).
namespace LumiSoft.Net.IMAP
{
    public enum IMAP_Flags_SetType
    {
        Add
    }
}
