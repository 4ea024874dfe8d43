namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What is done with a customer's order item out of stock at home (Customer.NativeStockOutModeId):
    /// a new customer's is not allowed.
    /// </summary>
    public enum NativeStockOutModeType : byte
    {
        OutOfStockUnAllowed = 1
    }
}
