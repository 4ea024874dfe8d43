using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mellatec;
using Mellatec.Api.Redis;
using Mellatec.Server;
using Mellatec.Server.Services.Contracts;
using PelbeRex.Crm.Services;
using PelbeRex.Finance.Services;
using PelbeRex.Orders.Services;
using Xunit;

namespace Erp.Tests
{
    public class WorkerServerTests
    {
        [Fact]
        public void WorkerRunsInsideItsWindowOneRunAtATimeAndGoesOnAfterAFailedRun()
        {
            // Outside the window (08:00-21:00; 23:00-08:00 runs over midnight) a tick starts no run; inside it, one.
            Assert.False(new AsyncWorkerHost(new AutoClearRefundToCustomerBug()).Tick(new TimeSpan(22, 0, 0)));
            Assert.False(new AsyncWorkerHost(new AutoGiveRegisteredCoupon()).Tick(new TimeSpan(12, 0, 0)));
            Assert.True(new AsyncWorkerHost(new AutoGiveRegisteredCoupon()).Tick(new TimeSpan(2, 0, 0)));

            ExeConfiguration.Keep();
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            var log = new StringWriter();
            // The runs write the log from their own threads; the synchronized writer locks on itself.
            TextWriter writer = TextWriter.Synchronized(log);
            var listener = new TextWriterTraceListener(writer);
            Trace.Listeners.Add(listener);
            var sellers = new TcpListener(IPAddress.Loopback, 18047);
            sellers.Start();
            try
            {
                Kernel.GetService<ICenterCacheService>().LPush("SellerOrderPaymentQueue", new List<PaymentComplete> { new PaymentComplete { OrderNo = "CO20261214001" } });
                var host = new AsyncWorkerHost(new SellerOrderPaymentWorker());

                Assert.True(host.Tick(new TimeSpan(12, 0, 0)));
                var accepted = sellers.AcceptTcpClientAsync();
                Assert.True(accepted.Wait(TimeSpan.FromSeconds(30)));
                // While the run waits for the seller service's answer, the next tick starts nothing.
                Assert.False(host.Tick(new TimeSpan(12, 0, 10)));
                accepted.Result.Client.Close();

                // The broken connection fails the run; the failure is logged and the next tick runs the worker again.
                Assert.True(SpinWait.SpinUntil(() => Logged(writer, log, "[ERROR] 商家订单付款") && !host.IsBusy, TimeSpan.FromSeconds(30)));
                Assert.True(host.Tick(new TimeSpan(12, 0, 20)));
                Assert.True(SpinWait.SpinUntil(() => Logged(writer, log, "商家订单付款: 未发现数据"), TimeSpan.FromSeconds(30)));
            }
            finally
            {
                sellers.Stop();
                Trace.Listeners.Remove(listener);
            }
        }

        private static bool Logged(TextWriter writer, StringWriter log, string text)
        {
            lock (writer)
            {
                return log.ToString().Contains(text);
            }
        }
    }
}
