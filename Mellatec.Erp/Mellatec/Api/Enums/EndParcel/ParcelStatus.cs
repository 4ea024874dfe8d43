namespace Mellatec.Api.Enums.EndParcel
{
    /// <summary>
    /// A big bag's linehaul status (EndParcel.ParcelStatus), in the order 025's EndParcelManage moves a bag on: pending pickup when
    /// the platform pushes it, received, pre-advised, handed to the airline (Maubhoair), uplifted, in at the overseas hub, waiting
    /// for pickup. No code tells the numbers: plain chosen values, rising with the steps. 027's EndParcelList names the steps it
    /// moves a direct bag through ParcelState: received, booking space, submitting and submitted pre-advice, uplift, export
    /// customs clearance started and done, arrived, import customs clearance started and done, complete, handed over; those
    /// that stand above are the members above (received Received, submitted pre-advice Preadvice, uplift Maubhoair, arrived
    /// InboundOverseasHub: one name a value, as its pages show a bag's status by name), the others are chosen between them.
    /// </summary>
    public enum ParcelStatus
    {
        PendingPickup = 0,
        Received = 10,
        Preadvice = 20,
        Maubhoair = 30,
        Uplifted = 40,
        InboundOverseasHub = 50,
        WaitingForPickUp = 60,
        BookingSpace = 12,
        SubmitPreadvice = 14,
        ExportCustomsClearanceStart = 32,
        ExportCustomsClearanceSuccess = 34,
        ImportCustomsClearanceStart = 52,
        ImportCustomsClearanceSuccess = 54,
        Complete = 56,
        Handovered = 70,
        /// <summary>A bag handed out to the last mile, the number 027's InternationalPackageEnter demands, 80.</summary>
        交出末端 = 80
    }
}
