/*
 * Lists a customer's unpaid orders, records a per-order box fee through the finance service, sends
 * one shop's items of an order back to sorting review, and creates system-owned placeholder order
 * items and purchase orders. The placeholders are built from a fixed mall, goods and shop. The
 * Default* methods build a new object on every call and store nothing. CreateCustomerOrderItem and
 * CreatePurchaseOrder only add rows to the caller's context, so the caller must call SaveChanges,
 * and generated ids are filled only after that save.
 */
using System;
using System.Linq;
using System.Web;
using System.Collections.Generic;
using System.Linq.Expressions;

using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Email.Services;
using Mellatec.Messages;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using Mellatec.Passport.Contracts;
using Mellatec.Api.Domain;
using Mellatec.Api.Rights;
using Mellatec.Trace.ServerSide;
using FeeItem = Mellatec.Api.Enums.FeeItems;
using PaymentType = Mellatec.Api.Enums.FinancePaymentTypes;
using FeeType = Mellatec.Api.Enums.FinanceFeeTypes;
using FeeStatus = Mellatec.Api.Enums.FinanceFeeStatuss;
using FeeCreateType = Mellatec.Api.Enums.FinanceCreateTypes;
using FreightCaculateModes = Mellatec.Api.Enums.FreightCalculateModes;
using PurchaseGoodsStatus = Mellatec.Api.Enums.PurchaseGoodsStatus;
using DeletionStates = Mellatec.Api.DeletionStateCode;
using PurchaseFinancialStatus = Mellatec.Api.Enums.PurchaseFinancialStatus;
using Shop = Mellatec.Data.SqlClient.Shop;
using PurchaseSources = Mellatec.Api.Enums.PurchaseOrderSources;


namespace PelbeRex.Orders.Services
{
    public partial class OrderService : IOrderService
    {



        /// <summary>
        /// Orders in status 已出库 are returned oldest first, and a null PaidAmount becomes 0; the
        /// projection runs inside the query, so only the listed fields are read.
        /// </summary>
        public List<Mellatec.Api.Domain.CustomerOrder> GetUnPaidCustomerOrders(long customer_id)
        {
            using (Db db = new Db())
            {
                return db.CustomerOrders.Where(a => a.CustomerId == customer_id && a.Status == (int)CustomerOrderStatus.已出库).OrderBy(a => a.CreatedOn).Select(a => new Mellatec.Api.Domain.CustomerOrder() { CustomerOrderId = a.OrderId, UniqueId = a.UniqueId, CreatedOn = a.CreatedOn, CustomerOrderNo = a.OrderNo, TotalAmount = a.TotalAmount, TotalAmountCurrencyCode = a.TotalAmountCurrencyCode, PaidAmount = a.PaidAmount ?? 0 }).ToList();
            }
        }

        /// <summary>
        /// 每单创建箱子费用
        /// </summary>
        public bool CreateFeeTruckByBoxCost(string order_no, decimal box_cost,string currency_code)
        {
            if (string.IsNullOrEmpty(order_no))
            {
                return false;
            }

            if (box_cost == 0)
            {
                return false;
            }

            if (string.IsNullOrEmpty(currency_code))
            {
                return false;
            }

            using (var db = new ErpEntities())
            {
                try
                {
                    // The context is used only to find the order; the fee itself is saved by the
                    // finance service, not by this context.
                    var order = db.CustomerOrders.Where(o => o.OrderNo == order_no).FirstOrDefault();
                    if (null == order)
                    {
                        return false;
                    }

                    FeeTruck feeModel = new FeeTruck();
                    feeModel.CustomerOrderNo = order_no;
                    feeModel.PurchaseOrderNo = "";
                    feeModel.PaymentAccount = Mellatec.Kernel.GetService<IFinanceService>().WarehousAccount;
                    // The settlement account is looked up per customer of the order, while the
                    // paying side is the finance service's warehouse account.
                    feeModel.SettlementAccount = Mellatec.Kernel.GetService<IFinanceService>().GetBalanceAccountId(3, order.CustomerId);

                    feeModel.FeeItem = (byte)FeeItem.包装盒费;
                    feeModel.PaymentType = (byte)PaymentType.Out;
                    feeModel.FeeType = (byte)FeeType.采购费;
                    feeModel.WebsiteId = order.WebsiteId;
                    // With Quantity 1, Amount equals UnitPrice, e.g. a box_cost of 12.50 gives
                    // UnitPrice 12.50 and Amount 12.50.
                    feeModel.Quantity = 1;
                    feeModel.UnitPrice = box_cost;
                    feeModel.Amount = box_cost;
                    feeModel.Currency = currency_code;
                    feeModel.OutTradeSN = "";
                    feeModel.OutPaySN = "";
                    feeModel.PaymentOn = DateTime.Now;
                    feeModel.Remark = "采购订单付款";
                    feeModel.FeeTruckId = Guid.NewGuid();
                    feeModel.FeeStatus = (byte)FeeStatus.审核通过;
                    feeModel.CreateType = (byte)FeeCreateType.完成采购单支付;
                    feeModel.CreatedById = MellatecContext.Current.User.UserId;
                    feeModel.CreatedByName = MellatecContext.Current.User.NativeName;
                    feeModel.CreatedOn = DateTime.Now;
                    feeModel.ModifiedById = MellatecContext.Current.User.UserId;
                    feeModel.ModifiedByName = MellatecContext.Current.User.NativeName;
                    feeModel.ModifiedOn = DateTime.Now;
                    feeModel.DeletionStateCode = (byte)DeletionStates.Undeleted;
                    feeModel.UniqueId = Guid.NewGuid();


                    return Mellatec.Kernel.GetService<IFinanceService>().Create(feeModel);
                }
                catch (Exception ex)
                {
                    Mellatec.Trace.ServerSide.Instance.Info(ex.Message, ex.StackTrace);
                    // The exception is logged at Info level and rethrown with its original stack,
                    // so callers still see the failure.
                    throw;
                }




            }
        }
        /// <summary>
        /// Sends the given shop's items of an order back to 需分拣审核 and clears PurchaseFinishedOn,
        /// saving on the caller's context; a missing order_id makes the later member access on
        /// order throw NullReferenceException.
        /// </summary>
        public void ReductionOutOfStockSKUToDeleteRefund(ErpEntities db, long order_id, long shop_id)
        {


            Mellatec.Data.SqlClient.CustomerOrder order = db.CustomerOrders.Where(p => p.OrderId == order_id).FirstOrDefault();
            List<Mellatec.Data.SqlClient.CustomerOrderItem> orderItem = order.CustomerOrderItems.Where(p => p.ShopId == shop_id).ToList();
            order.Status = (byte)CustomerOrderStatus.需分拣审核;
            order.PurchaseFinishedOn = null;


            foreach (var m in orderItem)
            {
                // Items of this shop with Quantity 0 keep their status and audit fields, and items
                // of other shops are not touched.
                if (m.Quantity > 0)
                {
                    m.Status = (byte)CustomerOrderStatus.需分拣审核;
                    m.ModifiedOn = DateTime.Now;
                    m.ModifiedById = MellatecContext.Current.User.UserId;
                    m.ModifiedByName = MellatecContext.Current.User.NativeName;
                }
            }
            db.SaveChanges();


        }

        /// <summary>
        /// 标准商城
        /// </summary>
        public Mall DefaultMall()
        {
            // Every call returns a new Mall with the same ids, so changing one instance does not
            // affect later calls.
            return new Mall()
            {
                MallId = 1,
                MallName = "淘宝",
                MallAgentAccountsId = 14,
                PayAccountId = 57
            };
        }
        /// <summary>
        /// 标准商品
        /// </summary>
        public Goods DefaultGood()
        {
            // These three values become the placeholder's price, charged weight and charged
            // volume, and CreatePurchaseOrder bases its payments on this price.
            decimal price = decimal.Parse("0.00");
            decimal weight = decimal.Parse("1.20");
            decimal volume = decimal.Parse("0.08");
            return new Goods()
            {
                GoodsId = 1242901,
                GoodsName = "CEM 广州曼谷 廉价物流 国际快递 专线 纤维袋",
                DetailUrl = "http://item.taobao.com/item.htm?id=13174689137&id=",
                DefaultImageUrl = "http://img04.taobaocdn.com/bao/uploaded/i4/T1QmvkXfxgXXbkxzZT_012433.jpg_180x180.jpg",
                CategoryId = 50011150,
                CategoryName = "其它",
                Price = price,
                Weight = weight,
                Volume = volume,
            };
        }

        /// <summary>
        /// 标准店铺
        /// </summary>
        public Shop DefaultShop()
        {
            // The shop carries its own fresh DefaultMall instance.
            return new Shop()
            {
                ShopId = 46845,
                ShopName = "ctw_cargo99",
                Mall = DefaultMall()
            };
        }


        /// <summary>
        /// 创建一个标准的商品行
        /// </summary>
        public Mellatec.Data.SqlClient.CustomerOrderItem CreateCustomerOrderItem(ErpEntities db, long order_id, long user_id, string user_name)
        {
            // Each DefaultGood() call builds a new Goods with identical values, so reading it
            // several times gives consistent fields.
            Mellatec.Data.SqlClient.CustomerOrderItem item = new Mellatec.Data.SqlClient.CustomerOrderItem();
            item.GoodsId = DefaultGood().GoodsId;
            item.GoodsURL = DefaultGood().DetailUrl;
            item.GoodsName = DefaultGood().GoodsName;
            item.GoodsImgURL = DefaultGood().DefaultImageUrl;
            // One unit at the default price of 0.00, with charged weight and volume taken from the
            // default goods instead of being computed.
            item.NeedQuantity = 1;
            item.Quantity = 1;
            item.TaobaoCategoryId = DefaultGood().CategoryId;
            item.Currency = "CNY";
            item.Status = (byte)CustomerOrderStatus.待仓库发货;
            item.NeedPrice = DefaultGood().Price;
            item.Price = DefaultGood().Price;
            item.ShopName = DefaultShop().ShopName;
            item.ShopId = DefaultShop().ShopId;
            item.IsCombinePurchase = false;
            item.MallId = DefaultMall().MallId;
            item.CN2THFreight = 0;
            item.CN2THFreightCurrency = "THB";
            item.ChargedWeight = DefaultGood().Weight;
            item.ChargedVolume = DefaultGood().Volume;
            item.IsBrand = false;
            item.ItemFreightTypeId = 2;
            item.FreightCalculateModeId = (byte)FreightCaculateModes.体积和重量;
            item.OrderItemsAuditTypeId = 1;
            item.NeedAutoPurchase = false;
            item.IsFreeShipping = false;
            item.CreatedOn = DateTime.Now;
            // Placeholder rows are attributed to user id 0 named "system", not to the current
            // user.
            item.CreatedById = 0;
            item.CreatedByName = "system";
            item.ModifiedOn = DateTime.Now;
            item.ModifiedById = 0;
            item.ModifiedByName = "system";
            item.DeletionStateCode = (byte)DeletionStates.Undeleted;
            item.OrderId = order_id;
            item.UniqueId = Guid.NewGuid();
            // The item is only added, so its ItemId stays unset until the caller saves.
            db.CustomerOrderItems.AddObject(item);
            return item;

        }

        /// <summary>
        /// Builds a purchase order already marked as received and paid, owned by the system user
        /// and bound to the default mall, shop and accounts; it is added to the context without
        /// being saved.
        /// </summary>
        public PurchaseOrder CreatePurchaseOrder(ErpEntities db, string order_no, int warehouse_id, string receiver_name, string mobile)
        {
            string receiveName = "李志强";
            string receiveMobile = "";
            PurchaseOrder purchase = new PurchaseOrder();
            purchase.PurchaseOrderSourceId = (byte)PurchaseSources.网站;
            purchase.CustomerOrderNo = order_no;
            purchase.PurchaseById = 0;
            purchase.PurchaseByName = "system";
            purchase.PurchasedOn = DateTime.Now;
            purchase.DeletionStateCode = (byte)DeletionStates.Undeleted;
            // The number is drawn from the PurchaseOrders.PurchaseOrderNo sequence before the row
            // exists, and the same value is reused as OutTradeSN.
            purchase.PurchaseOrderNo = Mellatec.Data.SqlClient.DB.GetSequenceNo<string>("PurchaseOrders", "PurchaseOrderNo", DB.DataBase.B2BOrdersRptSvc);
            ;
            purchase.MallId = DefaultMall().MallId;
            purchase.OutTradeSN = purchase.PurchaseOrderNo;
            purchase.WarehouseId = warehouse_id;
            purchase.PackageReceiveFreightModeId = (byte)PackageReceiveFreightModes.仓库对收件人;
            purchase.Cn2CnFreightAmount = 0;
            purchase.Cn2CnFreightCurrency = "RMB";
            purchase.ModifiedById = 0;
            purchase.ModifiedByName = "system";
            purchase.ModifiedOn = DateTime.Now;
            purchase.PurchaseGoodsStatuId = (byte)PurchaseGoodsStatus.已签收;
            purchase.PurchaseFinancialStatuId = (byte)PurchaseFinancialStatus.买家已成功支付;
            purchase.PurchaseExtraFinancialStatuId = (byte)PurchaseExtraFinancialStatus.成功;
            purchase.DiscountAmount = 0;
            purchase.IsTaobaoSendingInfoSynched = false;
            purchase.IsCreatedBySeller = false;
            purchase.ShopId = DefaultShop().ShopId;
            purchase.IsBySystem = true;
            purchase.MallAgentAccountsId = DefaultMall().MallAgentAccountsId;
            purchase.PayAccountId = DefaultMall().PayAccountId;
            purchase.ReceiveName = receiveName;
            purchase.ReceiveMobile = receiveMobile;
            purchase.UniqueId = Guid.NewGuid();

            purchase.PayById = 0;
            purchase.PayByName = "system";
            purchase.PayOn = DateTime.Now;

            // Both payments are the default price times one unit, so with the default price of
            // 0.00 they are 0.
            purchase.ActualPayment = (DefaultGood().Price * 1);
            purchase.AccountPayment = (DefaultGood().Price * 1);

            purchase.SellerSendStartedOn = DateTime.Now;
            purchase.SellerSendFinishedOn = DateTime.Now;
            db.PurchaseOrders.AddObject(purchase);

            return purchase;

        }


    }
}
