namespace Mellatec.Wms.Enums
{
    /// <summary>
    /// Where a parcel (express order) stands at the warehouse (ExpressOrder.ExpressOrderStatuId, the
    /// ids of dbo.ExpressOrderStatus). The code gives two ids: 1, a parcel entered but not signed in
    /// (Normal, as a seller's shipment is entered), and 5, signed in (ExpressService moves 1 to 5 at
    /// sign-in; Received names the same state). Auto (a parcel entered by the system, not in use)
    /// and InBox (packed into a box) are numbered here. 029's sign-in worker calls a parcel entered
    /// ahead of its arrival PreStorage (1) and a signed-in one Signed (5).
    /// The purchase callbacks (025's OrdersManage.PurchaseCallbacks) save a parcel not yet in use as NotUsed (0, chosen); 029's DealPOSMessageHelper
    /// enters one as Submited (Normal's 1).
    /// </summary>
    public enum ExpressOrderStatus : byte
    {
        Normal = 1,
        PreStorage = 1,
        Auto = 2,
        SignIn = 5,
        Received = 5,
        Signed = 5,
        InBox = 10,
        NotUsed = 0,
        Submited = Normal
    }
}
