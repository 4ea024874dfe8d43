using System;

namespace Mellatec.Api.Request.Package
{
    /// <summary>A Taobao order's new waybill number and express company (026's TaoBaoLogisticsUpdateController), sent on to Taobao.</summary>
    [Serializable]
    public class TaoBaoLogisticsUpdateRequest
    {
        public string OrderNo { get; set; }
        public string ExpressNo { get; set; }
        public string CompanyCode { get; set; }
    }
}
