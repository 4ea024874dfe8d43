namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a balance top-up came in (BalanceAduits.IncomeTypeId): ThirdPartyPlatformCharge, through a
    /// third-party payment platform, is the 3 that SyncQuavaTorThirdPartyPaymentRecordsWorker queries by
    /// number.
    /// </summary>
    public enum RechargeTypes : byte
    {
        ThirdPartyPlatformCharge = 3
    }
}
