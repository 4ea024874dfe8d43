/*
 * Picks a back-office user for a customer order through a stored procedure and records the
 * assignment on the order, its items and a trace entry. Each method loads the order by unique id
 * only if it is in the expected status. It gets the role's candidate users for the website, sends
 * them as XML with the next status to the procedure, and takes the chosen user id from the first
 * cell. The audit variant saves the context and then sends a GET notification. The purchase
 * variant only stages its changes in the supplied context.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Api.Rights;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Email.Services;
using Mellatec.Passport.Contracts;
using Mellatec.Server.Services;
using Mellatec.Utilities.Helpers;
using System.Configuration;
using System.Net;

namespace PelbeRex.Orders.Services
{
    public partial class OrderService
    {
        /// <summary>
        /// 自动分配审核人员
        /// </summary>
        /// <param name="db">EntityObject</param>
        /// <param name="customer_order_unique_id">订单唯一码</param>
        /// <returns>是否分配成功</returns>
        public bool AutoAsignAuditCS(ErpEntities db, Guid customer_order_unique_id ,int website_id)
        {
            long? asignId ;
            Guid uniqueGuid = new Guid("4c86f363-a669-4569-a99d-f0ea7172474d");

            // The status filter makes any order that has already moved on come back null, so a
            // repeated call throws instead of reassigning.
            Mellatec.Data.SqlClient.CustomerOrder order = db.CustomerOrders.FirstOrDefault(p => p.UniqueId == customer_order_unique_id && p.Status == (byte)CustomerOrderStatus.需分拣审核);

            if (null == order)
            {
                throw new Exception("没有找到需要分配的订单，可能已经CS手动分配。");
            }
            else if (order.OrderAuditOn != null)
            {
                // An order that already has an audit timestamp is refused even though its status
                // matched.
                throw new Exception("订单 "+order.OrderNo+" 已经由 "+order.OrderAuditByName+" 在 "+order.OrderAuditOn+" 审核过了。");
            }

            IPassportService passportService = Mellatec.Kernel.GetService<IPassportService>();
            // The role id and rights value decide who the candidates are, and the list is limited
            // to the given website.
            List<BackgroundUser> users = passportService.GetBackgroundUsersOfWebsite(uniqueGuid, 28, website_id, SystemRights.创建和修改, false);//取出某个角色下所有人员
            // No candidates ends in an exception rather than false, so a false return only ever
            // means the procedure picked nobody.
            if (users == null || users.Count < 1)
            {
                throw new Exception("没有指定能够被自动分配审核CS的后台操作人员，请联系技术支持");
            }

            asignId = null;
            string asignName = null;

            SqlParameter[] sqlParameter = new SqlParameter[2];

            // The whole candidate list goes to the database as XML, so the choice among users is
            // made there, not here.
            string xml = Mellatec.Utilities.Helpers.EntityToXmlHelper<BackgroundUser>.EntityToXml(users);

            sqlParameter[0] = new SqlParameter("@xml", xml);
            // The status sent is the same one the order is moved to below.
            sqlParameter[1] = new SqlParameter("@status", (int)CustomerOrderStatus.客服分配订单);

            System.Data.DataTable dt = DB.GetDataSet(DB.DataBase.SaleRptSvc, "dbo.GetAssignedCSToOrders", sqlParameter).Tables[0];

            // An empty result returns false before anything on the order is touched.
            if (dt.Rows.Count == 0)
            {
                return false;
            }
            else
            {
                // Only the first column of the first row is read, parsed into a nullable long
                // through its string form.
                asignId = DataTypeHelper.GetLongNull(dt.Rows[0][0].ToString());
                // The returned id must belong to one of the candidates, otherwise First throws
                // before the order is changed.
                asignName = users.First(p => p.UserId == asignId).NativeName;
            }



            order.AssignedById = asignId;
            order.AssignedName = asignName;
            order.AssignedOn = DateTime.Now;
            order.Status = (byte)CustomerOrderStatus.客服分配订单;
            // Modifier fields come from the current context user, who can differ from the
            // assignee.
            order.ModifiedById = MellatecContext.Current.User.UserId;
            order.ModifiedByName = MellatecContext.Current.User.NativeName;
            order.ModifiedOn = DateTime.Now;
            // Every item gets the new status whatever its current status, unlike the purchase
            // path, which filters items.
            order.CustomerOrderItems.ToList().ForEach(p => { p.Status = (byte)CustomerOrderStatus.客服分配订单;p.ModifiedById = MellatecContext.Current.User.UserId;p.ModifiedByName = MellatecContext.Current.User.NativeName;p.ModifiedOn = DateTime.Now; });

            // The trace format takes the operator name and the assignee name as its two
            // parameters.
            CustomerOrderTrace log = new CustomerOrderTrace()
            {
                OrderId = order.OrderId,
                OperatorId = MellatecContext.Current.User.UserId,
                OperatorName = MellatecContext.Current.User.NativeName,
                CreateOn = DateTime.Now,
                UniqueId = Guid.NewGuid(),
                OrderTraceMessageFormatId = 3,
                Param1 = MellatecContext.Current.User.NativeName,
                Param2 = asignName
            };
            db.CustomerOrderTraces.AddObject(log);
            // The order, item and trace changes are written in one SaveChanges call, which returns
            // the count of affected entries.
            int result = db.SaveChanges();

            // The notification is only sent when at least one entry was saved.
            if (result > 0)
            {
                var userName = users.First(p => p.UserId == asignId).Username;
                var url = System.Configuration.ConfigurationManager.AppSettings["pushUrl"];

                // The query carries the assignee's login name and the order number, built on the
                // base address from the pushUrl app setting.
                var pushUrl = string.Format("{0}/send.ashx?name={1}&msg=你有新的订单需处理，订单号{2}", url, userName, order.OrderNo);


                HttpHelper http = new HttpHelper();
                HttpItem item = new HttpItem()
                {
                    URL = pushUrl,//URL     必需项    
                    Method = "get",//URL     可选项 默认为Get  
                    Allowautoredirect = true,
                    ResultType = ResultType.String,//返回数据类型，是Byte还是String
                    ResultCookieType = ResultCookieType.CookieCollection,
                    CookieCollection = null,
                    Referer = "",
                };
                // The request runs synchronously, so the method only returns after the push call
                // completes.
                string html = http.GetHtml(item).Html;
            }


            // True is returned even if nothing was saved; in that case only the notification is
            // skipped.
            return true;
        }

        /// <summary>
        /// 自动分配采购人员
        /// </summary>
        /// <param name="db">EntityObject</param>
        /// <param name="customer_order_unique_id">订单唯一码</param>
        /// <returns>是否分配成功</returns>
        public bool AutoAsignPurchaseCS(ErpEntities db, Guid customer_order_unique_id, int website_id,out string cs_name)
        {
            long? purchaseId;
            Guid uniqueGuid = new Guid("B3EA3BB2-BB96-4221-8F2F-366BDD2E2A9E");
            // This path only accepts orders still waiting for CS assignment.
            Mellatec.Data.SqlClient.CustomerOrder order = db.CustomerOrders.FirstOrDefault(p => p.UniqueId == customer_order_unique_id && p.Status == (byte)CustomerOrderStatus.等待客服分配订单);

            if (null == order)
            {
                throw new Exception("没有找到需要分配的订单，可能已经CS手动分配。");
            }
            purchaseId = null;


            IPassportService passportService = Mellatec.Kernel.GetService<IPassportService>();
            // This uses a different role id and full-control rights than the audit assignment.
            List<BackgroundUser> users = passportService.GetBackgroundUsersOfWebsite(uniqueGuid, 52, website_id, SystemRights.完全控制, false);//取出某个角色下所有人员
            if (users.Count() < 1)
            {
                throw new Exception("没有指定能够被自动分配采购CS的后台操作人员，请联系技术支持。website_id:" + website_id.ToString());
            }

            // The out parameter is set before the early false return, so callers get null when
            // nobody is picked.
            cs_name = null;

            SqlParameter[] sqlParameter = new SqlParameter[2];

            string xml = Mellatec.Utilities.Helpers.EntityToXmlHelper<BackgroundUser>.EntityToXml(users);
  
            sqlParameter[0] = new SqlParameter("@xml", xml);
            // The target status passed to the procedure is waiting-for-purchase-submission.
            sqlParameter[1] = new SqlParameter("@status", (int)CustomerOrderStatus.等待采购提交订单);

            System.Data.DataTable dt = DB.GetDataSet(DB.DataBase.SaleRptSvc, "dbo.GetAssignedCSToOrders", sqlParameter).Tables[0];


            if (dt.Rows.Count == 0)
            {
                return false;
            }
            else
            {
                purchaseId = DataTypeHelper.GetLongNull(dt.Rows[0][0].ToString());
                // On success, cs_name returns the assignee's native name.
                cs_name = users.First(p => p.UserId == purchaseId).NativeName;
            }


            order.Status = (byte)CustomerOrderStatus.等待采购提交订单;
            order.AssignedPurchasingById = purchaseId;
            order.AssignedPurchasingName = cs_name;
            order.AssignedPurchasingOn = DateTime.Now;
            order.ModifiedById = MellatecContext.Current.User.UserId;
            order.ModifiedByName = MellatecContext.Current.User.NativeName;
            order.ModifiedOn = DateTime.Now;
            // Only items with positive quantity that are still waiting for CS assignment move on;
            // all other items keep their status.
            order.CustomerOrderItems.Where(o => o.Quantity > 0 && o.Status == (byte)CustomerOrderStatus.等待客服分配订单).ToList().ForEach(p => { p.Status = (byte)CustomerOrderStatus.等待采购提交订单; p.ModifiedById = MellatecContext.Current.User.UserId; p.ModifiedByName = MellatecContext.Current.User.NativeName; p.ModifiedOn = DateTime.Now; });

            CustomerOrderTrace log = new CustomerOrderTrace()
            {
                OrderId = order.OrderId,
                OperatorId = MellatecContext.Current.User.UserId,
                OperatorName = MellatecContext.Current.User.NativeName,
                CreateOn = DateTime.Now,
                UniqueId = Guid.NewGuid(),
                OrderTraceMessageFormatId = 5,
                Param1 = MellatecContext.Current.User.NativeName,
                Param2 = cs_name
            };
            // No SaveChanges is called here, so the order, item and trace changes stay pending in
            // db until that context is saved.
            db.CustomerOrderTraces.AddObject(log);

            return true;
        }
    }


}
