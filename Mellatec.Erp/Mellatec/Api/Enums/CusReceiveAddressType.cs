namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A customer address's type (CustomerReceiveAddress.AddressTypeId), the member 029's BoxDistributionManage looks up. No code tells the number: 仓库派件地址 (the warehouse's delivery address) 2 is a plain chosen value.
    /// </summary>
    public enum CusReceiveAddressType : short
    {
        仓库派件地址 = 2,
        /// <summary>a customer's collection address, the type 027's InternationalPackageChoiseAddress and CreateAddress list and write as 1.</summary>
        Collection = 1,
        /// <summary>027's InternationalPackageEnterNew's name of the collection address.</summary>
        提货地址 = Collection
    }
}
