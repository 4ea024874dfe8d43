using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The answer to a shipped customer order; it carries nothing.
    /// </summary>
    [Serializable]
    public class OutboundResponse
    {
    }
}
