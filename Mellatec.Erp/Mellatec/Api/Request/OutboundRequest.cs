using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A signed request to ship a customer order (by its unique id).
    /// </summary>
    [Serializable]
    public class OutboundRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid OrderUniqueId { get; set; }
    }
}
