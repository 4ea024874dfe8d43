using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A step of an order's history.
    /// </summary>
    [Serializable]
    public class OrderTrace
    {
        public DateTime OperationTime { get; set; }
    }
}
