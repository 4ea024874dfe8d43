namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a transport package comes from (TransportPackage.SourceTypeId), the member 029's DealPOSMessageHelper sets. No code tells the number: Erp 1 is a plain chosen value.
    /// </summary>
    public enum PackageReceiveTypeEnum : byte
    {
        Erp = 1
    }
}
