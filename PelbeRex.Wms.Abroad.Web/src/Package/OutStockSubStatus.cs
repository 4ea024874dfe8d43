namespace PelbeRex.Wms.Abroad.Web.Package
{
    /// <summary>
    /// The status (StockOutBox.InStockStatusId) CollectTransportBox gives the sending warehouse's copy of the box it packs:
    /// on its way to the Thai transfer warehouse (15, the stocked-out status; chosen).
    /// </summary>
    public enum OutStockSubStatus : byte
    {
        International2Tranverse_InDelivery = 15
    }
}
