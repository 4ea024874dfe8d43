namespace Mellatec.Api
{
    /// <summary>
    /// The delivery services a customer can have: direct delivery, delivery by staff, delivery.
    /// </summary>
    public enum DeliveryServiceType
    {
        直配 = 1,
        人工 = 2,
        PeiSong = 3
    }
}
