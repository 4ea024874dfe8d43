using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// A trace of an express: when, where and what happened (the columns of SDP_GetTransportExpressTraces).
    /// </summary>
    [Serializable]
    public class OperationTraceResponse
    {
        public DateTime OperationTime { get; set; }

        public string WarehouseName { get; set; }

        public string TraceMessage { get; set; }
    }
}
