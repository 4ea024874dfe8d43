namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of an overseas transfer record (AbroadStockOutCardRecords.CardTypeId) and of the
    /// transfer sign records made for it (TransferSignRecords.CarTypeEnumValue). 5 is a transfer
    /// (中转), the number 027's transfer pages write and 029 selects; a sign record for an onward transfer
    /// is of that kind. A local move to the hub (Abroad_LocalTransfer, 移库, which
    /// TransferSign sends to warehouse 6) has an id no code gives: 6 here. A transfer loaded out (TransferLoadCarList's
    /// LoadCarType), the one TransferScanReturn returns and the sign records of a transfer load (TransferMerge's 中转装车) are
    /// Transfer too: one name a value, as TransferMerge's list and 029's duplicate check show it by name.
    /// 配送装车, the delivery orders LoadCar loads, is an id no code gives: 7, chosen.
    /// </summary>
    public enum CardType : byte
    {
        Transfer = 5,
        Abroad_LocalTransfer = 6,
        配送装车 = 7
    }
}
