using System;

namespace Mellatec.Api.Response.SaleService
{
    /// <summary>
    /// The answer to a parcel sent back; ErrCode and Message are set when it was refused.
    /// </summary>
    [Serializable]
    public class SaleAddExpressResponse : MellatecResponse
    {
    }
}
