namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a transfer sign record was made for (TransferSignRecords.BusinessEnumValue): 1 a collect box
    /// (as 027's TransferSignValidationHelper finds a collect box's record) and 16 a merge (as
    /// TransferLoadCarRemove finds a merged record's children); the others, which no code gives, are
    /// numbered here in the order 027's TransferSign tries them (a collect box by one of its boxes, a box,
    /// a box by its parcel's number, a parcel). 027's TransferMerge writes a merge as Merge; its pages show a record's kind by name.
    /// </summary>
    public enum TransferSignEnum : byte
    {
        StockOutCollectBox = 1,
        StockOutCollectBox_ByBox = 2,
        StockOutBox = 3,
        StockOutBox_ByBoxNo = 4,
        Express = 5,
        Merge = 16
    }
}
