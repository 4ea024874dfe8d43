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

                // The broken connection fails the order's post, which the run logs. An entry that is no list of payments fails
                // the run itself: the failure is logged and the next tick runs the worker again.
                Assert.True(SpinWait.SpinUntil(() => Logged(writer, log, "商家订单付款失败:CO20261214001") && !host.IsBusy, TimeSpan.FromSeconds(30)));
                Kernel.GetService<ICenterCacheService>().LPush("SellerOrderPaymentQueue", "CO20261214001");
                Assert.True(host.Tick(new TimeSpan(12, 0, 20)));
                Assert.True(SpinWait.SpinUntil(() => Logged(writer, log, "[ERROR] 商家订单付款") && !host.IsBusy, TimeSpan.FromSeconds(30)));
                Assert.True(host.Tick(new TimeSpan(12, 0, 30)));
                Assert.True(SpinWait.SpinUntil(() => Logged(writer, log, "商家订单付款: 未发现数据"), TimeSpan.FromSeconds(30)));
            }
            finally
            {
                sellers.Stop();
                Trace.Listeners.Remove(listener);
            }
        }

        [Fact]
        public void RunsThatAllStartAtOnceAndWaitLeaveTheSharedCachesCallsTheirThreads()
        {
            ExeConfiguration.Keep();
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            var cache = Kernel.GetService<ICenterCacheService>();
            string queue = "AudtiOrdersQueue:" + Guid.NewGuid().ToString("N");
            using (var release = new ManualResetEvent(false))
            {
                // As at the server's start: a hundred runs at once, each waiting (for its database, a service, the cache).
                var hosts = new List<AsyncWorkerHost>();
                for (int i = 0; i < 100; i++)
                {
                    hosts.Add(new AsyncWorkerHost(new WaitingWorker(release)));
                    Assert.True(hosts[i].Tick(new TimeSpan(12, 0, 0)));
                }
                try
                {
                    // On Mono the cache's client completes its socket calls on pool threads, which the runs must leave free.
                    cache.LPush(queue, "CO20261214002");
                    Assert.Equal("CO20261214002", cache.LPop<string>(queue));
                }
                finally
                {
                    release.Set();
                }
                Assert.True(SpinWait.SpinUntil(() => hosts.TrueForAll(h => !h.IsBusy), TimeSpan.FromSeconds(30)));
            }
        }

        private class WaitingWorker : IAsyncWorker
        {
            private readonly WaitHandle _release;

            public WaitingWorker(WaitHandle release)
            {
                _release = release;
            }

            public string Name => "waiting";
            public TimeSpan FromTime => TimeSpan.Zero;
            public TimeSpan EndTime => new TimeSpan(23, 59, 59);
            public int IntevalSecondes => 1;
            public System.ComponentModel.BackgroundWorker BackgroundWorker => null;
            public void Run(System.ComponentModel.BackgroundWorker bw) => _release.WaitOne();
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
