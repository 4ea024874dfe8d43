namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// The package type of the delivery order AbroadTimeoutBoxList opens for claimed timeout boxes of Cambodia's
    /// general trade (CalculateFreightType.KHLiShui): KHLiShuiPack, 8, chosen.
    /// </summary>
    public enum InStockLabelCalcFreightType : byte
    {
        KHLiShuiPack = 8
    }
}
