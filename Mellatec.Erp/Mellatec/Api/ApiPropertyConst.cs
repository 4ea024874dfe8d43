namespace Mellatec.Api
{
    /// <summary>
    /// The message of a coded MellatecException about an address field (025's DeliveryExpressManage.TransferDelivery): the coordinates missing 183 and the mobile missing 209, as DeliveryExpressManage.FlashDelivery gives them.
    /// </summary>
    public enum ApiPropertyConst
    {
        TransportationPackage_Lat = 183,
        MobleAddress_Phone = 209
    }
}
