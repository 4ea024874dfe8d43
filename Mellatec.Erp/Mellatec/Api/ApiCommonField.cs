namespace Mellatec.Api
{
    /// <summary>
    /// The context of a coded MellatecException about an address field (025's DeliveryExpressManage.TransferDelivery): 255, as DeliveryExpressManage.FlashDelivery gives it.
    /// </summary>
    public enum ApiCommonField
    {
        PropertyField = 255
    }
}
