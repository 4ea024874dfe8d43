namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The direction of a balance audit (BalanceAduits.IncomeTypeId): Credit, money coming in. The
    /// number is this code's own.
    /// A top-up through a third-party payment platform is the 3 that SyncQuavaTorThirdPartyPaymentRecordsWorker queries by number.
    /// </summary>
    public enum IncomeTypes : byte
    {
        Credit = 1,
        ThirdPartyPlatformCharge = 3
    }
}
