namespace Mellatec.Api
{
    /// <summary>
    /// The express company that carries a delivery order (025's DeliveryExpressManage hands its id to the order); the value
    /// is chosen here: the warehouse's own vehicles, 1; the customer itself (DeliveryExpressManage.FlashDelivery's ShipType.CustomerSelf), 2.
    /// </summary>
    public enum ExpressPartners : long
    {
        WmsVendor = 1,
        CustomerSelf = 2,
        DeliveryOrder = WmsVendor
    }
}
