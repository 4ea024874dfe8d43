namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a seller's parcel reaches the company (the order's PickMethondId, as ExpressManage reads it): 1 the
    /// sender brings it, 2 picked up at the door.
    /// </summary>
    public enum SellerOrdersPickMethodEnums : byte
    {
        SENDER = 1,
        PICKUP = 2
    }
}
