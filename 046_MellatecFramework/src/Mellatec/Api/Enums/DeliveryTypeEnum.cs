namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a transport package is delivered (TransportPackage.DeliveryTypeId, the ids of dbo.DeliveryTypes,
    /// which no code lists). The code relies on 1, a package shipped on its own (the id the warehouse gives by
    /// default; changing a package to it drops it from a combined shipment), and 2, the only one that may be
    /// shipped combined; members' packages go by personal delivery, taken here as 2, and the self drop-off
    /// point is numbered next.
    /// </summary>
    public enum DeliveryTypeEnum : byte
    {
        OrdinaryPackage = 1,
        Personal = 2,
        自送点 = 3
    }
}
