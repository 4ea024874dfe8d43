namespace Mellatec.Api.Enums
{
    /// <summary>A currency's id (CustomerOrder2Shops.CurrencyId): Rmb, the yuan that 023's SyncOrderItemInfo books domestic freight in, is 1 (chosen: no code tells the ids).</summary>
    public enum CurrencyType
    {
        Rmb = 1
    }
}
