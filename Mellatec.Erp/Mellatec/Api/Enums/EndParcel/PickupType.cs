namespace Mellatec.Api.Enums.EndParcel
{
    /// <summary>How a parcel goes on from the hub: ready to be delivered to the destination hub (plain chosen value).</summary>
    public enum PickupType
    {
        Ready_Deliver_To_Destination_Hub = 1
    }
}
