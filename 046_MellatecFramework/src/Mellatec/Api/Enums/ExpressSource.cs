namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a business express was made (BusinessExpress.SourceId): Internal, a domestic express made
    /// inside the company's own system, the kind 027's transfer loading accepts by its number. No code
    /// gives its id: 1 here.
    /// 小程序 2 (the mini program, 029's BoxDistributionManage) is a plain chosen value.
    /// </summary>
    public enum ExpressSource : short
    {
        Internal = 1,
        小程序 = 2
    }
}
