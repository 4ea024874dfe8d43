using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// The answer to confirming an express order; it carries nothing but that the call succeeded.
    /// </summary>
    [Serializable]
    public class ConfirmExpressOrderResponse
    {
    }
}
