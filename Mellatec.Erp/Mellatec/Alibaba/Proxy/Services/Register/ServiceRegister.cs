namespace Mellatec.Alibaba.Proxy.Services.Register
{
    /// <summary>
    /// Registers the Alibaba (1688) proxy services over the 1688 open platform's calls: IAlibabaService (trade),
    /// IAlibabaDistributionService (promotion links), IAlibabaMultilingualService (offers in a language) and IAlibabaSyncLogisticsService
    /// (the warehouses' logistics callbacks). The Orders API and the worker server call it at their start.
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
            Kernel.AddService<Mellatec.Server.Services.Contracts.IAlibabaService, AlibabaService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IAlibabaSyncLogisticsService, AlibabaSyncLogisticsService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IAlibabaDistributionService, AlibabaDistributionService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IAlibabaMultilingualService, AlibabaMultilingualService>();
        }
    }
}
