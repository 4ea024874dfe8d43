namespace Mellatec.Api
{
    /// <summary>
    /// The context of a coded MellatecException about an address field (025's DeliveryExpressManage.8): 255, as DeliveryExpressManage.9 gives it.
    /// </summary>
    public enum ApiCommonField
    {
        PropertyField = 255
    }
}
