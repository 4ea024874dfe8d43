using System;

namespace Mellatec.Api.Request.Package
{
    /// <summary>
    /// The signed query for a page of the customer's boxes waiting for delivery (GetWaitDeliveryBoxListController).
    /// </summary>
    [Serializable]
    public class WaitDeliveryBoxListRequest
    {
        public string App_Key { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string page_size { get; set; }

        public string page_index { get; set; }
    }
}
