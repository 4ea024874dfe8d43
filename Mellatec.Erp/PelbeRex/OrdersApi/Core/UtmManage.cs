/*
 * Records a campaign-link attribution. One UtmTrace row holds the parsed link's type and value,
 * and one UtmOrderRelation row per order points back to it through UtmId. All rows are added to
 * one ErpEntities context and written by a single SaveChanges call. Each row is stamped with local
 * time and the current MellatecContext user.
 */
using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 活动链接管理
    /// </summary>
    public class UtmManage
    {
        /// <summary>
        /// 保存活动链接及订单归因
        /// </summary>
        /// <param name="utmOutput">活动链接解析结果</param>
        /// <param name="orderIds">订单ID列表</param>
        /// <param name="customerId">账户ID</param>
        public void SaveToOrders(UtmOutput utmOutput, List<Guid> orderIds, long customerId)
        {
            using (var erp = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The trace id is generated up front so relation rows can reference it before
                // anything is saved.
                var utmTraceId = Guid.NewGuid();
                var utmTrace = new Mellatec.Data.SqlClient.UtmTrace
                {
                    Id = utmTraceId,
                    CustomerId = customerId,
                    Source = utmOutput.UtmType,
                    ExtraProperties = utmOutput.UtmValue,
                    CreatedOn = DateTime.Now,
                    CreatedById = Mellatec.Server.Services.MellatecContext.Current.User.UserId,
                    CreatedByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName
                };
                erp.UtmTraces.AddObject(utmTrace);

                // An empty order list still saves the trace with no relations; a repeated order id
                // gets one relation row per occurrence.
                foreach (var orderId in orderIds)
                {
                    var utmOrderRelation = new Mellatec.Data.SqlClient.UtmOrderRelation
                    {
                        Id = Guid.NewGuid(),
                        OrderId = orderId,
                        UtmId = utmTraceId,
                        CreatedOn = DateTime.Now,
                        CreatedById = Mellatec.Server.Services.MellatecContext.Current.User.UserId,
                        CreatedByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName
                    };
                    erp.UtmOrderRelations.AddObject(utmOrderRelation);
                }

                // Nothing reaches the database before this call.
                erp.SaveChanges();
            }
        }
    }
}
