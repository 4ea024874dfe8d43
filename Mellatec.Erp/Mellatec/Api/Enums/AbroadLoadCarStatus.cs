namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The status of an overseas transfer (AbroadStockOutCardRecords.StatuId, the ids of the transfer
    /// statuses). 1 loading, 2 dispatched and 3 arrived are the numbers 027's transfer pages compare;
    /// a transfer signed for at its target (SignReceived, arrived) becomes Completed once its freight
    /// is paid, an id no code gives: 4 here. LoadCarNot (1, not yet loaded) and LoadCarAlready (2, loaded and
    /// dispatched) are the names TransferScanReturn and TransferLoadCarList give it (their LoadCarStatu), which
    /// TransferLoadCarList lists by name: each value has one name, also for 027's in-warehouse transfer loading
    /// (dispatched, arrival checked) and LoadCar's delivery loading.
    /// </summary>
    public enum AbroadLoadCarStatus : byte
    {
        LoadCarNot = 1,
        LoadCarAlready = 2,
        SignReceived = 3,
        Completed = 4
    }
}
