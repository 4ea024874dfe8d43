/*
 * Pushes the products of one customer order to an external sellers service. UpdateProducts reads
 * the order. For orders whose source id is 10 or 50, it turns each order item's OutId into a
 * SyncProduct, wraps the list in SyncProductsInput and posts it as JSON. SyncProductsInput and
 * SyncProduct only shape that request body.
 */
using Galrenex.NetOceanSDKLib.Infrastructure;
using Galrenex.NetOceanSDKLib.Model.GetOfficialOrder;
using Newtonsoft.Json;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Items;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.Utils;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.WebCrawler.Service;
using Mellatec.WebCrawler.Service.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Configuration;

namespace PelbeRex.GrabGoods.Services
{
    public class SellerUtils
    {
        /// <summary>
        /// Returns void: callers cannot await it, and exceptions thrown before the try, such as a
        /// missing order, escape to the caller.
        /// </summary>
        public static void UpdateProducts(string orderno)
        {
            using (var e = new ErpEntities())
            {
                var _item = e.CustomerOrders.First(p => p.OrderNo == orderno);
                // Orders from any other source are left untouched, and the method returns without
                // making a call.
                if (new byte[] { 10, 50 }.Contains(_item.CustomerOrderSourceId))
                {
                    // long.Parse runs before the try, so a non-numeric OutId throws a
                    // FormatException to the caller instead of being logged.
                    var list = _item.CustomerOrderItems.Select(p => new SyncProduct { Id = long.Parse(p.OutId) }).ToList();
                    try
                    {
                        var syncItems=new SyncProductsInput()
                        {
                            ProductsInfo=list
                        };

                        // The base address comes from the SellersApi app setting. When it is
                        // missing or empty, the thrown exception lands in the catch below and is
                        // only logged.
                        var sellerapi = WebConfigurationManager.AppSettings["SellersApi"];
                        if (string.IsNullOrEmpty(sellerapi))
                            throw new Exception("店铺Url节点不存在.");
                        var sendapistr = string.Format("{0}/api/services/app/CustomerOrder/SyncProducts", sellerapi);
                        var client = new System.Net.Http.HttpClient();
                        // With default Json.NET settings, an order with two items is sent as
                        // {"ProductsInfo":[{"Id":101},{"Id":102}]}.
                        var data = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(syncItems));

                        data.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                        // .Result blocks until the post completes; the response is not read
                        // further.
                        var response = client.PostAsync(sendapistr, data).Result;
                    }
                    catch (Exception ex)
                    {
                        Mellatec.Trace.ServerSide.Instance.Info("更新产品失败:" + ex.Message, ex);
                    }
                }
            }
        }
    }


    public class SyncProductsInput
    {
        /// <summary>
        /// 产品ID集合
        /// </summary>
        public List<SyncProduct> ProductsInfo { get; set; }
    }

    public class SyncProduct
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        public long Id { get; set; }
    }
}
