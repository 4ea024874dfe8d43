namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A distribution-service box's delivery service (DistributionServiceBox.DeliveryServiceTypeId): Electricity, the member
    /// 029's DealERPMessageHelper falls back to, and 自提 (self pick-up), which 029's BoxDistributionManage compares. No code
    /// tells the numbers: Electricity 1 and 自提 2 are plain chosen values.
    /// </summary>
    public enum DistributionServiceType : byte
    {
        Electricity = 1,
        自提 = 2
    }
}
