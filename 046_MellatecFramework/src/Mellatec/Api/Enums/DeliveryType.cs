namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a transport package reaches its receiver (TransportPackage.DeliveryTypeId, the ids of
    /// dbo.DeliveryTypes): 1 delivery by a carrier (物流配送, as the transport-package worker writes
    /// it); 2, collection at the warehouse, is chosen here.
    /// </summary>
    public enum DeliveryType : byte
    {
        Express = 1,
        ToWarehouse = 2
    }
}
