namespace PelbeRex.Finance.Core.Contants
{
    /// <summary>
    /// Where a QuavaTor top-up audit stands (LodaBalanceAudits.StatuId): Processing is the 1 that
    /// SyncQuavaTorThirdPartyPaymentRecordsWorker queries by number; Adopt (passed) and Fail are
    /// numbered here.
    /// </summary>
    public enum Status : byte
    {
        Processing = 1,
        Adopt = 2,
        Fail = 3
    }
}
