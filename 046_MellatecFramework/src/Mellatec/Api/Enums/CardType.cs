namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of an overseas transfer record (AbroadStockOutCardRecords.CardTypeId) and of the
    /// transfer sign records made for it (TransferSignRecords.CarTypeEnumValue). 5 is a transfer
    /// (中转), the number 027's transfer pages write and 029 selects.
    /// </summary>
    public enum CardType : byte
    {
        Transfer = 5
    }
}
