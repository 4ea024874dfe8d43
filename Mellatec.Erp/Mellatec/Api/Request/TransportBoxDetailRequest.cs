using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The signed query for the goods of a transport box (TransportBoxController's Get).
    /// </summary>
    [Serializable]
    public class TransportBoxDetailRequest
    {
        public string App_Key { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string BoxSerialNo { get; set; }
    }
}
