using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// The delivery an order went with, as its detail shows it.
    /// </summary>
    [Serializable]
    public class ExpressDetail
    {
    }
}
