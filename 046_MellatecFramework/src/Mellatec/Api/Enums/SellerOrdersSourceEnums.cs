namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a seller's express order comes from (its package source, BusinessExpress.SourceId, on ExpressSource's
    /// scale): the e-commerce mode, or a Taobao order sent in China. Plain chosen values clear of ExpressSource's:
    /// nothing here tells them.
    /// </summary>
    public enum SellerOrdersSourceEnums : byte
    {
        SPEC = 7,
        TAOBAO = 8
    }
}
