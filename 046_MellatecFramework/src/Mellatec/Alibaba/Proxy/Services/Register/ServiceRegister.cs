namespace Mellatec.Alibaba.Proxy.Services.Register
{
    /// <summary>
    /// Registers the Alibaba (1688) proxy services. The Orders API calls it at its start; the 1688
    /// contracts that code resolves (IAlibabaService, IAlibabaDistributionService,
    /// IAlibabaMultilingualService, IAlibabaSyncLogisticsService) stand on the 1688 SDK, which is
    /// not served here, and no part implements them, so there is nothing to add.
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
        }
    }
}
