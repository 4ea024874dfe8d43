// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: a data item
// that a FETCH asks for, by its IMAP name.
namespace LumiSoft.Net.IMAP
{
    public abstract class IMAP_t_Fetch_i
    {
        protected IMAP_t_Fetch_i(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
