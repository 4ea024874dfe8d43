using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The order items a customer holds until they reach the warehouse (or lets go).
    /// </summary>
    [Serializable]
    public class UpdateItemArriveStockOutRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public System.Collections.Generic.List<ArriveOrderItem> ItemList { get; set; }
    }
}
