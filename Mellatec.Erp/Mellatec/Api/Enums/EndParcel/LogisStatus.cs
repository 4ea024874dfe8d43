namespace Mellatec.Api.Enums.EndParcel
{
    /// <summary>
    /// A parcel's last-mile status (EndParcelDetail.LogisStatus), in the order 025's EndParcelManage moves a parcel on: pending
    /// pickup when the platform pushes it, arrived at the hub, out for delivery, handed out (HO out), waiting for pickup, failed,
    /// signed. The platform's status callback writes its own codes (671 returned, 700 refused, 60 lost, 61 discarded) into the same
    /// column; these are plain chosen values below them, rising with the steps as PacketSignFailed compares them.
    /// </summary>
    public enum LogisStatus
    {
        PendingPickup = 0,
        ArriveHub = 10,
        GoOutForDelivery = 20,
        HoOut = 25,
        WaitingForPickUp = 30,
        Failed = 35,
        Signed = 40,
        /// <summary>027's InternationalPackageEnter: a parcel just booked out into a bag, chosen as the first step.</summary>
        已出库 = PendingPickup
    }
}
