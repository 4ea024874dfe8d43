namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where an end parcel comes from (EndParcel.ParcelType, EndParcelDetail.ParcelType, TransportPackage.SourceTypeId): the
    /// overseas warehouse's big-bag page offers 1, 3, 5, 7 and 9, and 029's PDD notice records a box as 10. No code ties the
    /// names below to those numbers: plain chosen values. 027's EndParcelList names them ParcelType: its own choice 中国包裹 is 1,
    /// ChineseParcelType; Directpackage (直发包裹, the bags whose linehaul steps it moves) is 3.
    /// </summary>
    public enum InterPackageSourceType : byte
    {
        China1688 = 1,
        FbaLast = 2,
        ChineseParcelType = China1688,
        Directpackage = 3
    }
}
