using System.ComponentModel;
using PelbeRex.Orders.Services;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 024's workers through their own Run, as the worker server calls it after the registers.
    /// </summary>
    public class Part024WorkerTests
    {
        [Fact]
        public void CustomerOrdersWorkerFindsTheServicesThatTheRegistersBind()
        {
            ExeConfiguration.Keep();
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            PelbeRex.Orders.Services.Register.ServiceRegister.Do();
            var bw = new BackgroundWorker { WorkerReportsProgress = true };
            var worker = new SystemAutoCustomerOrdersWorker();

            worker.Run(bw);

            Assert.Same(bw, worker.BackgroundWorker);
        }
    }
}
