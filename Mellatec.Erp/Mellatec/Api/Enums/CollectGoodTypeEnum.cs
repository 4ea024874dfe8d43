namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A collect box's goods kind (StockOutBox.CollectGoodTypeId, BoxGoodTypeId), the member 029's DealPOSMessageHelper sets. No code tells the number: NeedTransit 1 is a plain chosen value.
    /// General 2 (029's DealTemuMessageHelper) is a plain chosen value.
    /// </summary>
    public enum CollectGoodTypeEnum : byte
    {
        NeedTransit = 1,
        General = 2,
        /// <summary>027's InternationalPackageEnterNew's general goods.</summary>
        普货 = General
    }
}
