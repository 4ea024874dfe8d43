namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a stock movement is for (OutOfStorageRecord.StockTypeID): CustomerOrder, a customer order.
    /// No code gives the ids of these names, so they are numbered here, in the order a row goes through
    /// them.
    /// </summary>
    public enum StockTypes : byte
    {
        CustomerOrder = 1
    }
}
