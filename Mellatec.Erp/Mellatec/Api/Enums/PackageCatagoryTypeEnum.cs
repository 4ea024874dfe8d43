namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A transport package item's pack type (TransportPackageItem.PackType), the member 029's DealPOSMessageHelper sets. No code tells the number: PackageOrder 1 is a plain chosen value.
    /// Box 2 (a whole box, 029's DealTemuMessageHelper) is a plain chosen value.
    /// </summary>
    public enum PackageCatagoryTypeEnum : byte
    {
        PackageOrder = 1,
        Box = 2
    }
}
