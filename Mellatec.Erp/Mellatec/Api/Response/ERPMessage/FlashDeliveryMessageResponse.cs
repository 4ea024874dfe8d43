using System;

namespace Mellatec.Api.Response.ERPMessage
{
    /// <summary>
    /// The answer to a queue message: Status 200 and "Success" when it was handled, else the error's text and status.
    /// </summary>
    [Serializable]
    public class FlashDeliveryMessageResponse
    {
        public string Message { get; set; }

        public int Status { get; set; }

        /// <summary>
        /// The status of a message the ERP failed on (ERPException: 500, a plain chosen value; no code here tells it).
        /// </summary>
        public enum LadaExceptionMessageType
        {
            ERPException = 500
        }
    }
}
