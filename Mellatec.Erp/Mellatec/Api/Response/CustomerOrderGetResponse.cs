using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A customer order, with its supplier when it has one.
    /// </summary>
    [Serializable]
    public class CustomerOrderGetResponse : MellatecResponse
    {
        public Mellatec.Api.Domain.CustomerOrder CustomerOrder { get; set; }

        public Mellatec.Api.Domain.Suppliers Supplier { get; set; }
    }
}
