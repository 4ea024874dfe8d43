using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A discount an order got, as its detail shows it.
    /// </summary>
    [Serializable]
    public class OrderDiscountInfo
    {
    }
}
