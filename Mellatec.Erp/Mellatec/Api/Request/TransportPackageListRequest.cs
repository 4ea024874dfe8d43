using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The signed query for a page of the customer's transport packages (TransportPackageController's list): the filters as the query gives them.
    /// </summary>
    [Serializable]
    public class TransportPackageListRequest
    {
        public string App_Key { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string page_size { get; set; }

        public string page_index { get; set; }

        public string statu_id { get; set; }

        public string express_no { get; set; }

        public string start_date { get; set; }

        public string end_date { get; set; }

        public string source_type_id { get; set; }

        public string freight_type_id { get; set; }

        public string combine_statu_id { get; set; }
    }
}
