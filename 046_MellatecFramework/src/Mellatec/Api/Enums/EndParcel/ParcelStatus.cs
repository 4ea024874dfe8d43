namespace Mellatec.Api.Enums.EndParcel
{
    /// <summary>
    /// A big bag's linehaul status (EndParcel.ParcelStatus), in the order 025's EndParcelManage moves a bag on: pending pickup when
    /// the platform pushes it, received, pre-advised, handed to the airline (Maubhoair), uplifted, in at the overseas hub, waiting
    /// for pickup. No code tells the numbers: plain chosen values, rising with the steps.
    /// </summary>
    public enum ParcelStatus
    {
        PendingPickup = 0,
        Received = 10,
        Preadvice = 20,
        Maubhoair = 30,
        Uplifted = 40,
        InboundOverseasHub = 50,
        WaitingForPickUp = 60
    }
}
