using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Response
{
    /// <summary>A delivery order's boxes (025's DeliveryExpressManage.GetDeliveryExpressDetail), with its ReturnStatus.</summary>
    [Serializable]
    public class DeliveryExpressDetailGetResponse : MellatecResponse
    {
        public int ReturnCode { get; set; }

        public List<TransportBox> BoxList { get; set; }
    }
}
