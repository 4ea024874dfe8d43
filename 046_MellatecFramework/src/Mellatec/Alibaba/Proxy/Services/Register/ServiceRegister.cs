namespace Mellatec.Alibaba.Proxy.Services.Register
{
    /// <summary>
    /// Registers the Alibaba (1688) proxy services over the 1688 open platform's calls: IAlibabaService (trade),
    /// IAlibabaDistributionService (promotion links) and IAlibabaMultilingualService (offers in a language). The Orders API calls
    /// it at its start. IAlibabaSyncLogisticsService, which code resolves too, is not implemented here.
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
            Kernel.AddService<Mellatec.Server.Services.Contracts.IAlibabaService, AlibabaService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IAlibabaDistributionService, AlibabaDistributionService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IAlibabaMultilingualService, AlibabaMultilingualService>();
        }
    }
}
