namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A business express's transport (BusinessExpress.ExpressTranTypeId): air, which 029's BoxDistributionManage names 亚季;
    /// sea and express. Plain chosen values: no code tells the numbers. 025's DeliveryExpressManage.FlashDelivery names air ExpressTranType_空运,
    /// DeliveryExpressManage.SetupServiceType an international small parcel, sent by express, 国际小包.
    /// </summary>
    public enum ExpressTransportTypeEnum : byte
    {
        Air_Transport = 1,
        亚季 = Air_Transport,
        Water_Transport = 2,
        Express = 3,
        ExpressTranType_空运 = Air_Transport,
        国际小包 = Express
    }
}
