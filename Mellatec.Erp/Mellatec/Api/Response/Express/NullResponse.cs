using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// An answer that carries nothing but how the call went (MellatecResponse's ErrCode and Message),
    /// with the errors' text when there were some (ErrMsg: ExpressManage's automatic payments list the
    /// orders that failed there, ExpressQuotationsController the quotes that failed).
    /// </summary>
    [Serializable]
    public class NullResponse : MellatecResponse
    {
        public string ErrMsg { get; set; }

        /// <summary>FAILURE or ERROR when the controller answers an error (026's SetupDeliveryServiceController).</summary>
        public string Body { get; set; }
    }
}
