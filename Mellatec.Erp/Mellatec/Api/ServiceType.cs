namespace Mellatec.Api
{
    /// <summary>
    /// The service of a flash delivery order (025's DeliveryExpressManage.FlashDelivery hands it as the order's status): delivered at
    /// the door, 10, the status of an order waiting for delivery (TransnationalExpressOrderStatu.待配送).
    /// </summary>
    public enum ServiceType : byte
    {
        ShangMenSongHuo = 10
    }
}
