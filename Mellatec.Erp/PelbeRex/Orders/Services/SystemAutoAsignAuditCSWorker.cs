/*
 * Every 120 seconds, inside the FromTime to EndTime window of 09:00 to 23:00, the worker reads the
 * orders waiting for audit from the GetAutoAsignAuditOrders procedure. It reassigns each order
 * whose assignee is empty or offline. AutoAsignAuditCS picks the assignee in this order of
 * preference: the IsAirFirst user for freight type 3, then the customer's own CS (UserType 1),
 * then an online holder of the auto-assign right chosen by the GetAssignedCSToOrders procedure.
 * UpdateOrder writes the assignment to the order and its items, adds a trace row and saves. Run
 * must store the BackgroundWorker before the helpers report through it, and one exception ends the
 * rest of the batch.
 */
using PelbeRex.Orders.Core;
using PelbeRex.Orders.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Passport.Contracts;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Api.Domain;
using Mellatec.Utilities.Helpers;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using OrderStatus = Mellatec.Data.SqlClient.CustomerOrderStatus;
using OrderTraceMessageFormatEnum = Mellatec.Api.MessageFormats;
namespace PelbeRex.Orders.Services
{
    public class SystemAutoAsignAuditCSWorker : IAsyncWorker
    {
        /// <summary>
        /// Run stores the worker here first, because the helper methods report progress through
        /// this property.
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            get;
            private set;
        }

        /// <summary>
        /// Resolved when the worker is constructed, and used for every online check.
        /// </summary>
        IPassportService passportService = Kernel.GetService<IPassportService>();

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public string GroupName
        {
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { return "自动分配审核CS"; }
        }


        public void Run(System.ComponentModel.BackgroundWorker bw)
        {
            BackgroundWorker = bw;
            try
            {
                System.Guid groupId = new System.Guid("{4C86F363-A669-4569-A99D-F0EA7172474D}");
                var ordersService = Kernel.GetService<IOrderService>();


                var table = DB.GetData(DB.DataBase.GoodsInOut, "[dbo].[GetAutoAsignAuditOrders]");

                BackgroundWorker.ReportProgress(1, string.Format("共有{0}条订单等待处理", table.Rows.Count));
                for (var i = 0; i < table.Rows.Count; i++)
                {
                    // Integer division gives a percent below 100, so row 3 of 8 gives 3*100/8 =
                    // 37.
                    var percent = i * 100 / table.Rows.Count;
                    var row = table.Rows[i];
                    long? assignedById = DataTypeHelper.GetLongNull(row["AssignedById"]);
                    // The procedure must return ORDERID and AssignedById columns. An ORDERID that
                    // cannot be converted throws and ends the loop through the catch.
                    long orderId = Convert.ToInt64(row["ORDERID"]);
                    // 如果指派为空 或者  已经有人指派了 但是已离线 则开始分配给其他人去审核
                    if (assignedById == null || !passportService.IsOnLine(assignedById.Value))
                    {
                        AutoAsignAuditCS(orderId, percent);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception here, including one from AutoAsignAuditCS, stops the remaining
                // rows until the next run.
                ServerSide.Instance.Info("分配审核cs", string.Format("分配审核cs 失败原因：{0}", ex.Message));
                BackgroundWorker.ReportProgress(100, string.Format("分配审核cs 失败原因：{0}", ex.Message));
            }
        }

        private void AutoAsignAuditCS(long orderid, int percent)
        {


            using (var db = new ErpEntities())
            {
                long? asignId = null;
                string asignName = null;
                //先判断CS的排到空运，没有设置就会走下面的订单分配
                var order = db.CustomerOrders.First(p => p.OrderId == orderid);
                // Orders that already have an audit time are left alone. First above throws if the
                // order row is missing.
                if (order.OrderAuditOn.HasValue) return;
                // With no IsAirFirst user configured, a type-3 order falls through to the rules
                // below.
                if (order.TransnationalFreightTypeId == 3)
                {
                    // 获取空运CS人员

                    var airCs = db.SyncUserConfigs.FirstOrDefault(p => p.IsAirFirst);
                    if (airCs != null)
                    {
                        //保存设置
                        UpdateOrder(db, order, airCs.UserId, airCs.UserName);
                        BackgroundWorker.ReportProgress(percent, string.Format("会员订单 {0} 属于空运。 分配给 {1} 去审核", order.OrderNo, order.AssignedName));
                        return;
                    }
                }
                var groupId = new System.Guid("{4C86F363-A669-4569-A99D-F0EA7172474D}");

                // The eligible background users are fetched before the own-CS check, so the fetch
                // happens even when the customer has their own CS.
                var backgroudUsers = Kernel.GetService<IPassportService>().GetBackgroundUsersOfWebsite(groupId, 28, order.WebsiteId, Mellatec.Api.Rights.SystemRights.PM自动分配审核订单给CS审核);

                var customerId = order.CustomerId;
                var hasOwnCs = db.Customer2CS.FirstOrDefault(p => p.CustomerId == customerId && p.UserType == 1);
                if (hasOwnCs != null)
                {
                    // The customer's own CS replaces any current assignee, and no online check is
                    // made for them. If they already hold the order, nothing is written.
                    if (order.AssignedById == hasOwnCs.UserId) return;
                    UpdateOrder(db, order, hasOwnCs.UserId, hasOwnCs.UserName);
                    BackgroundWorker.ReportProgress(percent, string.Format("会员订单 {0} 分配给 {1} 去审核", order.OrderNo, order.AssignedName));
                    return;
                }



                if (backgroudUsers == null || backgroudUsers.Count < 1)
                {
                    // The report jumps to 100 even in mid-batch, yet Run's loop carries on with
                    // the next order.
                    BackgroundWorker.ReportProgress(100, "没有指定能够被自动分配审核CS的后台操作人员");
                    return;
                }
                List<BackgroundUser> onlineUser = new List<BackgroundUser>();

                // Only users the passport service reports as online remain candidates.
                backgroudUsers.ForEach(p =>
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

                // The online candidates are sent as XML together with status 2. The first cell of
                // the first returned row is taken as the chosen user id.
                var xml = EntityToXmlHelper<BackgroundUser>.EntityToXml(onlineUser);

                SqlParameter[] paramss = new SqlParameter[]{
                    new SqlParameter("@xml", xml),
                    new SqlParameter("@status", 2)
                };
                var result = DB.GetDataSet(DB.DataBase.GoodsPelbeRex_Sellers, "dbo.GetAssignedCSToOrders", paramss);
                var dt = result.Tables[0];
                if (dt.Rows.Count == 0)
                {
                    // When no row comes back the order stays unassigned, and a later run tries
                    // again.
                    return;
                }
                asignId = DataTypeHelper.GetLongNull(dt.Rows[0][0].ToString());
                // First throws if the returned id is not among the online users that were sent.
                asignName = onlineUser.First(p => p.UserId == asignId).NativeName;
                UpdateOrder(db, order, asignId.Value, asignName);
                BackgroundWorker.ReportProgress(percent, string.Format("会员订单 {0} 分配给 {1} 去审核", order.OrderNo, order.AssignedName));
            }
        }

        private void UpdateOrder(ErpEntities db, CustomerOrder order, long asignId, string asignName)
        {
            // The order and every one of its items are set to Assigned, stamped with the ambient
            // MellatecContext user, and traced with that user as operator and the assignee in
            // Param2. A single SaveChanges commits all of it.
            order.AssignedById = asignId;
            order.AssignedName = asignName;
            order.AssignedOn = DateTime.Now;
            order.Status = (byte)OrderStatus.Assigned;
            order.ModifiedById = MellatecContext.Current.User.UserId;
            order.ModifiedByName = MellatecContext.Current.User.NativeName;
            order.ModifiedOn = DateTime.Now;
            order.CustomerOrderItems.ToList().ForEach(p =>
            {
                p.Status = (byte)OrderStatus.Assigned;
                p.ModifiedById = MellatecContext.Current.User.UserId;
                p.ModifiedByName = MellatecContext.Current.User.NativeName;
                p.ModifiedOn = DateTime.Now;
            });
            var trace = new CustomerOrderTrace()
            {
                OrderId = order.OrderId,
                OperatorId = MellatecContext.Current.User.UserId,
                OperatorName = MellatecContext.Current.User.NativeName,
                CreateOn = DateTime.Now,
                UniqueId = System.Guid.NewGuid(),
                OrderTraceMessageFormatId = (long)OrderTraceMessageFormatEnum.自动分配审核,
                Param1 = MellatecContext.Current.User.NativeName,
                Param2 = asignName
            };
            db.CustomerOrderTraces.AddObject(trace);
            db.SaveChanges();
        }

        /// <summary>
        /// Together with FromTime this sets a 09:00 to 23:00 window, narrower than the full day
        /// used by the other workers here.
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
    }
}
