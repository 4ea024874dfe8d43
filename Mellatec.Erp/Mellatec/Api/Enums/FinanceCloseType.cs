namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of a finance close (FinanceCloseAccounts.CloseTypeId): bookings of that kind dated
    /// on or before the newest active close are refused. The numbers are this code's own; no
    /// caller writes a number.
    /// </summary>
    public enum FinanceCloseType
    {
        ProductPurchase = 1,
        中转账单 = 2
    }
}
