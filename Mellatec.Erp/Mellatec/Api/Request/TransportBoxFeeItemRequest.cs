using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The signed query for the fees of a transport box (TransportBoxFeeItemController).
    /// </summary>
    [Serializable]
    public class TransportBoxFeeItemRequest
    {
        public string App_Key { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string BoxSerialNo { get; set; }
    }
}
