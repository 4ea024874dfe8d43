namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A collect box's kind (StockOutBox.CollectBoxTypeId), the member 029's DealPOSMessageHelper sets. No code tells the number: NoramlNotSplitBox 1 is a plain chosen value.
    /// CollectionPackage 2 (029's DealTemuMessageHelper) and 转运集箱 4 (a transfer collect box, 027's CreateStockOutBox) are plain chosen values.
    /// </summary>
    public enum CollectBoxTypeEnum : byte
    {
        NoramlNotSplitBox = 1,
        CollectionPackage = 2,
        转运集箱 = 4,
        /// <summary>027's InternationalPackageBoxCollection's collect box whose type is not confirmed yet: 3, chosen.</summary>
        未确认类型 = 3,
        /// <summary>027's InternationalPackageEnterNew's collect box of general goods, chosen as CollectionPackage.</summary>
        普货集包 = CollectionPackage
    }
}
