namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The delivery errors 029's BoxDistributionManage raises (a MellatecException's op code). No code tells the numbers: plain chosen values.
    /// </summary>
    public enum BusinessErrorCode
    {
        该单号已配送 = 1,
        运费未支付 = 2,
        已存在配送自提单 = 3,
        客户无默认配送地址 = 4
    }
}
