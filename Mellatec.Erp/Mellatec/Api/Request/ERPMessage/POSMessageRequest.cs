using System;

namespace Mellatec.Api.Request.ERPMessage
{
    /// <summary>
    /// A POS/PSI queue message handed to the Orders API (DealPOSMessage): the message's JSON text and the customer it is for,
    /// signed as the partner calls are.
    /// </summary>
    [Serializable]
    public class POSMessageRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public string ModelString { get; set; }

        public string CustomerCode { get; set; }
    }
}
