namespace Mellatec.Api.Enums
{
    /// <summary>
    /// An express transfer's finance status (TransferEto.FinanceStatusId), the member 029's BoxDistributionManage sets. No code tells the number: 用合并运费支付 (paid with the merged freight) 1, freight_clear (the freight paid, DeliveryExpressManage.FlashDelivery) 2 and 未推送 (not pushed yet, .SetupServiceType) 0 are plain chosen values.
    /// </summary>
    public enum ExpFinanceStatus : byte
    {
        用合并运费支付 = 1,
        freight_clear = 2,
        未推送 = 0
    }
}
