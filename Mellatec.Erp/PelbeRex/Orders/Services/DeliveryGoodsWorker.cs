/*
 * Takes one queued order id per run and turns it into a delivery notice for that order's customer.
 * Its properties declare a 10-second interval over 00:00:00 to 23:59:59. Each Run reads one
 * nullable Guid under the cache key "DeliveryGoodsNotice" and loads the matching order from the
 * seller database. It then passes the order's CustomerId and the id to
 * NotifyService.CreateNotificationTask with SendNoticeType.DeliveryGoods. An empty queue or an
 * unknown order shows up only as a progress message and an Info log entry, so neither makes Run
 * throw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pelberex.Shop;
using Mellatec;
using Mellatec.Api.Enums;
using Mellatec.Email.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;

namespace PelbeRex.Orders.Services
{
    /// <summary>
    /// 订单发货通知发送的异步任务
    /// </summary>
    public class DeliveryGoodsWorker : IAsyncWorker
    {

        public BackgroundWorker BackgroundWorker
        {
            get
            {
                return null;
            }
        }

        public string Name
        {
            get
            {
                return "商家订单发货通知";
            }
        }

        public string Description
        {
            get
            {
                return null;
            }
        }

        public string GroupName
        {
            get
            {
                return "tpSysRedis";
            }
        }

        public int IntevalSecondes
        {
            get
            {
                return 10;
            }
        }
        public TimeSpan FromTime
        {
            get
            {
                return new TimeSpan(0, 0, 0);
            }
        }
        public TimeSpan EndTime
        {
            get
            {
                return new TimeSpan(23, 59, 59);
            }
        }

        public void Run(BackgroundWorker bw)
        {
            bw.ReportProgress(0, "查找需要发货的订单队列");

            var cacheService = Kernel.GetService<ICenterCacheService>();
            // Only one value is read per call, so a backlog of n ids takes n runs, about 10n
            // seconds at the declared interval. A null result is handled below as the "no data"
            // case.
            var id = cacheService.LPop<Guid?>("DeliveryGoodsNotice");

            var notify = new NotifyService();

            try
            {
                if (id != null)
                {
                    using (var db = new Pelberex.Shop.Data.SqlClient.PelbeRex_SellersEntities())
                    {
                        var order = db.Orders.FirstOrDefault(p => p.OrderId == id);
                        // Once the id has been read, an order missing here is not queued again by
                        // this code; the exception only reaches the catch below.
                        if (order == null)
                        {
                            throw new Exception("找不到订单");
                        }

                        // The notification call takes a list of customers; here it always holds
                        // exactly one, the order's owner.
                        List<long> customerIds = new List<long>();

                        customerIds.Add(order.CustomerId);

                        notify.CreateNotificationTask(customerIds, id, SendNoticeType.DeliveryGoods);
                    }
                }
                else
                {
                    throw new Exception("没有数据");
                }
            }
            catch (Exception ex)
            {
                // The empty-queue case and the missing-order case both land here as 50% progress
                // plus an Info log entry, and execution then falls through to the 100% report.
                bw.ReportProgress(50, ex.Message);

                ServerSide.Instance.Info(ex.Message);
			}

            bw.ReportProgress(100, "处理完毕");
        }

    }
}
