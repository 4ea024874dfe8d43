namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The step a business express's operation trace records (ExpressOperationTrace.ExpressStatuId), the members 029's
    /// DealERPMessageHelper writes. No code tells the numbers: those named as an ExpressStatus take its value, the others
    /// (Delivery, Paid, Pay) plain chosen ones.
    /// </summary>
    public enum ExpressOperationStatus : byte
    {
        Canceled = ExpressStatus.Canceled,
        PackageDelivery = ExpressStatus.PackageDelivery,
        ClientPayed = ExpressStatus.ClientPayed,
        ReceivedCash = ExpressStatus.ReceivedCash,
        HasSign = ExpressStatus.HasSign,
        Delivery = 12,
        Paid = 13,
        Pay = 14
    }
}
