using System;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>
    /// The transnational freight type (1 to 4) a customer moves an order to.
    /// </summary>
    [Serializable]
    public class ChangeTranFreightTypeRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public long OrderId { get; set; }

        public byte TransportationType { get; set; }
    }
}
