namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a business express was made (BusinessExpress.SourceId): Internal, a domestic express made
    /// inside the company's own system (by a customer: Customer), the kind 027's transfer loading accepts by its number;
    /// 4 the flash delivery, as 029's ExpressService tests (寄件订单, a sent parcel, as 029's BoxDistributionManage makes
    /// such expresses). The others' ids no code gives: plain chosen values (小程序, the mini
    /// program, 029's BoxDistributionManage; API, through the API, 025's EndParcelManage).
    /// </summary>
    public enum ExpressSource : short
    {
        Internal = 1,
        Customer = Internal,
        City = 2,
        App2 = 3,
        快递闪送 = 4,
        寄件订单 = 快递闪送,
        集运入库 = 5,
        小程序 = 6,
        API = 7
    }
}
