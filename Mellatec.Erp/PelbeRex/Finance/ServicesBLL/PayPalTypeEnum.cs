namespace PelbeRex.Finance.ServicesBLL
{
    /// <summary>
    /// The pay type of a balance account (BalanceAccount.PayPalTypeId): a balance, or a customer's
    /// wholesale account.
    /// </summary>
    public enum PayPalTypeEnum
    {
        Balance = 1,
        WholeSaleAccount = 2
    }
}
