namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A business express's transport (BusinessExpress.ExpressTranTypeId): air, which 029's BoxDistributionManage names 亚季;
    /// sea and express. Plain chosen values: no code tells the numbers.
    /// </summary>
    public enum ExpressTransportTypeEnum : byte
    {
        Air_Transport = 1,
        亚季 = Air_Transport,
        Water_Transport = 2,
        Express = 3
    }
}
