using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// A page of the signed-in customer's COD detail file requests, and their count.
    /// </summary>
    [Serializable]
    public class ExpressCodDetailRecordResponse : MellatecResponse
    {
        public int Total { get; set; }

        public List<ExpressCodDetailRecordDto> List { get; set; }
    }
}
