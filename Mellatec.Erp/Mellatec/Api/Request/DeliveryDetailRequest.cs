using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The cross-border express order (its number) whose boxes the customer asks for (DeliveryDetailController).
    /// </summary>
    [Serializable]
    public class DeliveryDetailRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public string Language { get; set; }

        public string OrderNo { get; set; }
    }
}
