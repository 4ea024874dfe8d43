namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The dictionary type (Base_Dictionary.Type) that lists the express product types. Plain chosen value:
    /// nothing here tells it.
    /// ExpressType_朗格国际自送 (an international box delivered by the warehouse, DeliveryExpressManage.FlashDelivery) 2 is a plain chosen value.
    /// 国际闪送 (an international flash delivery, DeliveryExpressManage.SetupServiceType) 3 is a plain chosen value.
    /// </summary>
    public enum ExpressType : int
    {
        ExpressType = 1,
        ExpressType_朗格国际自送 = 2,
        国际闪送 = 3
    }
}
