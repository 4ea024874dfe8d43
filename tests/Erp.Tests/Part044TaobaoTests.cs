/*
 * Exercises the product, purchase and auth services against two in-process HTTP listeners on the
 * ports the configuration points at. FakePlatform records each request and replies with JSON
 * queued for its path. A test queues answers, calls a service, then drains the recorded calls to
 * check the query, the form or JSON body, the HMAC signature and the mapped result.
 * Part044TaobaoTests caches accounts 7 (type 2) and 8 (type 3). Part044TaobaoAccountTests clears
 * that cache entry and writes the accounts to SQL Server, so the service must load them from
 * there. Platform amounts are in fen and are checked in yuan, 100 to 1.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Mellatec;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Api.TaoWorldDtos;
using Mellatec.Cache.Service;
using Mellatec.Server.Services.Contracts;
using Mellatec.Taobao.Services;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// A platform that answers from the test: each request is kept, and the answer for its path is
    /// the next one queued for that path.
    /// </summary>
    public sealed class FakePlatform : IDisposable
    {
        /// <summary>
        /// One recorded request: Query is the URL query decoded by Parse, and Body is the whole
        /// request body read as UTF-8.
        /// </summary>
        public class Call
        {
            public string Method;
            public string Path;
            public Dictionary<string, string> Query;
            public string Body;
        }

        private readonly HttpListener _listener = new HttpListener();
        /// <summary>
        /// One FIFO queue per request path. It is concurrent because Answer runs on the test thread
        /// while Serve dequeues on the listener thread.
        /// </summary>
        private readonly ConcurrentDictionary<string, ConcurrentQueue<string>> _answers = new ConcurrentDictionary<string, ConcurrentQueue<string>>();
        public readonly ConcurrentQueue<Call> Calls = new ConcurrentQueue<Call>();

        /// <summary>
        /// The listener starts before the serving thread, so a request sent right after
        /// construction waits for GetContext instead of being refused. It is a background thread,
        /// so it never keeps the test process alive.
        /// </summary>
        public FakePlatform(string prefix)
        {
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Each queued answer is served once, in order. Queuing a success and then a code 500 for
        /// one path gives the first call the success and the second the failure.
        /// </summary>
        public void Answer(string path, string json)
        {
            _answers.GetOrAdd(path, _ => new ConcurrentQueue<string>()).Enqueue(json);
        }

        /// <summary>
        /// Drains every call recorded so far, so a later Take returns only newer calls. xUnit
        /// builds a new test-class instance per test, so each test starts with empty listeners.
        /// </summary>
        public List<Call> Take()
        {
            var list = new List<Call>();
            Call call;
            while (Calls.TryDequeue(out call)) list.Add(call);
            return list;
        }

        /// <summary>
        /// Splits on '&amp;' and each pair on the first '=' only, turns '+' into a space in values,
        /// then unescapes both sides. For example "?a=1&amp;b=x+y" gives a = "1" and b = "x y". A
        /// key without '=' maps to "", null text gives an empty dictionary, and a repeated key
        /// makes ToDictionary throw.
        /// </summary>
        public static Dictionary<string, string> Parse(string text)
        {
            return (text ?? "").TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => Uri.UnescapeDataString(p[0]), p => Uri.UnescapeDataString(p.Length > 1 ? p[1].Replace('+', ' ') : ""));
        }

        /// <summary>
        /// Handles one request at a time, in arrival order; once Dispose closes the listener,
        /// GetContext throws and the catch ends the thread.
        /// </summary>
        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); } catch { return; }
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                string path = context.Request.Url.AbsolutePath;
                // The call is recorded before the answer is written, so by the time the service's
                // HTTP call returns, the call is already in Calls.
                Calls.Enqueue(new Call { Method = context.Request.HttpMethod, Path = path, Query = Parse(context.Request.Url.Query), Body = body });
                ConcurrentQueue<string> queue;
                string answer;
                // A path with no queue, or an emptied one, gets a body with code 404. The HTTP
                // status stays the default 200, so only the JSON code tells the service it failed.
                if (!_answers.TryGetValue(path, out queue) || !queue.TryDequeue(out answer))
                {
                    answer = "{\"code\":404,\"message\":\"no answer for " + path + "\"}";
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>
        /// HMAC-SHA256 keyed with the UTF-8 secret over the UTF-8 text, written as 64 upper-case
        /// hex digits. The tests feed it the path followed by every non-sign parameter's key and
        /// value, with keys in ordinal order.
        /// </summary>
        public static string HmacHex(string secret, string text)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret)))
            {
                return string.Concat(hmac.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
            }
        }
    }

    /// <summary>
    /// Part 044 against the Dorbetix (127.0.0.1:18044) and TaoWorld (127.0.0.1:18045) platforms
    /// that App.config points at; the open-platform accounts are the ones the shared cache holds.
    /// </summary>
    public class Part044TaobaoTests : IDisposable
    {
        /// <summary>
        /// Each test-class instance binds one listener pair on fixed ports; Dispose must close both
        /// before the next instance binds the same prefixes.
        /// </summary>
        private readonly FakePlatform _dorbetix = new FakePlatform("http://127.0.0.1:18044/");
        private readonly FakePlatform _taoWorld = new FakePlatform("http://127.0.0.1:18045/");

        public Part044TaobaoTests()
        {
            ExeConfiguration.Keep();
            Kernel.AddService<ICenterCacheService, CenterCacheService>();
            // Cached under "TaoAccounts", where the services read their accounts. In the tests
            // below, account 7 (type 2) is served by _dorbetix and account 8 (type 3) by
            // _taoWorld.
            Kernel.GetService<ICenterCacheService>().SetObject("TaoAccounts", new List<TaobaoOpenAccountModel>
            {
                new TaobaoOpenAccountModel { AccountId = 7, AppKey = "k7", AppSecret = "s7", AccountTypeId = 2, Token = "t7",
                    Scopes = new List<AccountScope> { new AccountScope { AccountId = 7, Scope = ScopeType.商品查询 }, new AccountScope { AccountId = 7, Scope = ScopeType.预览订单 } } },
                new TaobaoOpenAccountModel { AccountId = 8, AppKey = "k8", AppSecret = "s8", AccountTypeId = 3, Token = "tw-token" }
            });
        }

        public void Dispose()
        {
            _dorbetix.Dispose();
            _taoWorld.Dispose();
        }

        /// <summary>
        /// Prices are in fen (1999, 1500) and image URLs start with "//". SKU 1 has stock 5 and SKU
        /// 2 stock 0. The English properties of SKU 1 list Size before Color, although propId puts
        /// Color first.
        /// </summary>
        private const string Detail = @"{""code"":200,""data"":{""itemId"":601,""miId"":""MI601"",""title"":""连衣裙"",""shopId"":9,""shopName"":""店"",
 ""description"":""<img src=\""//img/a.jpg\"">"",""promotionPrice"":1999,""picUrls"":[""//img/1.jpg"",""https://img/2.jpg""],
 ""propertyImageList"":[{""properties"":""1:11"",""imageUrl"":""//img/red.jpg""}],
 ""skuList"":[
  {""skuId"":1,""quantity"":5,""promotionPrice"":1500,""picUrl"":""//img/s1.jpg"",""properties"":[{""propId"":1,""propName"":""颜色"",""valueId"":11,""valueName"":""红""},{""propId"":2,""propName"":""尺码"",""valueId"":21,""valueName"":""大"",""valueDesc"":""大号""}]},
  {""skuId"":2,""quantity"":0,""promotionPrice"":1600,""properties"":[{""propId"":1,""propName"":""颜色"",""valueId"":12,""valueName"":""蓝""},{""propId"":2,""propName"":""尺码"",""valueId"":22,""valueName"":""小""}]}],
 ""multiLanguageInfo"":{""title"":""Dress"",""skuProperties"":[
  {""skuId"":1,""properties"":[{""propId"":2,""propName"":""Size"",""valueId"":21,""valueName"":""L""},{""propId"":1,""propName"":""Color"",""valueId"":11,""valueName"":""Red""}]},
  {""skuId"":2,""properties"":[{""propId"":1,""propName"":""Color"",""valueId"":12,""valueName"":""Blue""},{""propId"":2,""propName"":""Size"",""valueId"":22,""valueName"":""S""}]}]}}}";

        [Fact]
        public void DornevelProductDetailsAsksSignedByUrlAndMapsStockedSkusInEnglish()
        {
            // Only one answer is queued, and Single below requires exactly one call.
            _dorbetix.Answer("/taobao/traffic/item/get", Detail);

            GoodsSearchItem goods = new DORNEVELProductMultilingualService().GetProductDetials("601");

            var call = _dorbetix.Take().Single();
            Assert.Equal("GET", call.Method);
            // The item is looked up by a product URL built from the id, with no mi_id parameter.
            Assert.Equal("https://item.taobao.com/item.htm?id=601", call.Query["item_url"]);
            Assert.False(call.Query.ContainsKey("mi_id"));
            Assert.Equal("en", call.Query["language"]);
            Assert.Equal("k7", call.Query["app_key"]);
            // Rebuilds the text the signature covers and checks the sign against account 7's
            // AppSecret.
            string signed = "/taobao/traffic/item/get" + string.Concat(call.Query.Where(p => p.Key != "sign").OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + p.Value));
            Assert.Equal(FakePlatform.HmacHex("s7", signed), call.Query["sign"]);

            Assert.Equal("MI601", goods.OutID);
            Assert.Equal("Dress", goods.GoodsName);
            // 1999 fen become "19.99"; the first picture and the description's image gain "https:"
            // before "//".
            Assert.Equal("19.99", goods.RmbPrice);
            Assert.Equal("https://img/1.jpg", goods.MasterImg);
            Assert.Equal("<img src=\"https://img/a.jpg\">", goods.Description);
            // SKU 2 has quantity 0 and is left out; SKU 1's 1500 fen become "15", with no trailing
            // zeros.
            var sku = Assert.Single(goods.SkuMap);
            Assert.Equal("15", sku.RmbPrice);
            // Values are joined with ';' in propId order (Color, then Size) even though the
            // English list has Size first. The Chinese title takes valueDesc over valueName where
            // one is given.
            Assert.Equal("Red;L", sku.EnTitle);
            Assert.Equal("红;大号", sku.CnTitle);
            // One attribute per propId, with its English name and a 1-based index.
            Assert.Equal(new[] { "1:Color:1", "2:Size:2" }, goods.Skus.Select(s => s.Id + ":" + s.AttributeEnName + ":" + s.Index));
            // Colour value 11 takes its image from the propertyImageList entry "1:11".
            Assert.Equal("https://img/red.jpg", goods.Skus[0].Values.Single().ImgUrl);
        }

        [Fact]
        public void TaoWorldProductDetailsKeysByItemIdAndAnswersNullOnAFailedCall()
        {
            // This service calls the same path on _dorbetix; the second queued answer lets a
            // second call meet code 500.
            _dorbetix.Answer("/taobao/traffic/item/get", Detail);
            _dorbetix.Answer("/taobao/traffic/item/get", @"{""code"":500,""message"":""busy""}");
            var service = new TaoWorldProductMultilingualService();

            GoodsSearchItem goods = service.GetProductDetials("601");

            Assert.Equal("https://item.taobao.com/item.htm?id=601", _dorbetix.Take().First().Query["item_url"]);
            // Here OutID is itemId "601", not miId "MI601".
            Assert.Equal("601", goods.OutID);
            Assert.Equal("Red;L", Assert.Single(goods.SkuMap).EnTitle);
            // The code 500 answer makes the service return null rather than throw.
            Assert.Null(service.GetProductDetials("601"));
        }

        [Fact]
        public void ProductListSendsTheSortAndMapsRowsOrNothingOnFailure()
        {
            // One row for the first search, then code 401 for the second.
            _dorbetix.Answer("/taobao/traffic/item/search", @"{""code"":200,""data"":{""pageData"":[{""itemId"":5,""miId"":""M5"",""title"":""杯子"",""mainImageUrl"":""//i/5.jpg"",""price"":""12.50"",""multiLanguageInfo"":{""title"":""Cup""}}]}}");
            _dorbetix.Answer("/taobao/traffic/item/search", @"{""code"":401,""message"":""denied""}");
            var service = new DORNEVELProductMultilingualService();

            List<GoodsListItem> rows = service.GetProductList("cup", 2, 20, GoodsListSortType.PriceAsc);
            List<GoodsListItem> none = service.GetProductList("cup", 1, 20, GoodsListSortType.BestMatch);

            var calls = _dorbetix.Take();
            // PriceAsc is sent as "PRICE_ASC" and the page number as page_no.
            Assert.Equal("PRICE_ASC", calls[0].Query["sort"]);
            Assert.Equal("2", calls[0].Query["page_no"]);
            // BestMatch sends no sort parameter at all.
            Assert.False(calls[1].Query.ContainsKey("sort"));
            var row = Assert.Single(rows);
            // The price stays the given string, GoodsName is the English title, ProductCnNmae the
            // Chinese one, and the image gains "https:".
            Assert.Equal(new[] { "M5", "Cup", "杯子", "12.50", "https://i/5.jpg" }, new[] { row.OutId, row.GoodsName, row.ProductCnNmae, row.RMBPrice, row.ImgUrl });
            // A failed search gives an empty list, not null.
            Assert.Empty(none);
        }

        /// <summary>
        /// Two lines of one product: the first names 601 directly, the second only through a URL
        /// carrying id=601 and an extra parameter. Each call returns a new object because preview
        /// rewrites the lines in place.
        /// </summary>
        private static CreatePurchaseOrderInput Order()
        {
            var input = new CreatePurchaseOrderInput
            {
                OrderId = "PO-2024/01",
                PlannedAmount = 12.345,
                Address = new ReceiverAddressInput { Country = "中国", ProvinceName = "浙江", CityName = "杭州", DistrictName = "西湖", Address = "仓库", Receiver = "W", Telephone = "1" }
            };
            input.Lines.Add(new OrderLineInput { OrderItemId = 31, ProductId = "601", SkuId = "1", Qty = 2, Price = 3.5, Title = "A" });
            input.Lines.Add(new OrderLineInput { OrderItemId = 32, ProductUrl = "https://item.taobao.com/item.htm?id=601&x=1", SkuId = "2", Qty = 1, Price = 4, Title = "B" });
            return input;
        }

        [Fact]
        public void PreviewMapsLinesOnceAndChargesShopFreightOnItsFirstLine()
        {
            // Maps product 601 to mpId 9001 and SKUs 1 and 2 to 71 and 72.
            _dorbetix.Answer("/taobao/product/get", @"{""code"":200,""data"":{""mpId"":""9001"",""skuList"":[{""skuId"":1,""mpSkuid"":71},{""skuId"":2,""mpSkuid"":72}]}}");
            _dorbetix.Answer("/taobao/purchase/order/render", @"{""code"":200,""data"":{""result"":{""data"":{
 ""unavailableSkuList"":[{""originItemId"":""601"",""skuId"":""72"",""title"":""B"",""msg"":""sold out"",""qty"":""1""}],
 ""renderItemList"":[{""orderFee"":{""amount"":1200,""currency"":""CNY""},""mainlandShippingFee"":{""amount"":500,""currency"":""CNY""},
   ""itemPriceInfos"":[{""itemId"":""9001"",""skuId"":71,""quantity"":2,""discountPrice"":{""amount"":350,""currency"":""CNY""}},{""itemId"":""9001"",""skuId"":72,""quantity"":1,""discountPrice"":{""amount"":400}}]}]}}}}");
            var input = Order();

            PreviewPurchaseOrderDto preview = new TaobaoPurchaseService().PreviewPurchaseOrder(7, input);

            var calls = _dorbetix.Take();
            // A single product lookup serves both lines, the URL-only one included.
            Assert.Equal(new[] { "/taobao/product/get", "/taobao/purchase/order/render" }, calls.Select(c => c.Path));
            var render = JObject.Parse(calls[1].Body);
            Assert.Equal("CN", (string)render["receiver_address"]["country"]);
            // render_item_list is sent as a JSON string, with numeric itemId and skuId and the
            // quantity as a string.
            Assert.Equal(@"[{""itemId"":9001,""quantity"":""2"",""skuId"":71},{""itemId"":9001,""quantity"":""1"",""skuId"":72}]", (string)render["render_item_list"]);
            // Lines are rewritten in place to the mapped product and SKU ids.
            Assert.Equal(new[] { "9001:71", "9001:72" }, input.Lines.Select(l => l.ProductId + ":" + l.SkuId));

            var order = Assert.Single(preview.Orders);
            Assert.Equal(12.0, order.EstimateAmount);
            Assert.Equal(new long[] { 31, 32 }, order.Lines.Select(l => l.OrderItemId));
            // The 500 fen shop freight lands on the first line only.
            Assert.Equal(new double?[] { 5.0, null }, order.Lines.Select(l => l.DomesticShippingFee));
            Assert.Equal(new[] { 12.0, 4.0 }, order.Lines.Select(l => l.EstimateAmount));
            // The unavailable entry keeps the original item id, the platform SKU id and its
            // message.
            var unavailable = Assert.Single(preview.UnavailableLines);
            Assert.Equal(new[] { "601", "72", "sold out" }, new[] { unavailable.ProductId, unavailable.SkuId, unavailable.ErrorMessage });

            // This mapping lacks SKU 2, so the second line cannot be mapped and the preview throws
            // InvalidOperationException.
            _dorbetix.Answer("/taobao/product/get", @"{""code"":200,""data"":{""mpId"":""9001"",""skuList"":[{""skuId"":1,""mpSkuid"":71},{""skuId"":3,""mpSkuid"":73}]}}");
            Assert.Throws<InvalidOperationException>(() => new TaobaoPurchaseService().PreviewPurchaseOrder(7, Order()));
        }

        [Fact]
        public void CreateSendsAmountsInFenAndTheOrderNumberInLettersAndDigits()
        {
            // First a placed order with purchaseId "555", then a code 200 answer whose data
            // carries an error.
            _dorbetix.Answer("/taobao/purchase/order/create", @"{""code"":200,""data"":{""orderList"":[{""purchaseId"":""555""}]}}");
            _dorbetix.Answer("/taobao/purchase/order/create", @"{""code"":200,""message"":""ok"",""data"":{""errorCode"":""E1"",""errorMessage"":""no stock""}}");
            var input = Order();
            // Both lines now carry a product id; before this, the second had only a URL.
            input.Lines[1].ProductId = "9001";

            PurchaseOrderDto placed = new TaobaoPurchaseService().CreatePurchaseOrder(7, input);
            PurchaseOrderDto refused = new TaobaoPurchaseService().CreatePurchaseOrder(7, input);

            var body = JObject.Parse(_dorbetix.Take()[0].Body);
            // Only the letters and digits of "PO-2024/01" are kept.
            Assert.Equal("PO202401", (string)body["third_order_id"]);
            // PlannedAmount 12.345 yuan is sent as 1235 fen.
            Assert.Equal(1235, (long)body["purchase_amount"]);
            var lines = JArray.Parse((string)body["order_line_list"]);
            // Line prices 3.5 and 4 go out as 350 and 400 fen, numbered "1" and "2" by position.
            Assert.Equal(new long[] { 350, 400 }, lines.Select(l => (long)l["price"]));
            Assert.Equal(new[] { "1", "2" }, lines.Select(l => (string)l["orderLineNo"]));
            Assert.Equal("CNY", (string)lines[0]["currency"]);
            // The string purchaseId becomes the number 555, and Code is the top-level 200.
            Assert.Equal(555, placed.PurchaseOrderId);
            Assert.Equal("200", placed.Code);
            // An errorCode in data overrides the top-level code and the "ok" message.
            Assert.Equal(new[] { "no stock", "E1" }, new[] { refused.Message, refused.Code });
        }

        [Fact]
        public void QueryByOurNumberRetriesInLettersAndDigitsAndReadsAmountsAndParcels()
        {
            // The lookup by the number as given finds nothing, so the service asks again with the
            // letters-and-digits form.
            _dorbetix.Answer("/taobao/purchase/order/query", @"{""code"":200,""data"":{""purchaseOrders"":[]}}");
            _dorbetix.Answer("/taobao/purchase/order/query", @"{""code"":200,""data"":{""purchaseOrders"":[{""purchaseId"":555,""outerPurchaseId"":""PO202401"",""status"":""Paid"",
 ""purchaseAmount"":1235,""payAmount"":1200,""domesticPostFee"":500,""subPurchaseOrders"":[
 {""subPurchaseOrderId"":1,""itemId"":""9001"",""quantity"":2,""productAmount"":350,""logisticOrders"":[{""logisticCompanyName"":""SF"",""logisticNumber"":""SF1"",""rtsTime"":1700000000}]},
 {""subPurchaseOrderId"":2,""itemId"":""9001"",""quantity"":1,""logisticCompanyName"":""SF"",""logisticNumber"":""SF1"",""rtsTime"":1700000000000}]}]}}");

            PurchaseOrderDto order = new TaobaoPurchaseService().GetPurchaseOrder(7, "PO-2024/01");

            var calls = _dorbetix.Take();
            Assert.Equal(new[] { "PO-2024/01", "PO202401" }, calls.Select(c => (string)JObject.Parse(c.Body)["third_order_id"]));
            // Neither query sends purchase_ids; both search by third_order_id only.
            Assert.All(calls, c => Assert.Null(JObject.Parse(c.Body)["purchase_ids"]));
            Assert.Equal(555, order.PurchaseOrderId);
            // 1235, 1200 and 500 fen read as 12.35, 12.0 and 5.0.
            Assert.Equal(new double?[] { 12.35, 12.0, 5.0 }, new[] { order.ActualAmount, order.PaidAmount, order.DomesticShippingFee });
            // Both sub-orders name the same carrier and number: once nested in logisticOrders with
            // rtsTime in seconds, once flat in milliseconds. They yield one package, and both
            // readings give the same time.
            var parcel = Assert.Single(order.Packages);
            Assert.Equal(DateTimeOffset.FromUnixTimeSeconds(1700000000), parcel.CreatedTime);
            // productAmount 350 fen gives 3.5; the second sub-order has no productAmount, so its
            // price is null.
            Assert.Equal(new double?[] { 3.5, null }, order.Lines.Select(l => l.Price));
        }

        [Fact]
        public void CancelAndPayReportEachFailedOrder()
        {
            // The first cancel succeeds and the second fails; the pay answer lists order 2 twice.
            _dorbetix.Answer("/taobao/purchase/order/asyn/cancel", @"{""code"":200,""message"":""ok"",""data"":{""success"":true}}");
            _dorbetix.Answer("/taobao/purchase/order/asyn/cancel", @"{""code"":200,""message"":""ok"",""data"":{""success"":false,""errorCode"":""C9"",""errorMessage"":""shipped""}}");
            _dorbetix.Answer("/taobao/purchase/order/batch/pay", @"{""code"":200,""message"":""done"",""data"":{""payFailurePurchaseOrderIds"":[""2"",""2""],""willPayPurchaseOrderIds"":[""3""]}}");
            var service = new TaobaoPurchaseService();

            // Splitting on the full-width comma gives one cancel call per id, in order.
            PurchaseOrderDto cancelled = service.CancelOrder(7, "1，2", "wrong");
            // Semicolon and space both separate ids; all three go out in a single pay call.
            PurchaseOrderDto paid = service.PayOrder(7, "1;2 3", null);

            var calls = _dorbetix.Take();
            Assert.Equal(new[] { "1", "2" }, calls.Take(2).Select(c => (string)JObject.Parse(c.Body)["purchase_id"]));
            // Only the failed cancel is reported, and its errorCode becomes Code.
            Assert.Equal("取消订单[2]失败: shipped", cancelled.Message);
            Assert.Equal("C9", cancelled.Code);
            Assert.Equal(new[] { "1", "2", "3" }, JObject.Parse(calls[2].Body)["purchaseOrderIdList"].Select(t => (string)t));
            // Joins the answer's message, the failed ids with the duplicate removed, and the
            // pending ids, separated by "; ".
            Assert.Equal("done; 支付失败订单: 2; 待支付订单: 3", paid.Message);
        }

        [Fact]
        public void AuditPreviewReadsEachProductsFreightInYuan()
        {
            // Freight for miId 601 is 800 fen.
            _dorbetix.Answer("/taobao/purchase/shipping/fee/batch", @"{""code"":200,""data"":[{""miId"":""601"",""postFee"":800,""currency"":""CNY""}]}");
            var input = Order();
            // Both lines now name product 601, and mi_ids below carries it once.
            input.Lines[1].ProductId = "601";

            PreviewAuditOrderDto preview = new TaobaoPurchaseService().PreviewOrderForAudit(input);

            var body = JObject.Parse(_dorbetix.Take().Single().Body);
            Assert.Equal(new[] { "601" }, body["mi_ids"].Select(t => (string)t));
            Assert.Equal("杭州", (string)body["address_info"]["city"]);
            // 800 fen become a decimal 8 yuan.
            Assert.Equal(8m, Assert.Single(preview.FeeItems).PostFee);
        }

        [Fact]
        public void TaoWorldAccountsGoThroughTheTaoWorldPlatformSignedWithTheirToken()
        {
            // This platform reports success as the string code "0".
            _taoWorld.Answer("/auth/token/create", @"{""code"":""0"",""data"":{""access_token"":""A"",""refresh_token"":""R"",""expires_in"":3600,""account_id"":""88"",""refresh_expires_in"":7200}}");
            _taoWorld.Answer("/purchase/order/cancel", @"{""code"":""E7"",""message"":""closed""}");

            // The token request goes to _taoWorld as a form body, which Parse reads below.
            AuthTokenDto token = new TaobaoAuthService().GenerateAccessToken("the-code");
            PurchaseOrderDto cancelled = new TaobaoPurchaseService().CancelOrder(8, "77", "why");

            var calls = _taoWorld.Take();
            var form = FakePlatform.Parse(calls[0].Body);
            Assert.Equal("the-code", form["code"]);
            string signed = "/auth/token/create" + string.Concat(form.Where(p => p.Key != "sign").OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + p.Value));
            // The signing key is held by neither cached account, so it comes from outside this
            // test's setup.
            Assert.Equal(FakePlatform.HmacHex("tw-secret", signed), form["sign"]);
            Assert.Equal(new object[] { "A", "R", 3600L, "88", 7200L }, new object[] { token.AccessToken, token.RefreshToken, token.ExpiresIn, token.AccountId, token.RefreshExpiresIn });
            // Account 8's cancel sends its cached token as access_token.
            Assert.Equal("tw-token", FakePlatform.Parse(calls[1].Body)["access_token"]);
            // A code other than "0" is passed through together with its message.
            Assert.Equal(new[] { "E7", "closed" }, new[] { cancelled.Code, cancelled.Message });
        }
    }

    /// <summary>Part 044's open-platform accounts as dbo.GetAliAccounts reads them on the SQL Server stand-in.</summary>
    [Collection("SqlServer")]
    public class Part044TaobaoAccountTests : IDisposable
    {
        private readonly FakePlatform _dorbetix = new FakePlatform("http://127.0.0.1:18044/");
        private readonly FakePlatform _taoWorld = new FakePlatform("http://127.0.0.1:18045/");

        /// <summary>
        /// Removing the cached "TaoAccounts" forces the service to load accounts from the database.
        /// Rows 4401 (type 2) and 4402 (type 1) are deleted first, so a rerun can insert them
        /// again.
        /// </summary>
        public Part044TaobaoAccountTests(SqlServerFixture sql)
        {
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            Kernel.AddService<ICenterCacheService, CenterCacheService>();
            Kernel.GetService<ICenterCacheService>().Remove("TaoAccounts");
            using (var connection = sql.Open())
            using (var command = new SqlCommand("DELETE FROM dbo.AliAccounts WHERE AccountId IN (4401, 4402); "
                + "INSERT INTO dbo.AliAccounts (AccountId, MallId, Open1688Id, AppKey, AppSecret, Token, AccountTypeId) VALUES "
                + "(4401, 1, @id1, 'k1', 's1', 'dorbetix-token', 2), (4402, 1, @id2, 'k2', 's2', 'taoworld-token', 1)", connection))
            {
                command.Parameters.AddWithValue("@id1", Guid.NewGuid());
                command.Parameters.AddWithValue("@id2", Guid.NewGuid());
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Removed again so accounts loaded from this database don't stay cached for other
            // tests.
            Kernel.GetService<ICenterCacheService>().Remove("TaoAccounts");
            _dorbetix.Dispose();
            _taoWorld.Dispose();
        }

        [Fact]
        public void AnAccountOfTypeTwoCancelsOnDorbetixAndAnotherOnTaoWorld()
        {
            _dorbetix.Answer("/taobao/purchase/order/asyn/cancel", @"{""code"":200,""message"":""ok"",""data"":{""success"":true}}");
            _taoWorld.Answer("/purchase/order/cancel", @"{""code"":""0"",""message"":""ok""}");
            var service = new TaobaoPurchaseService();

            // The type 2 account cancels on _dorbetix; the type 1 account cancels on _taoWorld
            // with its own token.
            service.CancelOrder(4401, "11", "why");
            service.CancelOrder(4402, "12", "why");

            Assert.Equal("11", (string)JObject.Parse(_dorbetix.Take().Single().Body)["purchase_id"]);
            Assert.Equal("taoworld-token", FakePlatform.Parse(_taoWorld.Take().Single().Body)["access_token"]);
        }
    }
}
