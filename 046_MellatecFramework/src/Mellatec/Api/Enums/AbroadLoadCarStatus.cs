namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The status of an overseas transfer (AbroadStockOutCardRecords.StatuId, the ids of the transfer
    /// statuses). 1 loading, 2 dispatched and 3 arrived are the numbers 027's transfer pages compare;
    /// a transfer signed for at its target (SignReceived, arrived) becomes Completed once its freight
    /// is paid, an id no code gives: 4 here. LoadCarNot (1, not yet loaded) and LoadCarAlready (2, loaded and
    /// dispatched) are the names TransferScanReturn and TransferLoadCarList give it (their LoadCarStatu).
    /// 027's in-warehouse transfer loading names 2 HaveOut (dispatched) and 3 HaveCheck (arrival checked), LoadCar's delivery
    /// loading 1 装车 (loading).
    /// </summary>
    public enum AbroadLoadCarStatus : byte
    {
        LoadCarNot = 1,
        LoadCarAlready = 2,
        SignReceived = 3,
        Completed = 4,
        HaveOut = 2,
        HaveCheck = SignReceived,
        装车 = LoadCarNot,

        /// <summary>027's TransferSign (its AbroadStockOutBoxesCardStatusEnums): a transfer it opens, waiting to be loaded, and one to Hong Kong or Shenzhen, loaded at once.</summary>
        WaitingSectionLoading = LoadCarNot,
        CardHasAlreadyBeenLoaded = LoadCarAlready
    }
}
