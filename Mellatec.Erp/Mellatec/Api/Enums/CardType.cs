namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of an overseas transfer record (AbroadStockOutCardRecords.CardTypeId) and of the
    /// transfer sign records made for it (TransferSignRecords.CarTypeEnumValue). 5 is a transfer
    /// (中转), the number 027's transfer pages write and 029 selects; a sign record for an onward transfer
    /// is of that kind. A local move to the hub (Abroad_LocalTransfer, 移库, which
    /// TransferSign and TransferMergeNew send to warehouse 6) has an id no code gives: 6 here. A transfer loaded out (TransferLoadCarList's
    /// LoadCarType), the one TransferScanReturn returns, the sign records of a transfer load (TransferMerge's and TransferLoadCar's 中转装车),
    /// TransferMergeNew's onward transfer and the sign records TransferLoadCar looks for are Transfer too: one name a value, as TransferMerge's
    /// list and 029's duplicate check show it by name.
    /// 配送装车, the delivery orders LoadCar loads, is an id no code gives: 7, chosen. On the same scale, the kinds of what TransferLoadCar
    /// loads (StockOutCollect2AbroadCardRecords.TypeId): 本土件 a delivery order (8) and 转运快递单 a printed box (10), the numbers its scan
    /// writes, and 和包类型 a merge (16, as TransferSignEnum.Merge).
    /// </summary>
    public enum CardType : byte
    {
        Transfer = 5,
        Abroad_LocalTransfer = 6,
        配送装车 = 7,
        本土件 = 8,
        转运快递单 = 10,
        和包类型 = 16
    }
}
