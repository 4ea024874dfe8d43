namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a customer's goods leave the domestic warehouse (Customer.NativeStockOutModeId).
    /// </summary>
    public enum StockOutMode : byte
    {
        WaitingToSalesmanToUpdateTheReceivingAccount = 1,
        Auto = 2
    }
}
