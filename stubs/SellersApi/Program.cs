// Stand-in for the sellers' platform (the shops' own ABP service), whose order calls 025's SellerHttpUtils makes and which can't
// be reached here. Run as SellersApi.exe http://127.0.0.1:PORT/ SHOPS, where SHOPS is the shops' file (tab-separated: shop id,
// shop type id, delivery freight, meal box fee a piece; # starts a comment), read at each request; the Orders API reaches it
// with the setting SellersApi. It answers POST api/services/app/CustomerOrder/PreviewShopOrder and CreateShopOrder (the order
// input as JSON) in the service's form, {"Result": {...}}: each line's unit price is its price and its chosen notes' prices, the
// total payment the lines' sum, the freight the shop's unless picked up by the customer, the meal box fee the shop's for each
// piece; a shop the file lacks is answered with no Result. A created order is kept while it runs; CancelShopOrder cancels one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SellersApi
{
    public static class Program
    {
        static readonly Dictionary<string, string> orders = new Dictionary<string, string>();

        public static int Main(string[] args)
        {
            if (args.Length < 2) { Console.Error.WriteLine("usage: SellersApi <http://127.0.0.1:PORT/> <shops file>"); return 1; }
            var listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("SellersApi stand-in listening on " + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                JObject input = JObject.Parse(new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd());
                string call = context.Request.Url.AbsolutePath.Split('/').Last();
                object answer;
                if (call == "CancelShopOrder")
                {
                    lock (orders) if (orders.ContainsKey((string)input["OrderNo"])) orders[(string)input["OrderNo"]] = "Cancelled";
                    answer = new { success = true };
                }
                else
                {
                    var shop = File.ReadAllLines(args[1], Encoding.UTF8).Where(l => !l.StartsWith("#")).Select(l => l.Split('\t'))
                        .FirstOrDefault(c => c.Length >= 4 && c[0] == (string)input["ShopId"]);
                    if (shop == null) answer = new { success = false, error = new { message = "shop " + input["ShopId"] + " not found" } };
                    else
                    {
                        var items = input["Items"].Select(i => new
                        {
                            OutItemId = (Guid)i["OutItemId"],
                            Price = (decimal)i["Price"] + (i["CreateProductlibraryNotesItems"] as JArray ?? new JArray()).Sum(n => (decimal)n["Price"]),
                            Quantity = (int)i["Quantity"]
                        }).ToList();
                        answer = new
                        {
                            Result = new
                            {
                                TotalPayment = items.Sum(i => i.Price * i.Quantity),
                                Freight = (bool)input["IsSelf"] ? 0m : decimal.Parse(shop[2]),
                                ProductsMealBoxFee = decimal.Parse(shop[3]) * items.Sum(i => i.Quantity),
                                ShopTypeId = byte.Parse(shop[1]),
                                Items = items.Select(i => new { i.OutItemId, i.Price })
                            }
                        };
                        if (call == "CreateShopOrder") lock (orders) orders[(string)input["OrderNo"]] = "WaitPay";
                    }
                }
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
