namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// 跨国运费计算方式；any other mode is charged by volume
    /// </summary>
    public enum E_FreightCalculateMode : byte
    {
        计重 = 1
    }
}
