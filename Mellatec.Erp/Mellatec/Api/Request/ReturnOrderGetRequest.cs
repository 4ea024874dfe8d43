using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A page of a customer's return orders or of the orders it can return: dates, status, a keyword and the page, as the list procedures take them (TypeID: 1 after-sale, 2 in-sale, 3 pre-sale list), or the item whose return is asked about; ApiName is the action's path, signed with the rest.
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

        public string ApiName { get; set; }

        public string itemid { get; set; }

        public byte TypeID { get; set; }
    }
}
