namespace Mellatec.Api.Domain
{
    /// <summary>
    /// Where a product recommendation stands (DIC.ProductRecommendStatus). NotProcessed is 5: the
    /// list of unprocessed items reads "ProductRecommendStatus is null or = 5"; All asks for every
    /// status.
    /// </summary>
    public enum ProductRecommendStatus : byte
    {
        All = 0,
        ReplyEmail = 1,
        UnableFind = 2,
        NotProcessed = 5
    }
}
