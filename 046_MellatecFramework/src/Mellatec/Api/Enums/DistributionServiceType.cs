namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A distribution-service box's delivery service (DistributionServiceBox.DeliveryServiceTypeId), the member 029's DealERPMessageHelper falls back to. No code tells the number: Electricity 1 is a plain chosen value.
    /// </summary>
    public enum DistributionServiceType : byte
    {
        Electricity = 1
    }
}
