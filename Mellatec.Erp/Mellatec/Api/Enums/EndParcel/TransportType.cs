namespace Mellatec.Api.Enums.EndParcel
{
    /// <summary>The linehaul's transport in a last-mile status message (plain chosen values).</summary>
    public enum TransportType
    {
        AIR = 1,
        SEA = 2
    }
}
