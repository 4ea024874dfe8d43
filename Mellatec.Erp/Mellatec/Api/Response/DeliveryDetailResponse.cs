using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The boxes of a cross-border express order.
    /// </summary>
    [Serializable]
    public class DeliveryDetailResponse : MellatecResponse
    {
        public List<DeliveryBox> BoxDetailList { get; set; }
    }
}
