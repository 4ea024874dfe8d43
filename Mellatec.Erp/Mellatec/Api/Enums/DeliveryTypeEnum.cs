namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a transport package is delivered (TransportPackage.DeliveryTypeId, the ids of dbo.DeliveryTypes,
    /// which no code lists). The code relies on 1, a package shipped on its own (the id the warehouse gives by
    /// default; changing a package to it drops it from a combined shipment), delivery by a carrier (Express, 物流配送,
    /// as the transport-package worker writes it), and 2, the only one that may be shipped combined; members' packages
    /// go by personal delivery, taken here as 2, as is collection at the warehouse (ToWarehouse, which 029's
    /// AutoCreateStockOutOrderByUnNormalOrder stocks out at once), and the self drop-off point is numbered next.
    /// </summary>
    public enum DeliveryTypeEnum : byte
    {
        OrdinaryPackage = 1,
        Express = OrdinaryPackage,
        Personal = 2,
        ToWarehouse = 2,
        自送点 = 3,
        /// <summary>027's InternationalPackageEnter: delivered to the receiver by a carrier, chosen as 1.</summary>
        Home = OrdinaryPackage
    }
}
