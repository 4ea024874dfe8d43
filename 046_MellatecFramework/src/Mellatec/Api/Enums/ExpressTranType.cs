namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A business express's carriage (BusinessExpress.ExpressTranTypeId), the member 029's BoxDistributionManage sets. No code tells the number: 亚季 1 is a plain chosen value.
    /// ExpressTranType_空运 (by air, DeliveryExpressManage.9) 2 is a plain chosen value.
    /// 国际小包 (an international small parcel, DeliveryExpressManage.6) 3 is a plain chosen value.
    /// </summary>
    public enum ExpressTranType : byte
    {
        亚季 = 1,
        ExpressTranType_空运 = 2,
        国际小包 = 3
    }
}
