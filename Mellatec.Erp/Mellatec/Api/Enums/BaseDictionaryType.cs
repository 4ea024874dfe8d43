namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A type of DIC.Base_Dictionary (Base_Dictionary.Type), the member 029's BoxDistributionManage reads the flash-delivery providers under. No code tells the number: 闪送服务商配置 90 is a plain chosen value.
    /// Flash_From_Productcode 91 (the product a flash delivery names, DeliveryExpressManage.FlashDelivery) is a plain chosen value.
    /// </summary>
    public enum BaseDictionaryType : byte
    {
        闪送服务商配置 = 90,
        Flash_From_Productcode = 91
    }
}
