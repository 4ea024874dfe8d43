namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a transfer sign record stands (TransferSignRecords.StatusEnumValue): None, nothing done
    /// with it yet (0, as 027's TransferLoadCarRemove writes when it takes a record off a transfer), and
    /// Waiting, loaded on a transfer that waits to leave (1, chosen here), which 027's TransferMerge (its
    /// TransferSignStatus) calls Created: a transfer made for it. 027's TransferSign names them Pending (signed, waiting for its
    /// transfer) and Confirmed (its transfer made). 027's TransferLoadCar names them 未处理 and 已经出库.
    /// </summary>
    public enum TransferSignRecordStatus : byte
    {
        None = 0,
        Waiting = 1,
        Created = Waiting,
        Pending = None,
        Confirmed = Waiting,
        未处理 = None,
        已经出库 = Waiting
    }
}
