// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: one
// "* n FETCH (...)" response, with the message's UID and RFC 822 text where the server sent them (else null).
namespace LumiSoft.Net.IMAP
{
    public class IMAP_r_u_Fetch : IMAP_r_u
    {
        public IMAP_r_u_Fetch(int seqNo, IMAP_t_Fetch_r_i_Uid uid, IMAP_t_Fetch_r_i_Rfc822 rfc822)
        {
            SeqNo = seqNo;
            UID = uid;
            Rfc822 = rfc822;
        }

        public int SeqNo { get; private set; }

        public IMAP_t_Fetch_r_i_Uid UID { get; private set; }

        public IMAP_t_Fetch_r_i_Rfc822 Rfc822 { get; private set; }
    }
}
