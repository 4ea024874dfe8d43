using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The goods lines of a transport box, and ReturnCode 200 (500 on a failure).
    /// </summary>
    [Serializable]
    public class TransportBoxDetailGetResponse : MellatecResponse
    {
        public List<BoxDetail> BoxDetailList { get; set; }

        public int ReturnCode { get; set; }
    }
}
