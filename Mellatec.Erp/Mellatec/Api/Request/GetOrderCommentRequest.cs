using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// Asks for the customer's comments on an order, by its number.
    /// </summary>
    [Serializable]
    public class GetOrderCommentRequest
    {
        public string OrderNo { get; set; }

        public string Language { get; set; }
    }
}
