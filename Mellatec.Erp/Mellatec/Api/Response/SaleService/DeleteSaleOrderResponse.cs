using System;

namespace Mellatec.Api.Response.SaleService
{
    /// <summary>
    /// The answer to voiding an after-sale order; ErrCode and Message are set when it was refused.
    /// </summary>
    [Serializable]
    public class DeleteSaleOrderResponse : MellatecResponse
    {
    }
}
