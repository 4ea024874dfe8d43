namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The company a delivery order goes with (TransnationalExpressOrder.CompanyId), the members 029's BoxDistributionManage sets. No code tells the ids: plain chosen values.
    /// </summary>
    public enum TransnationalCompany : long
    {
        本司配送 = 1,
        闪送 = 2
    }
}
