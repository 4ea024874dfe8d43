namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A business express's mode (BusinessExpress.ExpressModeId), the member 029's BoxDistributionManage sets. No code tells the number: 直送 (direct) 1 is a plain chosen value.
    /// </summary>
    public enum ExpressMode : byte
    {
        直送 = 1
    }
}
