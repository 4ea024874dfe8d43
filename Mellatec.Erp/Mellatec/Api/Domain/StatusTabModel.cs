using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A status tab of an order list: a status and how many orders stand in it (023's and 025's
    /// DataTableToEntity.GetStatusList, 025's TakeawayOrdersManage).
    /// </summary>
    [Serializable]
    public class StatusTabModel
    {
        public long StatuId { get; set; }

        public string StatusName { get; set; }

        public int OrderCount { get; set; }
    }
}
