using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// An order the customer places from cart lines: the lines, where it goes (a saved address or the
    /// chosen warehouse), how it travels (TransportationType 1 to 4) and the options it takes; OutId is the
    /// caller's key against a repeated submit. IsOneselfExtract and IsFreightDelayCharge come as "true"/"false".
    /// </summary>
    [Serializable]
    public class CreateOrderRequest
    {
        public string Language { get; set; }

        public string OutId { get; set; }

        public string AddressId { get; set; }

        public string WarehouseId { get; set; }

        public string Mobile { get; set; }

        public string ReceiverName { get; set; }

        public string LabelMessage { get; set; }

        public string Remark { get; set; }

        public string UserIp { get; set; }

        public int TransportationType { get; set; }

        public long NativeLogisticsCompanyId { get; set; }

        public bool IsNeedInsurance { get; set; }

        public int? PriorityDeliveringDay { get; set; }

        public string IsOneselfExtract { get; set; }

        public string IsFreightDelayCharge { get; set; }

        public System.Collections.Generic.List<CustomerOrderItem> OrderItems { get; set; }
    }
}
