using System.IO;

// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: the RFC822
// item of a FETCH response, the whole message as a stream.
namespace LumiSoft.Net.IMAP
{
    public class IMAP_t_Fetch_r_i_Rfc822
    {
        public IMAP_t_Fetch_r_i_Rfc822(Stream stream)
        {
            Stream = stream;
        }

        public Stream Stream { get; private set; }
    }
}
