using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A page of customer orders, the number of all that match, and the count of each status.
    /// </summary>
    [Serializable]
    public class CustomerOrdersListGetResponse : MellatecResponse
    {
        public System.Collections.Generic.List<Mellatec.Api.Domain.CustomerOrder> Orders { get; set; }

        public int TotalRecordsCount { get; set; }

        public System.Collections.Generic.List<Mellatec.Api.Domain.StatusTabModel> StatusList { get; set; }
    }
}
