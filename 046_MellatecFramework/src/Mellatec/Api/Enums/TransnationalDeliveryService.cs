namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A distribution-service box's delivery service (DistributionServiceBox.DeliveryServiceTypeId), the member 029's BoxDistributionManage compares. No code tells the number: 自提 (self pick-up) 2 is a plain chosen value, after DistributionServiceType's Electricity 1.
    /// </summary>
    public enum TransnationalDeliveryService : byte
    {
        自提 = 2
    }
}
