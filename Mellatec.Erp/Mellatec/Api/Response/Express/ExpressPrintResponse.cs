using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// The waybills' print data of the express orders asked for, and their count.
    /// </summary>
    [Serializable]
    public class ExpressPrintResponse : MellatecResponse
    {
        public int Total { get; set; }

        public List<ExpressPrintDto> List { get; set; }
    }
}
