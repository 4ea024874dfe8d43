using System;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>
    /// The signed parameters of an order's cancel: the order and the reason type.
    /// </summary>
    [Serializable]
    public class CancelOrderRequest
    {
        public string App_Key { get; set; }

        public string OrderID { get; set; }

        public string CancelReasonTypeID { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }
    }
}
