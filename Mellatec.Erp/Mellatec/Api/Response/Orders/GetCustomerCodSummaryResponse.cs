using System;

namespace Mellatec.Api.Response.Orders
{
    /// <summary>
    /// A customer's cash-on-delivery sums over a period: all, settled and not yet settled
    /// (the three result sets of dbo.GetCustomerCodSummaryRecord, ExpressManage.DetailsAndFees's GetCustomerCodSummary); also the answer of
    /// the retired COD summary route (CustomerCodSummaryController, which only throws).
    /// </summary>
    [Serializable]
    public class GetCustomerCodSummaryResponse : MellatecResponse
    {
        public CustomerCodSummary TotalCodSummary { get; set; }

        public CustomerCodSummary HasSettCodSummary { get; set; }

        public CustomerCodSummary UnSettCodSummary { get; set; }
    }
}
