namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a freight cost record came about (IFinanceAmountsServices.CreateFreightItemDetail's freight_type_id): SystemBill,
    /// a bill the system books from what staff enter (027's StockCheckInfoFreight). Nothing here tells the id: a plain chosen value.
    /// </summary>
    public enum BillType : byte
    {
        SystemBill = 1
    }
}
