/*
 * Checks the order services' XML conversions and two users of the shared cache, with no database.
 * The XML tests round-trip mall hosts and order items and parse promotion lists, covering
 * malformed input, stray null characters and dates the parser adjusts. The cache tests register
 * CenterCacheService with Kernel, which reaches the Redis server named in App.config, then seed a
 * key the code under test reads. One key holds the HS code list. The other holds a queue of paid
 * orders that SellerOrderPaymentWorker posts one by one to a local HTTP listener at the seller
 * system's configured address.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Mellatec;
using Mellatec.Api.Redis;
using Mellatec.Api.Domain.HSCode;
using Mellatec.Cache.Service;
using Mellatec.Server.Services.Contracts;
using PelbeRex.Orders.Services;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 024's rules that need no database: the XML forms of mall hosts, order items and promotions,
    /// and the HS code list served from the shared cache.
    /// </summary>
    public class Part024OrdersServicesTests
    {
        [Fact]
        public void MallHostsGoToXmlAndBackInOrderFromAnyDepth()
        {
            var service = new MallXmlService();
            // Two hosts in a set order; the round trip must give them back in that order.
            var hosts = new List<string> { "item.taobao.com", "detail.tmall.com" };

            string xml = service.GetXmlFromHosts(hosts);
            Assert.Equal(hosts, service.GetHostsFromXml(xml));

            // One host nested inside hosts and one directly under the root are both found, in
            // document order.
            Assert.Equal(new[] { "a.com", "b.com" }, service.GetHostsFromXml("<mall><hosts><host>a.com</host></hosts><host>b.com</host></mall>"));
        }

        [Fact]
        public void MalformedXmlIsRefused()
        {
            // Assert.Throws matches the exact type, so an unclosed element and an empty string
            // must both surface as ArgumentException rather than a parser exception.
            Assert.Throws<ArgumentException>(() => new MallXmlService().GetHostsFromXml("<hosts><host>a.com</hosts>"));
            Assert.Throws<ArgumentException>(() => new OrderXmlService().GetCustomerOrderItemsFromXml(""));
        }

        [Fact]
        public void OrderItemsGoToXmlWithoutNullCharactersAndComeBack()
        {
            var service = new OrderXmlService();
            // The trailing null character must be dropped on the way to XML, since the name read
            // back is plain Shirt.
            var items = new List<Mellatec.Data.SqlClient.CustomerOrderItem>
            {
                new Mellatec.Data.SqlClient.CustomerOrderItem { GoodsName = "Shirt\0", GoodsImgURL = "http://img/1.jpg", OutSkuTitle = "Red;XL" }
            };

            // The read side yields a different item type, with Product, ImagePath and SkuTitle in
            // place of GoodsName, GoodsImgURL and OutSkuTitle.
            var read = service.GetCustomerOrderItemsFromXml(service.GetXmlFromCustomerOrderItems(items)).Single();

            Assert.Equal("Shirt", read.Product);
            Assert.Equal("http://img/1.jpg", read.ImagePath);
            // The semicolon in the SKU title survives the round trip unchanged.
            Assert.Equal("Red;XL", read.SkuTitle);
        }

        [Fact]
        public void PromotionDatesBefore2001AreRaisedAndUnreadableOnesGoAYearBack()
        {
            string xml = "<promotions>"
                + "<promotion><name>A</name><description>d</description><out_promotion_id>p1</out_promotion_id><start_time>1999-05-01</start_time><end_time>2024-06-30 10:00</end_time><price>12.50</price></promotion>"
                + "<promotion><name>B</name><description></description><out_promotion_id>p2</out_promotion_id><start_time>soon</start_time><end_time></end_time><price>3</price></promotion>"
                + "</promotions>";

            // A's start lies before the parser's floor and is raised; B's start is not a date and
            // its end is empty, so both fall back.
            var promotions = new OrderXmlService().GetCustomerOrderItemPromotionsFromXml(xml);

            Assert.Equal(new DateTime(2001, 1, 1), promotions[0].StartTime);
            Assert.Equal(new DateTime(2024, 6, 30, 10, 0, 0), promotions[0].EndTime);
            // The price text 12.50 is read as a decimal.
            Assert.Equal(12.50m, promotions[0].Price);
            Assert.Equal("p1", promotions[0].OutPromotionId);
            // The fallback is 365 days before today, not a calendar year back.
            Assert.Equal(DateTime.Today.AddDays(-365), promotions[1].StartTime);
            Assert.Equal(DateTime.Today.AddDays(-365), promotions[1].EndTime);
        }

        [Fact]
        public void HSCodesAreServedFromTheSharedCacheWhenItHoldsAny()
        {
            // The shared cache finds its Redis server in App.config (setting "Redis").
            ExeConfiguration.Keep();
            // The real cache service, so this test's SetObject and HSCodeService's read share one
            // Redis instance.
            Kernel.AddService<ICenterCacheService, CenterCacheService>();
            var cached = new List<HSCodeInfo> { new HSCodeInfo { Id = Guid.NewGuid(), HSName = "Cotton shirts", HSCode = "6205200099", IsLeaf = true } };
            // Stored under HSCodeInfoList; with one cached entry, the answer must be that entry
            // alone.
            Kernel.GetService<ICenterCacheService>().SetObject("HSCodeInfoList", cached);

            var codes = new HSCodeService().GetAllHSCodeInfos();

            Assert.Equal("6205200099", codes.Single().HSCode);
        }
    
        [Fact]
        public void PaidOrdersOnTheQueueAreToldToTheSellerSystemOneByOne()
        {
            // The shared cache finds its Redis server in App.config (setting "Redis").
            ExeConfiguration.Keep();
            // Binding port 0 lets the system pick a free port; the socket is closed at once so
            // HttpListener can take that port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            Kernel.AddService<ICenterCacheService, CenterCacheService>();
            // The three payments go in as one list in a single LPush; the worker must post each
            // order on its own.
            Kernel.GetService<ICenterCacheService>().LPush("SellerOrderPaymentQueue", new List<PaymentComplete>
            {
                new PaymentComplete { OrderNo = "CO1001", PaidAmount = 10m, TotalAmount = 10m },
                new PaymentComplete { OrderNo = "CO1002", PaidAmount = 5m, DiscountAmount = 1m, TotalAmount = 6m },
                new PaymentComplete { OrderNo = "CO1003", PaidAmount = 7m, TotalAmount = 7m }
            });

            var received = new List<string>();
            // Trace output goes into log so the failures the worker writes can be searched for
            // order numbers.
            var log = new StringWriter();
            var trace = new System.Diagnostics.TextWriterTraceListener(log);
            System.Diagnostics.Trace.Listeners.Add(trace);
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                var serve = Task.Run(() =>
                {
                    // Exactly three requests are served, one per order, so the worker must go on
                    // after the first two fail.
                    for (int i = 0; i < 3; i++)
                    {
                        var context = listener.GetContext();
                        using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        {
                            received.Add(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + reader.ReadToEnd());
                        }
                        // The first post fails (its answer breaks off), the second is answered with an error status.
                        if (i == 0)
                        {
                            // Declaring 10 bytes, writing 2 and aborting cuts the response
                            // mid-body, so the client sees a broken request rather than a status
                            // code.
                            context.Response.ContentLength64 = 10;
                            context.Response.OutputStream.Write(new byte[2], 0, 2);
                            context.Response.Abort();
                            continue;
                        }
                        // The second request gets 500, the third 200, so only CO1003 succeeds.
                        context.Response.StatusCode = i == 1 ? 500 : 200;
                        context.Response.Close();
                    }
                });

                ExeConfiguration.Run(() =>
                {
                    // Mono builds AppSettings afresh from the loaded configuration at each read, so the
                    // setting goes into that configuration (in memory; the file stays as it is).
                    var system = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                    var configuration = (System.Configuration.Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
                    // The test assembly's own SellersApi (the worker server test's) is put back afterwards.
                    var previous = configuration.AppSettings.Settings["SellersApi"]?.Value;
                    configuration.AppSettings.Settings.Remove("SellersApi");
                    // SellersApi now points at the listener's port, so the worker posts there.
                    configuration.AppSettings.Settings.Add("SellersApi", "http://127.0.0.1:" + port);
                    try
                    {
                        new SellerOrderPaymentWorker().Run(new BackgroundWorker { WorkerReportsProgress = true });
                    }
                    finally
                    {
                        // In finally, so the setting is restored even if Run throws and later
                        // tests read the previous value.
                        configuration.AppSettings.Settings.Remove("SellersApi");
                        if (previous != null)
                        {
                            configuration.AppSettings.Settings.Add("SellersApi", previous);
                        }
                    }
                    return true;
                });
                // Fails if the three requests are not all served within ten seconds.
                Assert.True(serve.Wait(TimeSpan.FromSeconds(10)));
            }
            // Removed so later tests' trace output does not go into this writer.
            System.Diagnostics.Trace.Listeners.Remove(trace);

            // Each body carries only the order number, and the posts come in the list's order:
            // CO1001, CO1002, CO1003.
            Assert.Equal(new[]
            {
                "POST /api/services/app/CustomerOrder/OrderPayment {\"orderNo\": \"CO1001\"}",
                "POST /api/services/app/CustomerOrder/OrderPayment {\"orderNo\": \"CO1002\"}",
                "POST /api/services/app/CustomerOrder/OrderPayment {\"orderNo\": \"CO1003\"}"
            }, received);
            // The two that failed are logged with their orders.
            Assert.Contains("CO1001", log.ToString());
            Assert.Contains("CO1002", log.ToString());
            // CO1003 was answered 200, so nothing is logged for it.
            Assert.DoesNotContain("CO1003", log.ToString());
            // The queue is empty afterwards: the list was taken off even though two of its posts
            // failed, and no failed order was pushed back.
            Assert.Null(Kernel.GetService<ICenterCacheService>().LPop<List<PaymentComplete>>("SellerOrderPaymentQueue"));
        }
    }
}
