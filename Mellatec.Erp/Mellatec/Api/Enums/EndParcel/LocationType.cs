namespace Mellatec.Api.Enums.EndParcel
{
    /// <summary>Where a last-mile event happened: the hub (plain chosen value).</summary>
    public enum LocationType
    {
        HB = 1
    }
}
