namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a customer's goods leave the domestic warehouse (Customer.NativeStockOutModeId).
    /// A new customer's (016's CustomerRegisterManager) is OutOfStockUnAllowed, waiting as 1 does: not sent on by itself.
    /// </summary>
    public enum StockOutMode : byte
    {
        WaitingToSalesmanToUpdateTheReceivingAccount = 1,
        OutOfStockUnAllowed = WaitingToSalesmanToUpdateTheReceivingAccount,
        Auto = 2
    }
}
