using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A purchase account of a mall, listed for a buyer and warehouse.
    /// </summary>
    [Serializable]
    public class PurcahseAccount
    {
        public long AccountId { get; set; }

        public string AccountName { get; set; }
    }
}
