namespace Mellatec.Api.Enums
{
    /// <summary>A business express's transport (BusinessExpress.ExpressTranTypeId): air as ExpressTranType's 1; sea and express plain chosen values.</summary>
    public enum ExpressTransportTypeEnum : byte
    {
        Air_Transport = ExpressTranType.亚季,
        Water_Transport = 2,
        Express = 3
    }
}
