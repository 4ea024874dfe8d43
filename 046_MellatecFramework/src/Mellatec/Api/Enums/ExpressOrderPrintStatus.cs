namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether a parcel's label has been printed (ExpressOrder.PrintStatusId, the ids of dbo.PrintStatus):
    /// a new parcel, not printed, is 1 as PrintStatus.NotPrinted.
    /// </summary>
    public enum ExpressOrderPrintStatus : byte
    {
        Normal = 1
    }
}
