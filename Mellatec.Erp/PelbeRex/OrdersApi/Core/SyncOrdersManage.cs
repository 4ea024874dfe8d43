/*
 * Static helpers behind an order-sync API read pending orders, rebate items and encryption tasks
 * from stored procedures or inline SQL on the Portal and Trade databases, and map the rows into
 * response objects. They also record sync runs and traces through ErpEntities. A sync run starts
 * in GetSyncOrders, which inserts a SyncAccountLog keyed by the caller's syncid with a start time,
 * and ends in SyncFinish, which stamps the end time on that same row. SyncFinish does nothing if
 * the start was never logged. Order writes are handed to the IOrderService obtained from
 * Mellatec.Kernel.
 */
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization.Json;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Request.Orders;
using PelbeRex.Orders.Core;

namespace PelbeRex.OrdersApi.Core
{
    public class SyncOrdersManage
    {


        /// <summary>
        /// 获取已支付且未同步订单
        /// </summary>
        /// <returns></returns>
        public static PurchaseOrdersGetResponse GetSyncOrders(string account_Name,string syncid)
        {
            // The context is opened before the query but is only used for the log insert when a
            // syncid is given.
            using (ErpEntities context = new ErpEntities())
            {
                SqlParameter[] parms ={
                     
                     new SqlParameter("@AccountName",account_Name)
                };

                // Each returned row must carry PURCHASEORDERNO, OutTradeSN, OutPaySN and mallid; a
                // null or non-numeric mallid makes int.Parse throw, so one such row fails the
                // whole call.
                DataTable dt = DB.GetData(DB.DataBase.Portal, "dbo.GetSynPurchaseOrders", parms);

                PurchaseOrdersGetResponse list = new PurchaseOrdersGetResponse();

                foreach (DataRow dr in dt.Rows)
                {

                    list.List.Add(new PurchaseOrder() { PurchaseOrderNo=dr["PURCHASEORDERNO"].ToString(),OutTradeSN=dr["OutTradeSN"].ToString(), OutPaySN= dr["OutPaySN"].ToString(),MallId= int.Parse(dr["mallid"].ToString())  });
                }

                // The log row is only written for a non-empty syncid; a value that is not a GUID
                // makes Guid.Parse throw after the orders were read, so the caller gets an
                // exception instead of the list.
                if (!string.IsNullOrEmpty(syncid))
                {
                    Guid id = Guid.Parse(syncid);
                    SyncAccountLog log = new SyncAccountLog();
                    log.ID = id;
                    log.SyncAccount = account_Name;
                    log.SyncStartTime = DateTime.Now;
                    log.LoginIP = "";
                    context.SyncAccountLogs.AddObject(log);
                    context.SaveChanges();
                }
                return list;
            }
        }


        /// <summary>
        /// 同步订单
        /// </summary>
        /// <param name="value"></param>
        public static string SyncOrders(SyncPurchaseOrderRequest value)
        {

            // The request's order is passed through, and the service's string reply is returned
            // unchanged.
            string result = Mellatec.Kernel.GetService<Mellatec.B2B.Orders.Contracts.IOrderService>().SysTaobaoOrders(value.order);

            return result;
        }

        /// <summary>
        /// 批量同步订单，粉保抓取队列使用
        /// </summary>
        /// <param name="value"></param>
        public static void BatchSyncOrders(BatchSyncOrderRequest value)
        {
            var service = Mellatec.Kernel.GetService<Mellatec.B2B.Orders.Contracts.IOrderService>();
            // Orders are sent one at a time in list order and each reply is discarded; an
            // exception from one order ends the loop, so later orders are not sent while earlier
            // ones stay processed.
            value.Orders.ForEach(p =>
            {
                service.SysTaobaoOrders(p);
            });
        }

        /// <summary>
        /// 获取商品详情
        /// </summary>
        /// <returns></returns>
        public static TaobaoGoodsInfoGetResponse GetSkuInfo(string skuid, string url)
        {

            TaobaoGoodsInfoGetResponse result = new Mellatec.Api.Response.TaobaoGoodsInfoGetResponse();
            try

            {
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 更新订单同步状态
        /// </summary>
        /// <param name="syncid"></param>
        public static void SyncFinish(string syncid)
        {
            using (ErpEntities context = new ErpEntities())
            {
                // syncid must be a GUID string, because Guid.Parse throws on null or malformed
                // input before any lookup.
                Guid id = Guid.Parse(syncid);
                var model = context.SyncAccountLogs.FirstOrDefault(w => w.ID == id);
                // An id with no matching start log is ignored rather than created.
                if (model == null)
                    return;
                model.SyncEndTime = DateTime.Now;
                context.SaveChanges();
            }
        }


        public static string GetWaitSyncMsg()
        {
            // Counts trade.Mails2SyncOrders entries per agent account whose purchase order status
            // id is below 3, largest count first; the LEFT JOIN keeps orders without an account,
            // grouped under a null AccountName.
            DataTable dt = DB.GetData(@"select C.[AccountName],COUNT(A.OUTID) as num from [trade].[Mails2SyncOrders] a
inner join trade.purchaseorders b on a.outid = b.OutTradeSN
LEFT JOIN [trade].[MallAgentAccounts] C ON B.[MallAgentAccountsId] =C.[AccountId]
where b.[PurchaseGoodsStatuId] <3
GROUP BY C.[AccountName]
order by COUNT(A.OUTID) desc",DB.DataBase.Portal);

            string result = "";
            int line_num = 0;
            
            foreach (DataRow dr in dt.Rows)
            {
                line_num++;
                result += string.Format("账号：{0}，已确认还未同步数量：{1}。   ", dr["AccountName"].ToString(), dr["num"].ToString());
                // Every fourth entry is followed by a blank line, so 10 accounts give lines of 4,
                // 4 and 2 entries; line_num resets to 0 after each break.
                if (line_num == 4)
                {
                    result +="\r\n\r\n";
                    line_num = 0;
                }
            }
            return result;
        }

        public static string AddOrderSync(OrderSyncTracesRequest value)
        {
            using (ErpEntities context = new ErpEntities())
            {
                OrderSyncTrace model = new OrderSyncTrace();
                model.ID = Guid.NewGuid();
                model.TradeOutSN = value.OutTradeSN;
                model.HtmlResult = value.Result;
                model.CreatedOn = DateTime.Now;
                context.OrderSyncTraces.AddObject(model);
                // SaveChanges returns the number of objects written, so this single insert
                // normally answers "1".
                var result = context.SaveChanges();
                return result.ToString();

            }
        }

        /// <summary>
        /// 获取待同步返利订单
        /// </summary>
        /// <returns></returns>
        public static SyncTaobaoRebateGetResponse GetTaobaoRebateList(int pagesize)
        {
            SyncTaobaoRebateGetResponse result = new SyncTaobaoRebateGetResponse();
            SqlParameter[] parms ={
                     new SqlParameter("@pagesize",pagesize)
                };
            // pagesize goes to the procedure unchanged; ItemId and mallid are parsed with
            // long.Parse and int.Parse, which throw on null or non-numeric values.
            var dt = DB.GetData(DB.DataBase.Trade, "[dbo].[GetTaoRebate]", parms);
            result.Items = new List<SyncTaobaoRebate>();
            foreach (DataRow dr in dt.Rows)
            {
                SyncTaobaoRebate model = new SyncTaobaoRebate();
                model.ItemId = long.Parse(dr["ItemId"].ToString());
                model.OutId = dr["OUTID"].ToString();
                model.MallId = int.Parse(dr["mallid"].ToString());
                result.Items.Add(model);
            }
            return result;
        }
        /// <summary>
        /// 获取待同步返利订单(新)
        /// </summary>
        /// <returns></returns>
        public static SyncTaobaoRebateGetResponse GetTaobaoRebateListByNew(int pagesize, string order_index)
        {
                SyncTaobaoRebateGetResponse result = new SyncTaobaoRebateGetResponse();

                SqlParameter[] parms =
                {
                    new SqlParameter("@pagesize", pagesize), new SqlParameter("@OrderIndex", order_index)
                };
                // Same row mapping as GetTaobaoRebateList, but reads GetTaoRebateByNew and also
                // sends order_index as @OrderIndex.
                var dt = DB.GetData(DB.DataBase.Trade, "[dbo].[GetTaoRebateByNew]", parms);
                result.Items = new List<SyncTaobaoRebate>();
                foreach (DataRow dr in dt.Rows)
                {
                    SyncTaobaoRebate model = new SyncTaobaoRebate();
                    model.ItemId = long.Parse(dr["ItemId"].ToString());
                    model.OutId = dr["OUTID"].ToString();
                    model.MallId = int.Parse(dr["mallid"].ToString());
                    result.Items.Add(model);
                }

                return result;
        }

        /// <summary>
        /// 获取阿里返利推广链接
        /// </summary>
        /// <param name="outid"></param>
        /// <returns></returns>
        public static string GetAliUrl(string outid)
        {
            string url = "";

            var apidis = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.IAlibabaDistributionService>();
            using (ErpEntities context = new ErpEntities())
            {

                // First throws if that account row does not exist; its stored SessionKey is what
                // the promotion call uses.
                MallAgentAccount account = context.MallAgentAccounts.First(p => p.AccountId == 1160539);



                // outid must be a number that fits in a long, and it is parsed outside the try, so
                // a bad value throws to the caller.
                var outsn = long.Parse(outid);
                // Only the authorization message triggers one token refresh and one retry; any
                // other exception is swallowed and an empty url is returned, while a failure
                // during the retry propagates.
                try
                {
                    url = apidis.GetPromotionUrl(account.SessionKey, outsn);

                }
                catch (Exception ex)
                {

                    //重试获取token
                    if (ex.Message.Contains("Request need user authorized"))
                    {
                        var apis = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.IAlibabaService>();

                        // RefreshToken answers the new key without storing it, so it is kept on the
                        // account before the retry.
                        account.SessionKey = apis.RefreshToken(1160539);
                        context.SaveChanges();
                        url = apidis.GetPromotionUrl(account.SessionKey, outsn);
                    }
                }
            }



            return url;


        }

        /// <summary>
        /// 获取拼多多返利推广链接
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetPddRebateUrl(string url)
        {
            try
            {
                // Any exception or null result from RebateUtils yields an empty string, so callers
                // cannot tell a failure from a missing link.
                var ret = RebateUtils.GetRebateUrl(url, null, null);
                return ret == null ? "" : ret.Url;
            }
            catch
            {
                return "";
            }
        }



        /// <summary>
        /// 获取待同步加密ID的订单
        /// </summary>
        /// <returns></returns>
        public static Mellatec.Api.Response.Orders.RebateEncryptionGetResponse GetEncryptionIds()
        {
            // No parameters are sent; the result columns are mapped onto RebateEncryptionInfo by
            // the ToList<T> extension.
            var result = DB.GetData(DB.DataBase.Portal, "dbo.GetTaoEncryptionIdInfo", new SqlParameter[0]).ToList<Mellatec.Api.Response.Orders.RebateEncryptionInfo>();
            return new Mellatec.Api.Response.Orders.RebateEncryptionGetResponse { Items = result };
        }


        public static void UpdateEncryptionId(Mellatec.Api.Request.Orders.RebateEncryptionPostRequest request)
        {
            SqlParameter[] parms ={
                     new SqlParameter("@EncryptionID", SqlDbType.NVarChar),
                     new SqlParameter("@ItemId", SqlDbType.BigInt)
                };
            parms[0].Value = request.EncryptionId;
            // A null EncryptionId is sent as DBNull so the column is cleared, since a parameter
            // whose Value is plain null counts as not supplied.
            if (request.EncryptionId == null)
                parms[0].Value = DBNull.Value;
            parms[1].Value = request.ItemId;
            // Both statements run in one batch: the item's encryption id is written and its task
            // is removed from EncryptionTaskQueue, so the item leaves the queue even when the id
            // is null.
            DB.ExecuteNonQuery("UPDATE trade.CustomerOrderItems SET EncryptionOutID = @EncryptionID WHERE ItemId = @ItemId;DELETE FROM trade.EncryptionTaskQueue WHERE ItemId = @ItemId;", DB.DataBase.Portal, parms);
        }
    }
}
