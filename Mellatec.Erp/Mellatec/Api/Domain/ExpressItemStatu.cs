using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A parcel item's status (an abnormal reason) for a choice list: the dictionary value and
    /// its name.
    /// </summary>
    [Serializable]
    public class ExpressItemStatu
    {
        public int StatuId { get; set; }

        public string StatuName { get; set; }
    }
}
