using System;

namespace Mellatec.Api.Response.Orders
{
    /// <summary>
    /// One row of dbo.GetCustomerCodSummaryRecord's cash-on-delivery sums. Its columns are named
    /// nowhere here and nothing reads them, so it holds no properties yet.
    /// </summary>
    [Serializable]
    public class CustomerCodSummary
    {
    }
}
