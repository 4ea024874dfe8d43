namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a business express was made (BusinessExpress.SourceId): Internal, a domestic express made
    /// inside the company's own system (by a customer: Customer; ERP_System as 025's EndParcelManage names it), the kind 027's transfer loading accepts by its number;
    /// 4 the flash delivery, as 029's ExpressService tests (寄件订单, a sent parcel, as 029's BoxDistributionManage makes
    /// such expresses). The others' ids no code gives: plain chosen values (小程序, the mini
    /// program, 029's BoxDistributionManage; a seller's order, 025's ExpressManage.SellerCreate: SPEC, the e-commerce mode, and TAOBAO,
    /// a Taobao order sent in China; API, through the API, 025's EndParcelManage).
    /// ExpressSource_寄件 is DeliveryExpressManage.FlashDelivery's name of 寄件订单.
    /// 营销官网 (the marketing web site, DeliveryExpressManage.SetupServiceType) 10 is a plain chosen value.
    /// </summary>
    public enum ExpressSource : short
    {
        Internal = 1,
        Customer = Internal,
        ERP_System = Internal,
        City = 2,
        App2 = 3,
        快递闪送 = 4,
        寄件订单 = 快递闪送,
        集运入库 = 5,
        小程序 = 6,
        SPEC = 7,
        TAOBAO = 8,
        API = 9,
        ExpressSource_寄件 = 寄件订单,
        营销官网 = 10
    }
}
