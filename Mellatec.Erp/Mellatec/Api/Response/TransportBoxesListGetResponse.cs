using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A page of the customer's transport boxes, how many there are in all, and ReturnCode 200 (500 on a failure).
    /// </summary>
    [Serializable]
    public class TransportBoxesListGetResponse : MellatecResponse
    {
        public List<Mellatec.Api.Domain.TransportBox> TransportBoxes { get; set; }

        public int TotalRecordsCount { get; set; }

        public int ReturnCode { get; set; }
    }
}
