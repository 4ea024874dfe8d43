using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// An order's make-up freight to cancel: the order, and the shop or the item whose make-up payment goes.
    /// </summary>
    [Serializable]
    public class SupplyFeightRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string OrderNo { get; set; }

        public long? ShopId { get; set; }

        public long? ItemId { get; set; }
    }
}
