using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The label message a customer has printed on an order's parcels (at most 20 characters), for which the label fee is charged.
    /// </summary>
    [Serializable]
    public class CreateLabelFeesRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public long OrderID { get; set; }

        public string LabelMessage { get; set; }

        public string ApiName { get; set; }
    }
}
