namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where an end parcel comes from (EndParcel.ParcelType, EndParcelDetail.ParcelType, TransportPackage.SourceTypeId): the
    /// overseas warehouse's big-bag page offers 1, 3, 5, 7 and 9, and 029's PDD notice records a box as 10. No code ties the
    /// names below to those numbers: plain chosen values (Erp, a package 029's DealPOSMessageHelper makes from an ERP message,
    /// 11, clear of them: 027's EndParcelDetail shows a value's name).
    /// </summary>
    public enum InterPackageSourceType : byte
    {
        China1688 = 1,
        FbaLast = 2,
        Erp = 11
    }
}
