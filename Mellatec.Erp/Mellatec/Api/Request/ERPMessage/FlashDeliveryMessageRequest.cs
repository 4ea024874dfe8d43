using System;

namespace Mellatec.Api.Request.ERPMessage
{
    /// <summary>
    /// A queue message handed to the Orders API (DealFlashDeliveryMessage, DealFeeServiceMessage): the message's JSON text,
    /// signed as the partner calls are.
    /// </summary>
    [Serializable]
    public class FlashDeliveryMessageRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public string ModelString { get; set; }
    }
}
