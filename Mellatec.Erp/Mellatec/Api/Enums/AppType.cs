namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The customer apps whose preferences the shared cache holds per website.
    /// </summary>
    public enum AppType
    {
        StyleB = 2
    }
}
