using System;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>
    /// The signed parameters of an order's receipt confirmation.
    /// </summary>
    [Serializable]
    public class ConfirmOrderRequest
    {
        public string App_Key { get; set; }

        public string OrderId { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }
    }
}
