using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A warehouse trace of a package: date and time (as text), warehouse and message.
    /// </summary>
    [Serializable]
    public class PackageTraces
    {
        public string OperationDate { get; set; }

        public string OperationTime { get; set; }

        public string WarehouseName { get; set; }

        public string TraceMessage { get; set; }
    }
}
