namespace Mellatec.Api.Enums.EndParcel
{
    /// <summary>
    /// The end-parcel push that 026's EndParcelStatusAsyncController runs: the linehaul steps of the big bags (received,
    /// pre-advice, handed to the airline, uplifted) and the last-mile steps of the parcels (arrived, out for delivery, handed
    /// out, signed). Plain chosen values.
    /// </summary>
    public enum PushType
    {
        Received = 1,
        Preadvice = 2,
        Maubhoair = 3,
        Uplifted = 4,
        ArriveForSend = 5,
        LastMile = 6,
        HOOut = 7,
        Sign = 8
    }
}
