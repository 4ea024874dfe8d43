using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// Asks what of an order can be rated, by the order's number.
    /// </summary>
    [Serializable]
    public class GetOrderDimensionsRequest
    {
        public string OrderNo { get; set; }

        public string Language { get; set; }
    }
}
