/*
 * Supplies data for instant-messaging chats. Get looks up a customer name by customer code without
 * any login. Post requires both login and a valid signature and builds the chat context from a
 * stored procedure. Post expects GetIMKeyInfo to return five result tables in a fixed order: the
 * context, the consulted product, related products, orders, and all their order items. Orders are
 * then rebuilt in memory by filtering the items table for each order's id.
 */
using Mellatec;
using Mellatec.Api.Request.IM;
using Mellatec.Data.SqlClient;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec.Api.Domain.IM;
using System.Web;
using Mellatec.Trace;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Api.Response.CRM;
using Mellatec.Utilities.Helpers;
using System.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 获取IM签名
    /// </summary>
    public class IMKeyController : MellatecApiController
    {
        /// <summary>
        /// 获取客户名称
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>

        public String Get(string code)
        {

            // The ErpEntities context is disposed when the using block ends, including after the
            // early return.
            using (var po = new ErpEntities())
            {
                var customer = po.Customers.FirstOrDefault(p => p.CustomerCode == code);
                string name = "";
                if(customer!=null)
                {
                    name = customer.CustomerName;
                }
                // An empty string comes back when no customer matches, so callers cannot tell an
                // unknown code from a blank name.
                return name;
            }
        }

        /// <summary>
        /// 获取客户信息（会员原小程序端）
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [WebApiAuthFilter]
        public IMContextGetResponse Post([FromBody]IMContextGetReuqest value)
        {
            var signUtil = new SignUtils<IMContextGetReuqest>(value);

            signUtil.VerificationReq(value.Sign);
            var identity = (MellatecIdentity)HttpContext.Current.User.Identity;
            long customerId = identity.Customer.CustomerId;

             // The parameter names must match those of GetIMKeyInfo. ProductId, OrderNo and ShopId
             // are sent as the client supplied them.
             SqlParameter[] param = new SqlParameter[] {
                   new SqlParameter("@CustomerId", customerId),
                   new SqlParameter("@ProductId", value.ProductId),
                   new SqlParameter("@OrderNo", value.OrderNo),
                   new SqlParameter("@ShopId", value.ShopId),
                   new SqlParameter("@Language",value.Language),

               };
            // Runs on the Message database. The indexes below need at least five result tables;
            // fewer makes ds.Tables[n] throw IndexOutOfRangeException.
            DataSet ds = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Message, "dbo.[GetIMKeyInfo]", param);
            var entity = new IMContext();
            entity = MellatecConvert.ToModel<IMContext>(ds.Tables[0]);
            // If the first table yields no context, the request fails with the generic 500 error
            // in the request language, and the remaining tables are never read.
            if (entity == null)
            {
                throw new MellatecException((int)System.Net.HttpStatusCode.InternalServerError, 176, (int)Mellatec.Entitys.BuildInAppType.Passport, value.Language);
            }
            // Consulting is mapped from table 1 as a single product, and Products from every row
            // of table 2.
            entity.Consulting = MellatecConvert.ToModel<IMProduct>(ds.Tables[1]);
            entity.Products = MellatecConvert.ToModelList<IMProduct>(ds.Tables[2]);

           var Ords= ds.Tables[3];
            var OrderItems = ds.Tables[4];
            var OrdService = new List<IMOrder>();
            foreach (DataRow dr in Ords.Rows)
            {
                           var Ord= MellatecConvert.ToModel<IMOrder>(dr);
                  // DataTable.Select filters the items that are already loaded. For OrderId 1024
                  // the filter text is OrderId='1024', which returns only that order's item rows;
                  // item rows whose order is absent from table 3 are never attached.
                  var Items = OrderItems.Select($"OrderId='{Ord.OrderId}'");
                  Ord.Items= MellatecConvert.ToModelList<IMOrderItem>(Items);
                  OrdService.Add(Ord);


            }

             entity.Orders = OrdService;

           
            IMContextGetResponse result = new IMContextGetResponse { Context = entity };
            return result;
        }
    }
}
