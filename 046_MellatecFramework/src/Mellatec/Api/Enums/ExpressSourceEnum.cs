namespace Mellatec.Api.Enums
{
    /// <summary>Where a business express was made (BusinessExpress.ExpressSourceId): through the API, a plain chosen value after ExpressSource's 1 to 6.</summary>
    public enum ExpressSourceEnum
    {
        API = 7
    }
}
