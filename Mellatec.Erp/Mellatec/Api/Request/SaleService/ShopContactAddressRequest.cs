using System;

namespace Mellatec.Api.Request.SaleService
{
    /// <summary>
    /// Asks for the address and phone where a shop takes parcels back (signed by the calling site).
    /// </summary>
    [Serializable]
    public class ShopContactAddressRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public long ShopId { get; set; }
    }
}
