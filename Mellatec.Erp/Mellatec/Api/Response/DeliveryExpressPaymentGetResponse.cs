using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    /// <summary>The answer to paying delivery orders' freight (025's DeliveryExpressManage.CutDeliverExpress): its ReturnStatus.</summary>
    [Serializable]
    public class DeliveryExpressPaymentGetResponse : MellatecResponse
    {
        public int ReturnCode { get; set; }
    }
}
