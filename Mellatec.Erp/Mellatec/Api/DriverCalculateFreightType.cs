namespace Mellatec.Api
{
    /// <summary>
    /// How a flash delivery's box is charged, handed as the delivery order's package type (025's DeliveryExpressManage.FlashDelivery):
    /// by the goods (a box of freight type 1) 1, by volume (type 40) 10, else by weight 5, as DeliveryExpressManage.SelfPickUp gives
    /// those boxes their package types.
    /// </summary>
    public enum DriverCalculateFreightType : byte
    {
        CalculateTypeHuoWu = 1,
        CalculateTypeQiuLiang = 5,
        CalculateTypeTiJi = 10
    }
}
