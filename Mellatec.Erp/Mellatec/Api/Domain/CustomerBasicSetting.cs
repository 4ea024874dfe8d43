using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer whose transport packages leave the warehouse on a set day
    /// (PublicMethod.GetTranspackageCodeList).
    /// </summary>
    [Serializable]
    public class CustomerBasicSetting
    {
        public long CustomerId { get; set; }

        public string CustomerCode { get; set; }

        public DateTime? StockOutDay { get; set; }
    }
}
