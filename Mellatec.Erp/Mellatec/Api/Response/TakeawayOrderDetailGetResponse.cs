using System;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A customer's takeaway order in detail.
    /// </summary>
    [Serializable]
    public class TakeawayOrderDetailGetResponse : MellatecResponse
    {
        public TakeawayOrder Detail { get; set; }
    }
}
