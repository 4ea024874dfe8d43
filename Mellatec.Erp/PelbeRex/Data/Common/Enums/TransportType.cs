namespace PelbeRex.Data.Common.Enums
{
    /// <summary>
    /// The freight rule a transport box is priced under (the transport type ids of the freight rules): the air rules
    /// the Redis box sync prices (rule 3 with its 0.3 kg first-weight band, 5, and 6 priced as general goods). No code
    /// gives the ids, they are chosen here.
    /// </summary>
    public enum TransportType : byte
    {
        AirRule3 = 3,
        AirRule5 = 5,
        AirRule6 = 6
    }
}
