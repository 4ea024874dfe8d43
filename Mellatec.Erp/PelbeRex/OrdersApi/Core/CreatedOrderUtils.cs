/*
 * Marks a phone-recharge order as confirmed within one Entity Framework context. The order is set
 * to status 200. So are its items with positive quantity and status below 200, and their purchase
 * items with goods status below 10. Each changed row is stamped with the current user and time,
 * and everything is written by a single SaveChanges call.
 */
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Transactions;

namespace PelbeRex.OrdersApi.Core
{
    public class CreatedOrderUtils
    {
        public static void ConfirmPhoneRechargeOrder(string orderno)
        {
            using (var entity = new ErpEntities())
            {

                // Only the first order with this number is updated, and no match throws before
                // anything is changed.
                var co = entity.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderno);
                if (co == null)
                {
                    throw new Exception("订单不存在.");
                }
                co.Status = 200;
                co.ModifiedById = MellatecContext.Current.User.UserId;
                co.ModifiedByName = MellatecContext.Current.User.NativeName;
                co.ModifiedOn = DateTime.Now;
                co.orderConfirmOn = DateTime.Now;
                // Items already at 200 or above, or with zero or negative quantity, keep their
                // status and modification stamps.
                co.CustomerOrderItems.Where(o => o.Quantity > 0 && o.Status < 200).ToList().ForEach(p =>
                {
                    p.Status = 200;
                    p.ModifiedById = MellatecContext.Current.User.UserId;
                    p.ModifiedByName = MellatecContext.Current.User.NativeName;
                    p.ModifiedOn = DateTime.Now;
                    p.PurchaseItems.Where(o => o.PurchaseItemGoodsStatuId < 10).ToList().ForEach(o =>
                    {
                        o.PurchaseItemGoodsStatuId = 200;
                        // The parent purchase order is set to 200 whenever any of its purchase
                        // items qualifies.
                        o.PurchaseOrder.PurchaseGoodsStatuId = 200;
                        o.ModifiedById = MellatecContext.Current.User.UserId;
                        o.ModifiedByName = MellatecContext.Current.User.NativeName;
                        o.ModifiedOn = DateTime.Now;
                    });
                });
                // Nothing is persisted before this call, so an exception raised earlier in the
                // method leaves the database unchanged.
                entity.SaveChanges();
            }
        }
    }
}
