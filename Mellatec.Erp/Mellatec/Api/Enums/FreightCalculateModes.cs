namespace Mellatec.Api.Enums
{
    /// <summary>
    /// 跨国运费计算方式 (the FreightCalculateModes dictionary): by weight (Weight, T逢重: 1, as
    /// Data.SqlClient.E_FreightCalculateMode.计重 and as 024's GetCN2THFreightByFreightScheme prices mode
    /// 1 by weight), by volume (T计泡: 2, the ladder 028's PublicMethod.CrossBorderFreight reads as mode 2), or by volume
    /// and weight (体积和重量, numbered 3 here).
    /// </summary>
    public enum FreightCalculateModes : byte
    {
        Weight = 1,
        T逢重 = 1,
        T计泡 = 2,
        体积和重量 = 3
    }
}
