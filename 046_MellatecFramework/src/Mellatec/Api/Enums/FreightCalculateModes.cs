namespace Mellatec.Api.Enums
{
    /// <summary>
    /// 跨国运费计算方式 (the FreightCalculateModes dictionary): by weight, else by volume, as
    /// Data.SqlClient.E_FreightCalculateMode.计重.
    /// </summary>
    public enum FreightCalculateModes : byte
    {
        Weight = 1
    }
}
