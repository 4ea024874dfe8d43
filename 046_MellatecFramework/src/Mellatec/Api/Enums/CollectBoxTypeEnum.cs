namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A collect box's kind (StockOutBox.CollectBoxTypeId), the member 029's DealPOSMessageHelper sets. No code tells the number: NoramlNotSplitBox 1 is a plain chosen value.
    /// CollectionPackage 2 (029's DealTemuMessageHelper) is a plain chosen value.
    /// </summary>
    public enum CollectBoxTypeEnum : byte
    {
        NoramlNotSplitBox = 1,
        CollectionPackage = 2,
        /// <summary>027's InternationalPackageEnterNew's collect box of general goods, chosen as CollectionPackage.</summary>
        普货集包 = CollectionPackage
    }
}
