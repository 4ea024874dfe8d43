namespace Mellatec.Api
{
    /// <summary>
    /// The dictionaries that the cache service hands out by name (dbo.Dictionaries.Code): BoxUpStatus is a stock-out
    /// order's box-up statuses (dbo.BoxUpStatus), which 027's AbroadStockOutOrderList filters by, and the box types (dbo.BoxTypes, 027's AbroadCollectBoxEdit);
    /// the transnational freight types (dic.TransnationalFreightTypes, the choice of 027's pages that send it as @FreightType or
    /// to their export), the transport packages' statuses (dbo.TransportPackageStatus, 027's TransportPackageList), the
    /// stock-out types (dbo.StockOutTypes, AbroadStockOutOrderList), the stock-in orders' statuses (dbo.StockInOrderStatus,
    /// AbroadStockInOrderList), the boxes' in-stock statuses (dbo.InStockStatus, NoPaymentTransportBoxList) and the transnational
    /// freight modes, freight calculation modes and item freight types (dbo.TransnationalFreightModes, dbo.FreightCalculateModes,
    /// dbo.ItemFreightTypes) of FreightDelayChargeEdit. Each is the table of the same name.
    /// </summary>
    public enum Dictionaries
    {
        MemberOrderStatus,
        BoxUpStatus,
        BoxTypes,
        TransnationalFreightTypes,
        TransportPackageStatus,
        StockOutTypes,
        StockInOrderStatus,
        InStockStatus,
        TransnationalFreightModes,
        FreightCalculateModes,
        ItemFreightTypes
    }
}
