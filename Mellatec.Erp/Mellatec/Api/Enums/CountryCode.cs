namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A country, sent by name to the logistics-company list; set in markup, no member is named in
    /// code.
    /// </summary>
    public enum CountryCode
    {
    }
}
