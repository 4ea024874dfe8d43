using System;

namespace Mellatec.Api.Response.SaleService
{
    /// <summary>
    /// Where a shop takes parcels back: its address and phone.
    /// </summary>
    [Serializable]
    public class ShopContactAddressResponse : MellatecResponse
    {
        public string Address { get; set; }

        public string Mobile { get; set; }
    }
}
