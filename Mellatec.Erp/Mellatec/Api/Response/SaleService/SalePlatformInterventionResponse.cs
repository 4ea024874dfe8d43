using System;

namespace Mellatec.Api.Response.SaleService
{
    /// <summary>
    /// The answer to a call for the platform; ErrCode and Message are set when it was refused.
    /// </summary>
    [Serializable]
    public class SalePlatformInterventionResponse : MellatecResponse
    {
    }
}
