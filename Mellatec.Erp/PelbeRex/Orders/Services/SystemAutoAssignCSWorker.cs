/*
 * Runs through the users returned by GetAssignUsers and handles each one by online status. Online
 * users with purchase websites receive waiting paid orders, up to the MaxPurchaseOrders setting.
 * Offline users have the orders they hold released back to an earlier status. Both paths change
 * orders and items, add a CustomerOrderTrace and report progress through the BackgroundWorker
 * given to Run.
 */
using Mellatec.Server.Services.Contracts;
using Mellatec.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using Mellatec.Server.Services;
using System.Data;
using System.Data.Entity.SqlServer;
using System.Linq.Expressions;
using Mellatec.Passport.Client;
using Mellatec.Passport.Domain;
using Mellatec.Api.Rights;
using Mellatec.Passport.Contracts;
using System.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Data;
using Mellatec.Utilities.Helpers;
using Mellatec.Trace.ServerSide;
using Mellatec;
using Mellatec.Utilities;
using System.Configuration;
using CustomerOrder2Status = Mellatec.Data.SqlClient.CustomerOrderStatus;
using CustomerOrderItemStatus = Mellatec.Data.SqlClient.CustomerOrderStatus;

namespace PelbeRex.Orders.Services
{
    public class SystemAutoAssignCSWorker : IAsyncWorker
    {
        public BackgroundWorker BackgroundWorker { get; private set; }

        /// <summary>
        /// Resolved once per instance through Kernel; Run uses it both to list the users and to
        /// check whether each one is online.
        /// </summary>
        IPassportService passportService = Kernel.GetService<IPassportService>();
        public string Description
        {
            get { return null; }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(23, 0, 0); }
        }

        /// <summary>
        /// With EndTime and IntevalSecondes, this exposes a window of 05:30 to 23:00 and an
        /// interval of 60 seconds through the IAsyncWorker members.
        /// </summary>
        public TimeSpan FromTime
        {
            get { return new TimeSpan(5, 30, 0); }
        }

        public int IntevalSecondes
        {
            get { return 60; }
        }

        public string GroupName
        {
            get { return null; }
        }

        public string Name
        {
            get { return "订单节点自动分配"; }
        }

        public void Run(BackgroundWorker bw)
        {
            BackgroundWorker = bw;
            BackgroundWorker.ReportProgress(5, string.Format("获取需要自动分配的客服列表。", 0));
            // Each returned user carries a list of per-website entries, and AssignOrders reads
            // their IsPurchase flags.
            var users = passportService.GetAssignUsers();
            for (int i = 0; i < users.Count; i++)
            {
                // Example: with 4 users, user i = 3 reports 3 * 90 / 4 = 67.
                int progress = i * 90 / users.Count;
                var user = users[i];
                // There is no try/catch here, so an exception for one user stops the users after
                // it.
                if (passportService.IsOnLine(user.UserId) == true)
                {
                    AssignOrders(BackgroundWorker, progress, user);
                }
                else
                {
                    ResetOffLineOrders(BackgroundWorker, progress, user.UserId);
                }
            }
        }
        private void AssignOrders(BackgroundWorker _bw, int progress, AssignUser user)
        {
            using (var db = new ErpEntities())
            {
                int maxOrders = 0;
                // Only websites where the user is flagged IsPurchase are sources of new orders.
                var purwebsites = user.list.Where(p => p.IsPurchase == true).Select(p => p.WebSiteId).ToList();
                if (user.list.Any(p => p.IsPurchase == true))
                {
                    // MaxPurchaseOrders must be present in app settings and parse as an integer,
                    // or int.Parse throws.
                    maxOrders = int.Parse(System.Configuration.ConfigurationManager.AppSettings["MaxPurchaseOrders"]);
                    // The user's current load is the number of orders already assigned to them in
                    // 采购员审核中.
                    var currenUserOrders = db.CustomerOrders.Where(p => p.AssignedPurchasingById == user.UserId && p.Status == (byte)CustomerOrder2Status.采购员审核中).ToList();
                    if (currenUserOrders.Count < maxOrders)
                    {
                        // Example: with MaxPurchaseOrders 10 and a load of 7, canAssignCount is 3,
                        // so the query takes the three orders with raw Status 5 on those websites
                        // that have the earliest PayAuditOn.
                        int canAssignCount = maxOrders - currenUserOrders.Count;
                        //根据分配客服的网站采购员也分配对应网站的订单
                        //已经支付还没有人处理的订单 按照支付时间获取 
                        var orders = db.CustomerOrders.Where(p => purwebsites.Contains(p.WebsiteId) && p.Status == 5).OrderBy(p => p.PayAuditOn).Take(canAssignCount).ToList();
                        if (orders != null)
                        {
                            foreach (var customerOrder in orders)
                            {
                                // These are the same order, item and trace changes that
                                // UpdateOrder makes in SystemAutoAsignPurchaseCSWorker, written
                                // out inline.
                                customerOrder.Status = (byte)CustomerOrder2Status.采购员审核中;
                                customerOrder.AssignedPurchasingById = user.UserId;
                                customerOrder.AssignedPurchasingName = user.UserName;
                                customerOrder.AssignedPurchasingOn = DateTime.Now;
                                customerOrder.ModifiedById = MellatecContext.Current.User.UserId;
                                customerOrder.ModifiedByName = MellatecContext.Current.User.NativeName;
                                customerOrder.ModifiedOn = DateTime.Now;
                                // Only items with a positive Quantity still in 待处理 move to 采购员审核中.
                                customerOrder.CustomerOrderItems.Where(o => o.Quantity > 0 && o.Status == (byte)CustomerOrderItemStatus.待处理).ToList().ForEach(p =>
                                {
                                    p.Status = (byte)CustomerOrderItemStatus.采购员审核中;
                                    p.ModifiedById = MellatecContext.Current.User.UserId;
                                    p.ModifiedByName = MellatecContext.Current.User.NativeName;
                                    p.ModifiedOn = DateTime.Now;
                                });
                                CustomerOrderTrace trace = new CustomerOrderTrace
                                {
                                    OrderId = customerOrder.OrderId,
                                    OperatorId = MellatecContext.Current.User.UserId,
                                    OperatorName = MellatecContext.Current.User.NativeName,
                                    CreateOn = DateTime.Now,
                                    UniqueId = Guid.NewGuid(),
                                    OrderTraceMessageFormatId = 5,

                                    Param1 = MellatecContext.Current.User.NativeName,
                                    Param2 = user.UserName
                                };
                                db.CustomerOrderTraces.AddObject(trace);
                                // Saving once per order means the orders already handled stay
                                // assigned if a later one fails.
                                db.SaveChanges();
                                _bw.ReportProgress(progress, "已分配的会员订单：" + customerOrder.OrderNo + " 分配CS：" + user.UserName);
                            }
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases the orders held by an offline user so they can be assigned again, and writes
        /// all of the changes with a single SaveChanges at the end.
        /// </summary>
        private void ResetOffLineOrders(BackgroundWorker _bw, int progress, long userid)
        {
            using (var db = new ErpEntities())
            {
         
                // Orders in 客服审核 are matched by AssignedById, and those in 采购员审核中 by
                // AssignedPurchasingById; the two status filters keep the combined lists from
                // overlapping.
                var customerOrder = db.CustomerOrders.Where(a => a.Status == (byte)CustomerOrder2Status.客服审核 && a.AssignedById == userid).ToList();
                var customerOrder1 = db.CustomerOrders.Where(a => a.Status == (byte)CustomerOrder2Status.采购员审核中 && a.AssignedPurchasingById == userid).ToList();
                customerOrder.AddRange(customerOrder1);
                string csname = "";
                foreach (var item in customerOrder)
                {
                    var purchaseOrder = db.PurchaseOrders.FirstOrDefault(p => p.CustomerOrderNo == item.OrderNo);
                    if (purchaseOrder != null) break;
                    // The order status decides which assignment is cleared. 客服审核 orders return to
                    // 等待买家支付, along with their items that are in 客服审核.
                    if (item.Status== (byte)CustomerOrder2Status.客服审核)
                    {
                        // The name is captured before the fields are cleared so the progress
                        // message can still show it.
                        csname = item.AssignedName;
                        item.AssignedById = null;
                        item.AssignedOn = null;
                        item.AssignedName = null;
                        item.Status = (byte)CustomerOrder2Status.等待买家支付;
                        item.CustomerOrderItems.Where(p => p.Status == (byte)CustomerOrderItemStatus.客服审核).ToList().ForEach(p => { p.Status = (byte)CustomerOrderItemStatus.等待买家支付; });

                    }
                        
                    else{
                        csname = item.AssignedPurchasingName;

                        item.AssignedPurchasingById = null;
                        item.AssignedPurchasingOn = null;
                        item.AssignedPurchasingName = null;
                        // Purchasing-held orders return to 采购员审核, while their 采购员审核中 items go to
                        // 待处理.
                        item.Status = (byte)CustomerOrder2Status.采购员审核;
                        item.CustomerOrderItems.Where(p => p.Status == (byte)CustomerOrderItemStatus.采购员审核中).ToList().ForEach(p => { p.Status = (byte)CustomerOrderItemStatus.待处理; });
                    }
                    
                    // Trace format 671 carries no parameters, unlike the assignment traces, which
                    // use format 5.
                    CustomerOrderTrace trace = new CustomerOrderTrace
                    {
                        OrderId = item.OrderId,
                        OrderTraceMessageFormatId = 671,
                        OperatorId = MellatecContext.Current.User.UserId,
                        OperatorName = MellatecContext.Current.User.NativeName,
                        CreateOn = DateTime.Now,
                        UniqueId = Guid.NewGuid()
                    };

                    db.CustomerOrderTraces.AddObject(trace);
                    _bw.ReportProgress(progress, string.Format("CS {0} 已经离线，订单 {1} 重置归属", csname, item.OrderNo));
                }
                // All resets for this user are written in one SaveChanges call, so none of them
                // are saved if it fails.
                db.SaveChanges();
            }
        }
    }
}
