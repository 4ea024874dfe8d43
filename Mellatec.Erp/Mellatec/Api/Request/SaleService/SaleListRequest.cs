using System;

namespace Mellatec.Api.Request.SaleService
{
    /// <summary>
    /// A page of the signed-in customer's after-sale orders (signed by the calling site), by state, type, order number and creation dates (yyyy-MM-dd), each left out when empty.
    /// </summary>
    [Serializable]
    public class SaleListRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public int PageIndex { get; set; }

        public int PageSize { get; set; }

        public byte? StatuId { get; set; }

        public byte? SaleTypeId { get; set; }

        public string OrderNo { get; set; }

        public string DateFrom { get; set; }

        public string DateTo { get; set; }
    }
}
