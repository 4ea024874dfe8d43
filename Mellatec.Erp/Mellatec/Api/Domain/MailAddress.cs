using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// One recipient of a Mail: the address and the name shown for it.
    /// </summary>
    [Serializable]
    public class MailAddress
    {
        public MailAddress()
        {
        }

        public MailAddress(string address, string displayName)
        {
            Address = address;
            DisplayName = displayName;
        }

        public string Address { get; set; }

        public string DisplayName { get; set; }
    }
}
