using System;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>
    /// A failed order item on which the customer chooses to wait (IsWaiting) or to give up.
    /// </summary>
    [Serializable]
    public class FailOrderWaitingRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public long ItemID { get; set; }

        public bool IsWaiting { get; set; }
    }
}
