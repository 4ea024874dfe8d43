using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A page of a customer's return orders or of the orders it can return: dates, status, a keyword, page and size, as the list procedures take them.
    /// </summary>
    [Serializable]
    public class ReturnOrderGetRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string date_from { get; set; }

        public string date_to { get; set; }

        public string status_id { get; set; }

        public string keyword { get; set; }

        public string page_index { get; set; }

        public string page_size { get; set; }
    }
}
