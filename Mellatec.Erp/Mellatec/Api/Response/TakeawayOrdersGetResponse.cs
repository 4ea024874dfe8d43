using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A page of a customer's takeaway orders, how many there are in all and the status tabs.
    /// </summary>
    [Serializable]
    public class TakeawayOrdersGetResponse : MellatecResponse
    {
        public List<TakeawayOrder> Orders { get; set; }

        public int TotalRecordsCount { get; set; }

        public List<StatusTabModel> StatusList { get; set; }
    }
}
