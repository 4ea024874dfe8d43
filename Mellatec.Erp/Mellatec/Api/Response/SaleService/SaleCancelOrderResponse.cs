using System;

namespace Mellatec.Api.Response.SaleService
{
    /// <summary>
    /// The answer to a buyer's cancellation; ErrCode and Message are set when it was refused.
    /// </summary>
    [Serializable]
    public class SaleCancelOrderResponse : MellatecResponse
    {
    }
}
