namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A special express channel (BusinessExpress.ExpressTypeId, a flash-delivery provider's dictionary value), the member 029's BoxDistributionManage names. No code tells the number: 喵森国际_两小时 1 is a plain chosen value.
    /// </summary>
    public enum SpecialExpressChannel : byte
    {
        喵森国际_两小时 = 1
    }
}
