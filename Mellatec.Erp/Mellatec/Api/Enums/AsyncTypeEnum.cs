namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What an asynchronous processing record asks for (AsyncProcessingRecord.AsyncTypeId, which
    /// PublicMethod.CreateAsyncPrcessingRecord writes). 绑定柜号签收, the overseas sign-in of a container
    /// (StockOutCarRecords by its RecordId), is what 027's container sign-in queues as 海外异步 and 029's
    /// SystemAsyncBySignCarCabinetPrcessingWorker carries out; no code gives its id, 1 is chosen here.
    /// </summary>
    public enum AsyncTypeEnum : byte
    {
        绑定柜号签收 = 1,
        海外异步 = 1
    }
}
