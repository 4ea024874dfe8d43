namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of an overseas transfer record (AbroadStockOutCardRecords.CardTypeId) and of the
    /// transfer sign records made for it (TransferSignRecords.CarTypeEnumValue). 5 is a transfer
    /// (中转), the number 027's transfer pages write and 029 selects; a sign record for an onward transfer
    /// (Abroad_Transfer) is of that kind. A local move to the hub (Abroad_LocalTransfer, 移库, which
    /// TransferSign sends to warehouse 6) has an id no code gives: 6 here. TransferScanReturn names a transfer
    /// PendingCardTransfer (its CardTypeId), TransferLoadCarList 出库 (its LoadCarType: a transfer loaded out, which
    /// TransferLoadCar opens). 配送装车, the delivery orders LoadCar loads, is an id no code gives: 7, chosen. TransferMerge
    /// names the sign records of a transfer load (中转装车) CTN. TransferMergeNew names the onward transfer 航空出仓Card
    /// and the local move 移库Card (which it too sends to warehouse 6).
    /// </summary>
    public enum CardType : byte
    {
        Transfer = 5,
        Abroad_Transfer = 5,
        CTN = 5,
        PendingCardTransfer = 5,
        出库 = 5,
        航空出仓Card = 5,
        Abroad_LocalTransfer = 6,
        移库Card = 6,
        配送装车 = 7
    }
}
