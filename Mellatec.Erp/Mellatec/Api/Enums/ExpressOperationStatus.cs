namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The step a business express's operation trace records (ExpressOperationTrace.ExpressStatuId), the members 029's
    /// DealERPMessageHelper writes. No code tells the numbers: those named as an ExpressStatus take its value, the others
    /// (Delivery, Paid, Pay) plain chosen ones, clear of ExpressStatus's and of the 27 029's ExpressService looks traces up by.
    /// </summary>
    public enum ExpressOperationStatus : byte
    {
        Canceled = ExpressStatus.Canceled,
        PackageDelivery = ExpressStatus.PackageDelivery,
        ClientPayed = ExpressStatus.ClientPayed,
        ReceivedCash = ExpressStatus.ReceivedCash,
        HasSign = ExpressStatus.HasSign,
        Delivery = 31,
        Paid = 32,
        Pay = 33
    }
}
