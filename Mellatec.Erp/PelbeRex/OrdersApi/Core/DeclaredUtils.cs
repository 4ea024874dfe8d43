/*
 * Helpers for customs declaration data. Filter strings are loaded from the central cache once,
 * when the type is first used, and ProductDescriptionFilter strips them from SKU text to produce a
 * pipe-separated description. UpdateDeclaredInfo copies HS codes and negative flags onto
 * declaration details and their order item declared info, then commits all of them in one
 * SaveChanges.
 */
using System;
using System.Data.Entity;
using System.Linq;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using System.Transactions;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Exceptions;
using Mellatec.Api.Request;
using Mellatec.Api.Domain;
using PelbeRex.Wms.Services;
using Mellatec.Api.Request.Orders;
using System.Text.RegularExpressions;
using Mellatec.Data.Comment.SqlClient;
using PelbeRex.Wms.Core;

namespace PelbeRex.OrdersApi.Core
{
    public class DeclaredUtils
    {
        static string[] filterTexts;
        static string pattern = @"\(\d+:\d+\)";
        /// <summary>
        /// Runs once per app domain, so later cache changes are not seen. If the cache lookup
        /// throws, every use of the type fails with TypeInitializationException.
        /// </summary>
        static DeclaredUtils()
        {
            var key = "ProductDeclaredFilter";

            filterTexts = Kernel.GetService<ICenterCacheService>().GetObject<string[]>(key);
        }
        public static string ProductDescriptionFilter(string skuinfo)
        {
            if (string.IsNullOrEmpty(skuinfo) || skuinfo.Contains("There is no sku"))
            {
                return "";
            }
            //过滤SKU：(5:123)  格式
            string sku = Regex.Replace(skuinfo, pattern, "");
            //过滤尺寸、颜色
            for (int i = 0; i < filterTexts?.Length; i++)
            {
                sku = sku.Replace(filterTexts[i], "");
            }
            // Example with no filter text matching: (1:2)Red;(3:4)L; becomes Red;L; after the
            // regex and ends as Red|L.
            sku = sku.Replace(';', '|').TrimEnd('|');
            return sku;
        }
        public void UpdateDeclaredInfo(SyncHSCodeRequest request)
        {
            using (ErpEntities entities = new ErpEntities())
            {
                foreach (var item in request.Items)
                {
                    StockInOrder2DeclareDetails od = entities.StockInOrder2DeclareDetails.FirstOrDefault(p => p.Id == item.ItemId);
                    if (od != null)
                    {
                        // First throws if the order item has no declared info. The loop then stops
                        // before SaveChanges, so none of the request's changes are saved.
                        OrderItemDeclaredInfo oid = entities.OrderItemDeclaredInfos.First(p => p.OrderItemId == od.OrderItemId);
                        // An empty HsCode keeps both stored codes, but IsNegative is still
                        // overwritten.
                        if (!string.IsNullOrEmpty(item.HsCode))
                        {
                            od.HSCode = item.HsCode;
                            oid.HSCode = item.HsCode;
                        }
                        od.IsNegative = item.IsNegative;
                    }
                }
                entities.SaveChanges();
            }
        }
    }
}
