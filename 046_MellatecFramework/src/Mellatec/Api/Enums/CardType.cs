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
    /// and the local move 移库Card (which it too sends to warehouse 6). 027's TransferLoadCar names its load 中转装车 and the sign records it
    /// looks for 集包 and 转运快递系统单 (5, the kind TransferSign writes and TransferLoadCarRemove compares); on the same scale, the
    /// kinds of what it loads (StockOutCollect2AbroadCardRecords.TypeId): 本土件 a delivery order (8) and 转运快递单 a printed box (10),
    /// the numbers its scan writes, and 和包类型 a merge (16, as TransferSignEnum.Merge).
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
        配送装车 = 7,
        中转装车 = Transfer,
        集包 = Transfer,
        转运快递系统单 = Transfer,
        本土件 = 8,
        转运快递单 = 10,
        和包类型 = 16
    }
}
