using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The fees of a transport box, and ReturnCode 200 (500 on a failure).
    /// </summary>
    [Serializable]
    public class TransportBoxFeeItemResponse : MellatecResponse
    {
        public List<TransportBoxFeeItem> BoxDetailList { get; set; }

        public int ReturnCode { get; set; }
    }
}
