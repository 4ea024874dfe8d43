using System;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// A page of the signed-in customer's express orders, filtered by number, dates, status, source, COD, type and payment (signed by the calling site).
    /// </summary>
    [Serializable]
    public class ExpressPackageNewListRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public Guid UniqueId { get; set; }

        public string page_size { get; set; }

        public string page_index { get; set; }

        public string express_no { get; set; }

        public string start_date { get; set; }

        public string end_date { get; set; }

        public string type_id { get; set; }

        public string express_statu_id { get; set; }

        public string package_source_id { get; set; }

        public string express_type_id { get; set; }

        public string is_cod { get; set; }

        public string pay_status { get; set; }
    }
}
