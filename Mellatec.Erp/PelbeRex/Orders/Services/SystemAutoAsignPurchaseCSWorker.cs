/*
 * Assigns a purchasing CS to paid orders that have none or whose CS is offline. Run reads
 * candidate orders from a stored procedure and passes each qualifying order id to
 * AutoAsignPurchaseCS. That method tries a fixed sequence of rules, and the first rule that yields
 * a user wins: the IsAirFirst freight config, the fixed-mall config, the customer's recorded CS, a
 * fixed user for one SalesId, and finally a pick from online eligible users made by another stored
 * procedure. Every assignment goes through UpdateOrder, which changes the order and its items,
 * adds a trace and saves. Progress and results are reported through the BackgroundWorker passed to
 * Run.
 */
using Mellatec.Server.Services.Contracts;
using Mellatec.Data.SqlClient;
using System.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using Mellatec.Utilities.Helpers;
using Mellatec.Trace.ServerSide;
using Mellatec.Server.Services;
using Mellatec.Api.Rights;
using System.Net.Mail;

using System.Net.Mime;
using Mellatec.Data.SaleService.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Configuration;
using Mellatec;
using Mellatec.Passport.Contracts;
using Mellatec.Passport.Client;
using static Mellatec.Api.Constants;
using Mellatec.Data;
using Newtonsoft.Json;
using System.Xml;
using System.Data.SqlTypes;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using ServerSideTrace = Mellatec.Trace.ServerSide;
using CustomerOrder2Status = Mellatec.Data.SqlClient.CustomerOrderStatus;
using CustomerOrderItemStatus = Mellatec.Data.SqlClient.CustomerOrderStatus;


namespace PelbeRex.Orders.Services
{
    public class SystemAutoAsignPurchaseCSWorker : IAsyncWorker
    {
        /// <summary>
        /// Run sets this from the worker it is given, and AutoAsignPurchaseCS reports through it,
        /// so Run must be called before that method is used.
        /// </summary>
        public BackgroundWorker BackgroundWorker { get; private set; }

        /// <summary>
        /// Resolved once per instance through Kernel when the worker is constructed; Run and
        /// AutoAsignPurchaseCS use it to check whether a user is online.
        /// </summary>
        IPassportService passportService = Kernel.GetService<IPassportService>();
        public string Description
        {
            get { return null; }
        }

        public string GroupName
        {
            get { return null; }
        }

        public string Name
        {
            get { return "自动分配采购CS"; }
        }

        /// <summary>
        /// Together with FromTime and IntevalSecondes, this exposes a window of 09:00 to 23:00 and
        /// an interval of 120 seconds through the IAsyncWorker members; nothing in this class reads
        /// these values itself.
        /// </summary>
        public TimeSpan EndTime
        {
            get { return new TimeSpan(23, 0, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(9, 0, 0); }
        }

        public int IntevalSecondes
        {
            get { return 120; }
        }

        public void Run(BackgroundWorker bw)
        {
            BackgroundWorker = bw;
            try
            {
                // Each row from GetAutoAsignPurchasingOrders must carry ORDERID and
                // AssignedPurchasingById columns.
                var dt = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.ShopERP, "[dbo].[GetAutoAsignPurchasingOrders]");
                BackgroundWorker.ReportProgress(1, string.Format("共有{0}条订单等待处理", dt.Rows.Count));
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // Example: with 5 rows, row j = 2 reports 2 * 100 / 5 = 40. With zero rows the
                    // loop body never runs, so there is no division by zero.
                    int progress = j * 100 / dt.Rows.Count;
                    var row = dt.Rows[j];
                    var asignCSid = DataTypeHelper.GetLongNull(row["AssignedPurchasingById"]);
                    long orderid = Convert.ToInt64(row["ORDERID"]);

                    // An order is sent for assignment only when it has no purchasing CS or its
                    // current one is offline; orders held by an online CS are left alone.
                    if (asignCSid == null || passportService.IsOnLine(asignCSid.Value) == false)
                    {
                        AutoAsignPurchaseCS(orderid, progress);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any order, including one thrown inside AutoAsignPurchaseCS,
                // lands here and ends the loop. The remaining rows wait for a later run, and
                // progress is reported as 100.
                ServerSideTrace.Instance.Info("分配采购cs",string.Format("分配采购cs失败，失败原因：{0}",ex.Message));
                BackgroundWorker.ReportProgress(100, string.Format("分配采购cs失败，失败原因：{0}", ex.Message));
            }
        }

        /// <summary>
        /// Loads the order in its own context and applies the rules in order; each branch that
        /// assigns returns at once, and a branch whose config or record is missing falls through to
        /// the next rule.
        /// </summary>
        private void AutoAsignPurchaseCS(long orderid, int progress)
        {
            // Compared against item MallId values and against SyncUserConfigs.FixedMallId below.
            long mallid = 3;
            using (var db = new ErpEntities())
            {
                var order = db.CustomerOrders.FirstOrDefault(p => p.OrderId == orderid);
                if (order == null)
                {
                    return;
                }
                //有代发
                if (order.CustomerOrderItems.Any(p => p.WaitingType.HasValue))
                {
                    // A single item with a WaitingType value keeps the whole order out of
                    // automatic assignment.
                    return;
                }
                // Passed with 52, the order's website and the Add, Edit and Access rights to
                // GetBackgroundUsersOfWebsite to get the eligible background users.
                var PurchaseCS = new Guid("{B3EA3BB2-BB96-4221-8F2F-366BDD2E2A9E}");
                //如果选择了包邮转运
                if (order.TransnationalFreightTypeId == 4)
                {
                    // Only the first config flagged IsAirFirst is used; when there is none, the
                    // order falls through to the mall rule.
                    var syncUserConfig = db.SyncUserConfigs.FirstOrDefault(p => p.IsAirFirst == true);
                    if (syncUserConfig != null)
                    {
                        UpdateOrder(db, order, syncUserConfig.UserId, syncUserConfig.UserName);
                        BackgroundWorker.ReportProgress(progress, "已分配的会员订单：" + order.OrderNo + " 分配CS：" + syncUserConfig.UserName);
                        return;
                    }
                }

                // One item in this mall is enough; the int cast lets the item's MallId be compared
                // with the long constant.
                if (order.CustomerOrderItems.Any(p => p.MallId == (int)mallid))
                {
                    var syncUserConfig = db.SyncUserConfigs.FirstOrDefault(p => p.FixedMallId == mallid);
                    if (syncUserConfig != null)
                    {
                        UpdateOrder(db, order, syncUserConfig.UserId, syncUserConfig.UserName);
                        BackgroundWorker.ReportProgress(progress, "已分配的会员订单：" + order.OrderNo + " 分配CS：" + syncUserConfig.UserName);
                        return;
                    }
                }

                long? purchaseId = null;
                // Fetched before the customer-based rules, although only the online-pool step
                // further down reads it.
                List<BackgroundUser> pu = Kernel.GetService<IPassportService>().GetBackgroundUsersOfWebsite(PurchaseCS, 52, order.WebsiteId, SystemRights.Add | SystemRights.Edit | SystemRights.Access, false);

                //上一次分配的采购CS
                var customerid = order.CustomerId;
                // A Customer2CS row with UserType 2 sends the customer's orders to that user,
                // ahead of the SalesId and pool rules.
                var csRecord = db.Customer2CS.FirstOrDefault(p => p.CustomerId == customerid && p.UserType == 2);
                if (csRecord != null)
                {
                    // Run only gets here when the order has no purchasing CS or that CS is
                    // offline, so a match means the order stays with the recorded user unchanged,
                    // even while that user is offline.
                    if (order.AssignedPurchasingById == csRecord.UserId)
                    {
                        return;
                    }
                    UpdateOrder(db, order, csRecord.UserId, csRecord.UserName);
                    BackgroundWorker.ReportProgress(progress, "已分配的会员订单：" + order.OrderNo + " 分配CS：" + csRecord.UserName);
                    return;
                }
                else if (order.Customer.SalesId != null)
                {
                    //指定销售开发的分销客户分给固定的采购CS
                    if (order.Customer.SalesId == 2659)
                    {
                        // Customers whose SalesId is 2659 go to a fixed user id and name; any
                        // other non-null SalesId falls through to the pool.
                        UpdateOrder(db, order, 1090002557, "李明");
                        BackgroundWorker.ReportProgress(progress, "已分配的会员订单：" + order.OrderNo + " 分配CS：" + "李明");
                        return;
                    }
                }

                string csname = "";
                if (pu.Count() < 1)
                {
                    // No eligible users means no assignment for this order; progress is reported
                    // as 100 although Run goes on with the later rows.
                    BackgroundWorker.ReportProgress(100, "没有指定能够被自动分配采购CS的后台操作人员");
                    return;
                }
                List<BackgroundUser> onlineUser = new List<BackgroundUser>();
                // Only eligible users who are online at this moment are offered to the procedure.
                pu.ForEach(p =>
                {
                    if (passportService.IsOnLine(p.UserId))
                    {
                        onlineUser.Add(p);
                    }
                });
                if (onlineUser.Count < 1)
                {
                    BackgroundWorker.ReportProgress(100, "没有指定能够被自动分配审核CS的后台操作人员");
                    return;
                }
                // The online users are serialized to XML and, with status 6, handed to
                // GetAssignedCSToOrders on Aspnetdb, which chooses the CS.
                string csidxml = EntityToXmlHelper<BackgroundUser>.EntityToXml(onlineUser);
                var mysql = new System.Data.SqlClient.SqlParameter[]
                   {
                       new System.Data.SqlClient.SqlParameter("@xml",csidxml),
                       new System.Data.SqlClient.SqlParameter("@status",6)

                   };

                var data = DB.GetDataSet(DB.DataBase.Aspnetdb, "dbo.GetAssignedCSToOrders", mysql);
                DataTable ds = data.Tables[0];
                if (ds.Rows.Count == 0)
                {
                    // An empty result leaves the order unassigned until a later run picks it up
                    // again.
                    return;
                }
                // Only the first column of the first row is read, as the chosen user id.
                purchaseId = DataTypeHelper.GetLongNull(ds.Rows[0][0].ToString());
                // First throws if that id is not among the online users, and Run's catch then ends
                // the run.
                csname = onlineUser.First(p => p.UserId == purchaseId).NativeName;
                UpdateOrder(db, order, purchaseId.Value, csname);
                BackgroundWorker.ReportProgress(progress, "已分配的会员订单：" + order.OrderNo + " 分配CS：" + csname);
                return;
            }
        }

        /// <summary>
        /// Every assignment path above ends here, so the status, item and trace changes below apply
        /// the same way whichever rule chose the CS.
        /// </summary>
        private void UpdateOrder(ErpEntities db, CustomerOrder customerOrder, long csid, string csname)
        {
            customerOrder.Status = (byte)CustomerOrder2Status.采购员审核中;
            customerOrder.AssignedPurchasingById = csid;
            customerOrder.AssignedPurchasingName = csname;
            customerOrder.AssignedPurchasingOn = DateTime.Now;
            // The modifier fields come from MellatecContext.Current.User, the context the worker
            // runs under, not from the CS being assigned.
            customerOrder.ModifiedById = MellatecContext.Current.User.UserId;
            customerOrder.ModifiedByName = MellatecContext.Current.User.NativeName;
            customerOrder.ModifiedOn = DateTime.Now;
            // Only items with a positive Quantity still in 待处理 move. Example: three 待处理 items with
            // quantities 2, 0 and 1 give two changed items.
            customerOrder.CustomerOrderItems.Where(o => o.Quantity > 0 && o.Status == (byte)CustomerOrderItemStatus.待处理).ToList().ForEach(p =>
            {
                p.Status = (byte)CustomerOrderItemStatus.采购员审核中;
                p.ModifiedById = MellatecContext.Current.User.UserId;
                p.ModifiedByName = MellatecContext.Current.User.NativeName;
                p.ModifiedOn = DateTime.Now;
            });
            // Trace format 5 records the assignment, with Param1 as the operator and Param2 as the
            // assigned CS name.
            CustomerOrderTrace trace = new CustomerOrderTrace
            {
                OrderId = customerOrder.OrderId,
                OperatorId = MellatecContext.Current.User.UserId,
                OperatorName = MellatecContext.Current.User.NativeName,
                CreateOn = DateTime.Now,
                UniqueId = Guid.NewGuid(),
                OrderTraceMessageFormatId = 5,
                Param1 = MellatecContext.Current.User.NativeName,
                Param2 = csname
            };
            db.CustomerOrderTraces.AddObject(trace );
            // One SaveChanges writes the order, item and trace changes together.
            db.SaveChanges();
            return;
        }
    }
}
