using System;

namespace Mellatec.Api.Response.SaleService
{
    /// <summary>
    /// The answer to an after-sale request; ErrCode and Message are set when it was refused.
    /// </summary>
    [Serializable]
    public class CreateSaleOrderResponse : MellatecResponse
    {
    }
}
