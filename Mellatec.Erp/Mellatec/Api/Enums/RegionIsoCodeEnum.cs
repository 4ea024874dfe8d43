namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The regions whose fences are looked up by ISO code (its name). Plain chosen value: nothing here tells it.
    /// </summary>
    public enum RegionIsoCodeEnum : byte
    {
        CN = 1
    }
}
