namespace PelbeRex.Wms.Abroad.Web.Package
{
    /// <summary>
    /// The in-stock status (StockOutBox.InStockStatusId) CollectTransportBox gives the box it packs at the Thai transfer
    /// warehouse: in stock there (10, the status BoxStockOutList lists by default; chosen).
    /// </summary>
    public enum InComeStorageSubStatus : byte
    {
        International2Tranverse_Inbound = 10
    }
}
