using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// The traces of an express number.
    /// </summary>
    [Serializable]
    public class ExpressTracesResponse : MellatecResponse
    {
        public System.Collections.Generic.List<OperationTraceResponse> Trace { get; set; }
    }
}
