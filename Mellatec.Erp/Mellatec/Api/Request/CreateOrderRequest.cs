using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// An order the customer places from cart lines: the lines, where it goes (a saved address or the
    /// chosen warehouse), how it travels (TransportationType 1 to 4) and the options it takes; OutId is the
    /// caller's key against a repeated submit. IsOneselfExtract and IsFreightDelayCharge come as "true"/"false". Signed
    /// (App_Key, UniqueId, Sign); the lines come from the fast-buy cart when IsFastSumbit, each line its own order when
    /// IsSplitOrder; what the customer tells each shop (SellerRemarks), what to do when goods are short, and the points to spend.
    /// </summary>
    [Serializable]
    public class CreateOrderRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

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

        public bool IsFastSumbit { get; set; }

        public bool IsSplitOrder { get; set; }

        public System.Collections.Generic.List<SellerRemark> SellerRemarks { get; set; }

        public byte? ShortageOperationTypeId { get; set; }

        public int? Points { get; set; }
    }
}
