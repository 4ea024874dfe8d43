/*
 * Builds ledger-line entities for order items and purchase items and adds them to the caller's
 * ErpEntities context. Neither method saves: the caller owns the context and must persist it, and
 * the rows stay pending until then.
 */
using System;
using Mellatec.Server.Services.Contracts;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Finance.Services
{
    public class OrderItem2FinanceDetailsService : IOrderItem2FinanceDetailsService
    {


        #region  #确认订单费用项目入账流水

        /// <summary>
        /// 确认订单费用项目入账流水
        /// </summary>
        public bool AddOrderItem2FinanceDetails(ErpEntities db, long OrderId, long OrderItemId, long ShopId, Int64 BalanceId, byte FeetItem, decimal? Credit, decimal? Debit, int Quantity, decimal? Price, Decimal? CnPrice, string CurrencyCode)
        {

            OrderItem2FinanceDetails data = new OrderItem2FinanceDetails();
            // A fresh Guid per call means repeated calls for the same item add separate rows, and
            // nothing checks for duplicates.
            data.ID = Guid.NewGuid();
            data.OrderId = OrderId;
            data.ItemId = OrderItemId;
            data.ShopId = ShopId;
            data.FeeItem = FeetItem;
            // Null amounts are stored as 0, whereas Price and CnPrice keep null.
            data.Debit = Debit ?? 0;
            data.Credit = Credit ?? 0;
            data.Quantity = Quantity;
            data.Price = Price;
            data.CnPrice = CnPrice;
            data.CurrencyCode = CurrencyCode;


            // AddObject only stages the insert in the context, so the returned true says nothing
            // about whether a later save succeeds.
            db.OrderItem2FinanceDetails.AddObject(data);
            return true;
        }

        #endregion



        #region  # 采购订单入账流水(结算记录)
        /// <summary>
        /// 采购订单入账流水(结算记录)
        /// </summary>
        public bool AddPurchaseItem2FinanceDetails(ErpEntities db, long PurchaseOrderId, long PurchaseItemid, int Quantity, decimal? Price, decimal? FeeItem, decimal? Credit, decimal? Debit, string CurrencyCode)
        {

            PurchaseItem2FinanceDetails data = new PurchaseItem2FinanceDetails();
            data.ID = Guid.NewGuid();
            data.PurchaseOrderId = PurchaseOrderId;
            data.PurchaseItemId = PurchaseItemid;
            data.Quantity = Quantity;
            data.Price = Price;
            // As in the order method, a null Debit or Credit becomes 0 while Price stays nullable.
            data.Debit = Debit ?? 0;
            data.Credit = Credit ?? 0;
            data.CurrencyCode = CurrencyCode;

            db.PurchaseItem2FinanceDetails.AddObject(data);
            return true;
        }
        #endregion
    }
}
