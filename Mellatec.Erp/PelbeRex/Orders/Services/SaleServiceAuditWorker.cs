/*
 * Each run pops one after-sale id from the shared cache list "SaleServiceAuditNotice" and looks up
 * that after-sale record and the shop order it belongs to, across two databases. It then notifies
 * the customer through NotifyService.CreateNotificationTask and sends the shop a push message by
 * posting JSON to the URL in the PushMsg app setting. An unparseable id, a missing record or a
 * failed push is caught, reported at 50 and traced. Nothing puts the popped id back on the list.
 * The schedule properties give a 10-second IntevalSecondes, a FromTime to EndTime window of
 * 00:00:00 to 23:59:59, and GroupName "tpSysRedis".
 */
using PelbeRex.Orders.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Mellatec.Api.Domain.Notify;
using Mellatec.Email.Services;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
namespace PelbeRex.Orders.Services
{
    public class SaleServiceAuditWorker : IAsyncWorker
    {
        public BackgroundWorker BackgroundWorker
        {
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { return "商家订单售后审核"; }

        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public string GroupName
        {
            get { return "tpSysRedis"; }
        }

        public int IntevalSecondes
        {
            get { return 10; }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(0, 0, 0); }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(23, 59, 59); }
        }

        public void Run(System.ComponentModel.BackgroundWorker bw)
        {
            bw.ReportProgress(0, "查找售后通知队列");

            // The pop sits outside the try, so an exception from the cache service leaves Run
            // without the reports below.
            string queue = Mellatec.Kernel.GetService<ICenterCacheService>().LPop<string>("SaleServiceAuditNotice");
            
            NotifyService notifyService = new NotifyService();
            try
            {
                // Both a null pop and an empty string end the run here with progress 100.
                if (string.IsNullOrEmpty(queue))
                {
                    bw.ReportProgress(100, "未发现数据");
                    return ;
                }
                bw.ReportProgress(50, "当前售后Id：" + queue);
                // Guid.Parse throws FormatException on a malformed entry; the catch below only
                // reports and logs it.
                var id =Guid.Parse(queue);
                #region 业务处理
                using (Pelberex.Shop.Data.SqlClient.PelbeRex_SellersEntities db = new Pelberex.Shop.Data.SqlClient.PelbeRex_SellersEntities())
                {
                    //根据CustomerId发送消息中心通知，占位符：1、订单编码
                    using (Mellatec.Data.SaleService.SqlClient.PelbeRex_SaleServiceEntities saleDb = new Mellatec.Data.SaleService.SqlClient.PelbeRex_SaleServiceEntities())
                    {
                        // A missing after-sale record, or a missing order for its BusinessOrderId,
                        // throws with the id in the message, so the trace shows which lookup
                        // failed.
                        var order = saleDb.AfterSaleOrders.FirstOrDefault(p => p.Id == id);
                        if (order == null)
                        {
                            throw new Exception("找不到售后单：" +queue);
                        }
                        var o = db.Orders.FirstOrDefault(p => p.OrderId == order.BusinessOrderId);
                        if (o==null)
                        {
                            throw new Exception("找不到订单：" + order.BusinessOrderId.ToString());
                        }
                        // The order's customer is the only recipient of the in-app notification,
                        // and the after-sale id is passed as its subject.
                        var users = new List<long> { o.CustomerId };
                        notifyService.CreateNotificationTask(users, id, Mellatec.Api.Enums.SendNoticeType.GXSaleAfterCheckStatus);
                        #region 推送消息
                        MessageImportDoEntity msg = new MessageImportDoEntity();
                        List<MessageImportDoEntity> list = new List<MessageImportDoEntity>();
                        var Url = System.Web.Configuration.WebConfigurationManager.AppSettings["PushMsg"];

                        msg = new MessageImportDoEntity();
                        // The loop below builds one data entry per comma-separated send type, so
                        // "1,2" yields two entries that differ only in SendTypeId.
                        msg.SendTypeId = "1,2";
                        // The push message goes to the order's shop rather than to the customer.
                        msg.UserToId = o.ShopId.ToString();
                        msg.SiteID = 9;
                        msg.data = new List<MesssageImportData>();

                        for (int i = 0; i < msg.SendTypeId.Split(',').Count(); i++)
                        {
                            MesssageImportData skuContentData = new MesssageImportData();
                            skuContentData.SendTypeId = int.Parse((msg.SendTypeId.Split(',')[i]).ToString());
                            skuContentData.TemplateId = 1160059;
                            skuContentData.language = "CN";
                            skuContentData.Is_Run = 2;
                            skuContentData.Executiontime = DateTime.Now;
                            // The template data is the order number alone, while NumberNo carries
                            // the after-sale id.
                            skuContentData.TemplateInforData =string.Format( "{0}",o.OrderNo);
                            skuContentData.NumberNo = order.Id.ToString();
                            skuContentData.NumberNoTypeId = 2;
                            skuContentData.Title = "售后推送";

                            msg.data.Add(skuContentData);
                        }

                        // The single message is wrapped in a list, so the posted JSON is an array
                        // holding one object.
                        list.Add(msg);

                        var Json1 = Newtonsoft.Json.JsonConvert.SerializeObject(list);

                        HttpClient client = new HttpClient();

                        HttpContent sdto = new StringContent(Json1);

                        sdto.Headers.ContentType = new MediaTypeHeaderValue("application/json");//内容类型

                        // .Result blocks until the post finishes. The response is not read, so
                        // only an exception thrown by the post reaches the catch.
                        var resp = client.PostAsync(Url, sdto).Result;
                        #endregion

                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // After a caught failure, execution falls through to the final report at 100.
                bw.ReportProgress(50, ex.Message);
                Mellatec.Trace.ServerSide.Instance.Info(ex.Message);
            }            
            bw.ReportProgress(100, "处理完毕");
        }
    }
}
