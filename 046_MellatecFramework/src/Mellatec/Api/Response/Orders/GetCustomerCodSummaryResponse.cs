using System;

namespace Mellatec.Api.Response.Orders
{
    /// <summary>The answer of the retired COD summary route (CustomerCodSummaryController, which only throws): no fields.</summary>
    [Serializable]
    public class GetCustomerCodSummaryResponse : MellatecResponse
    {
    }
}
