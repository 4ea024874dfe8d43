namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where an end parcel comes from (EndParcel.ParcelType, EndParcelDetail.ParcelType, TransportPackage.SourceTypeId): the
    /// overseas warehouse's big-bag page offers 1, 3, 5, 7 and 9, and 029's PDD notice records a box as 10. No code ties the
    /// names below to those numbers: plain chosen values. 027's EndParcelList names them ParcelType: its own choice 中国包裹 is 1,
    /// China1688; Directpackage (直发包裹, the bags whose linehaul steps it moves) is 3. One name a value: 027's pages show a type by name.
    /// Erp, a package 029's DealPOSMessageHelper makes from an ERP message, is 11, clear of them: 027's EndParcelDetail shows a value's name.
    /// </summary>
    public enum InterPackageSourceType : byte
    {
        China1688 = 1,
        FbaLast = 2,
        Directpackage = 3,
        Erp = 11,
        /// <summary>027's InternationalPackageEnterNew's names of the types the big-bag page offers, numbered as InternationalPackageEnter draws their box series (3 T, 5 V, 7 K, 9 J; 1 the Z series; 1 and 3 are China1688 and Directpackage).</summary>
        B端自货 = 5,
        服务客户 = 7,
        自建包业务 = 9
    }
}
