namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The fee item of a balance item detail (BalanceItemDetails.FeeItem, as
    /// FinanceAmountsServices.CreateBalanceItemDetail takes it): Recharge, a top-up. The number is
    /// this code's own.
    /// </summary>
    public enum BalanceItemTypes : byte
    {
        Recharge = 7
    }
}
