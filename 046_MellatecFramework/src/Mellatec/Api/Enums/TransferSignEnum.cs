namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a transfer sign record was made for (TransferSignRecords.BusinessEnumValue): 1 a collect box
    /// (as 027's TransferSignValidationHelper finds a collect box's record) and 16 a merge (as
    /// TransferLoadCarRemove finds a merged record's children); the others, which no code gives, are
    /// numbered here in the order 027's TransferSign tries them (a collect box by one of its boxes, a box,
    /// a box by its parcel's number, a parcel). 027's TransferMerge names a merge TransferMerge; TransferMergeNew,
    /// which tries them in the same order, names them StockOutCollect, CustomerMailNo (a box by its printed number),
    /// CollectWaybill, TransnationalOrder, BendiNo (a local express) and MergeCollect.
    /// </summary>
    public enum TransferSignEnum : byte
    {
        StockOutCollectBox = 1,
        StockOutCollect = StockOutCollectBox,
        StockOutCollectBox_ByBox = 2,
        CustomerMailNo = StockOutCollectBox_ByBox,
        StockOutBox = 3,
        CollectWaybill = StockOutBox,
        StockOutBox_ByBoxNo = 4,
        TransnationalOrder = StockOutBox_ByBoxNo,
        Express = 5,
        BendiNo = Express,
        Merge = 16,
        TransferMerge = Merge,
        MergeCollect = Merge
    }
}
