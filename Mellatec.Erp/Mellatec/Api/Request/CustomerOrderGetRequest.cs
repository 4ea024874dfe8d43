using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The signed query of one of the customer's orders by its number; ApiName, where a route sets it, is its path, signed with the rest.
    /// </summary>
    [Serializable]
    public class CustomerOrderGetRequest
    {
        public string App_Key { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string order_no { get; set; }

        public string ApiName { get; set; }
    }
}
