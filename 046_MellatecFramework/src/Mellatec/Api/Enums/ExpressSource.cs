namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a business express was made (BusinessExpress.SourceId): Internal, a domestic express made
    /// inside the company's own system, the kind 027's transfer loading accepts by its number. No code
    /// gives its id: 1 here.
    /// </summary>
    public enum ExpressSource : short
    {
        Internal = 1
    }
}
