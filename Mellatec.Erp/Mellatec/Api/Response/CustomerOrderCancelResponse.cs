using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The answer of an order's cancel: ErrCode and Message tell whether it went.
    /// </summary>
    [Serializable]
    public class CustomerOrderCancelResponse : MellatecResponse
    {

    }
}
