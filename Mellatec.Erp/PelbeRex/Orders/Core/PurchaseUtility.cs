/*
 * Creates purchase orders for customer orders and pulls shipment data back from 1688 orders. The
 * three save methods follow one pattern. Each validates the requested lines, builds a
 * PurchaseOrder with its PurchaseItems and a CustomerOrderTrace on one context, and calls
 * SaveChanges. The follow-up records are added only after that save: the out-trade link, the
 * over-price trace, fees and status updates. The two buyer paths also turn any unbought quantity
 * into buyer return orders and move each customer item to a new status. SavePurchaseOrder2Sync
 * first places the order on the external platform. SyncAliExpressInfo later reads that platform
 * order's logistics and creates packages and express orders.
 */
using com.alibaba.trade.param;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Alibaba;
using Mellatec.Api.Enums;
using Mellatec.Api.TaoWorldDtos;
using Mellatec.Basic.Contracts;
using Mellatec.Cache.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Services.Contracts.B2B.Orders;
using Mellatec.Utilities.Helpers;
using Mellatec.Wms.Contracts;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;
using Warehouse = Mellatec.Data.SqlClient.Warehouse;
using Shop = Mellatec.Data.SqlClient.Shop;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using ReturnOrderItem = Mellatec.Data.SqlClient.ReturnOrderItem;
using Company = Mellatec.Api.Domain.Company;
using PurchaseOrderType = Mellatec.Api.Enums.PurchaseOrderTypes;
using AlibabaOpenplatformTradeModelTradeInfo = com.alibaba.trade.param.TradeInfo;
using AlibabaOpenplatformTradeModelNativeLogisticsItemsInfo = com.alibaba.trade.param.TradeLogisticsItem;

namespace PelbeRex.Orders.Core;

/// <summary>
/// Static helpers only. Each method either opens its own ErpEntities or uses the context passed in,
/// so calls share no in-memory state.
/// </summary>
public class PurchaseUtility
{
	/// <summary>
	/// Records a purchase made outside the system. Validation errors throw Exception with a Chinese
	/// message before anything is saved, because the disposed context drops every staged change. A
	/// mallId of 0 means the mall of the shop is used. Returns false when the first SaveChanges
	/// writes nothing, and then none of the follow-up records are created.
	/// </summary>
	public static bool SavePurchaseOrder(bool is_seller_order, List<PurchaseOrderItem> items, long mallAgentAccountsId, string outTradeSN, DateTime? purchasedOn, int warehouseId, bool isBySystem, string receiveName, string purchase_order_no, string remark, Guid customer_order_unique_id, Guid page_unique_id, long shop_id, string mobile, decimal cn2cn_freight_amount, string cn2cn_freight_currency_code, long purchaseById, string purchaseByName, PurchaseOrderSources purchaseOrderSource, PurchaseOrderType purchaseType, int isPart, string paysn, string needpay, string isSupportCard, int mallId = 0)
	{
		using ErpEntities db = new ErpEntities();
		if (items.Count == 0)
		{
			throw new Exception("采购订单必须有明细SKU。");
		}
		// At least one line needs a non-zero quantity. Lines with quantity 0 are still processed
		// below, because they become full returns.
		if (items.All((PurchaseOrderItem o) => o.PurchaseQuantity == 0))
		{
			throw new Exception("采购订单里面的SKU明细，必须至少有一个SKU的数量大于0。");
		}
		Shop shop = PurchaseBuyerOrderDAL.GetShop(shop_id).FirstOrDefault();
		if (mallId == 0)
		{
			mallId = shop.MallId;
		}
		db.MallAgentAccounts.First((MallAgentAccount o) => o.AccountId == mallAgentAccountsId);
		// A purchase order that already has this outTradeSN in the same mall stops the save, and
		// the message names that mall.
		if (PurchaseBuyerOrderDAL.GetPurchaseOrder(null, null, outTradeSN, null, mallId).FirstOrDefault() != null)
		{
			throw new Exception($"在 {db.Malls.First((Mall o) => o.MallId == mallId).MallName} 中已经由了外网订单号 {outTradeSN}。");
		}
		// First throws if no customer order has this unique id. A locked customer cannot be
		// purchased for.
		CustomerOrder customerOrder = db.CustomerOrders.First((CustomerOrder p) => p.UniqueId == customer_order_unique_id);
		if (customerOrder.Customer.IsLock)
		{
			throw new Exception("用户被锁定，暂时无法采购。请联系柬埔寨客服。");
		}
		// Candidate items are normally the order's items for this shop. With isPart equal to 1
		// every item of the order is a candidate. The same list decides the order-level status
		// change after the loop.
		List<CustomerOrderItem> list = customerOrder.CustomerOrderItems.Where((CustomerOrderItem o) => o.ShopId.HasValue && o.ShopId.Value == shop_id).ToList();
		if (isPart == 1)
		{
			list = customerOrder.CustomerOrderItems.ToList();
		}
		// Each distinct client address is added to IPPools once. The address is also linked to
		// this purchase order through the Order2IP row built below.
		string clientIp = GetClientIP();
		if (db.IPPools.FirstOrDefault((IPPool p) => p.IP == clientIp) == null)
		{
			IPPool iPPool = new IPPool();
			iPPool.ID = Guid.NewGuid();
			iPPool.IP = clientIp;
			iPPool.Status = 1;
			iPPool.Scope = 1;
			iPPool.CreatedOn = DateTime.Now;
			iPPool.ModifiedOn = DateTime.Now;
			db.IPPools.AddObject(iPPool);
		}
		// A stored customer remark is put in front of the caller's remark with a semicolon, so
		// "VIP" and "rush" give "VIP;rush".
		CustomerRemark customerRemark = db.CustomerRemarks.FirstOrDefault((CustomerRemark p) => p.CustomerId == customerOrder.CustomerId);
		if (customerRemark != null)
		{
			remark = customerRemark.Remark + ";" + remark;
		}
		PurchaseOrder purchaseOrder = new PurchaseOrder();
		purchaseOrder.PurchaseOrderSourceId = (byte)purchaseOrderSource;
		purchaseOrder.CustomerOrderNo = customerOrder.OrderNo;
		purchaseOrder.PurchaseById = purchaseById;
		purchaseOrder.PurchaseByName = purchaseByName;
		purchaseOrder.PurchasedOn = (purchasedOn.HasValue ? purchasedOn.Value : DateTime.Now);
		purchaseOrder.Remark = remark;
		purchaseOrder.DeletionStateCode = 0;
		purchaseOrder.PurchaseOrderNo = purchase_order_no;
		if (!string.IsNullOrEmpty(paysn))
		{
			purchaseOrder.OutPaySN = paysn;
		}
		purchaseOrder.MallId = mallId;
		// An empty outTradeSN falls back to the purchase order number. The duplicate check above
		// and the out-trade link after saving still use the raw parameter.
		purchaseOrder.OutTradeSN = (string.IsNullOrEmpty(outTradeSN) ? purchaseOrder.PurchaseOrderNo : outTradeSN);
		purchaseOrder.WarehouseId = warehouseId;
		purchaseOrder.PackageReceiveFreightModeId = 2;
		purchaseOrder.Cn2CnFreightAmount = cn2cn_freight_amount;
		purchaseOrder.Cn2CnFreightCurrency = "RMB";
		purchaseOrder.ModifiedById = MellatecContext.Current.User.UserId;
		purchaseOrder.ModifiedByName = MellatecContext.Current.User.NativeName;
		purchaseOrder.ModifiedOn = DateTime.Now;
		// Seller orders start with goods status 2 and financial status 3, and other orders with 1
		// and 1. Purchase items get the same goods status, but financial status 3 or 2.
		purchaseOrder.PurchaseGoodsStatuId = (byte)(is_seller_order ? 2u : 1u);
		purchaseOrder.PurchaseFinancialStatuId = (byte)(is_seller_order ? 3u : 1u);
		purchaseOrder.PurchaseExtraFinancialStatuId = 8;
		purchaseOrder.DiscountAmount = 0m;
		purchaseOrder.IsTaobaoSendingInfoSynched = false;
		purchaseOrder.PurchaseOrderTypeId = (byte)purchaseType;
		// An order is marked offline exactly when its customer order has a supplier.
		if (customerOrder.SupplierId.HasValue)
		{
			purchaseOrder.IsOfflineOrder = true;
		}
		else
		{
			purchaseOrder.IsOfflineOrder = false;
		}
		if (is_seller_order)
		{
			purchaseOrder.IsCreatedBySeller = true;
		}
		else
		{
			purchaseOrder.IsCreatedBySeller = false;
		}
		purchaseOrder.ShopId = shop_id;
		purchaseOrder.IsBySystem = isBySystem;
		purchaseOrder.MallAgentAccountsId = mallAgentAccountsId;
		purchaseOrder.ReceiveName = receiveName;
		purchaseOrder.ReceiveMobile = mobile;
		// The unique id is set here so that the Order2IP row can refer to the order before the
		// database assigns PurchaseOrderId.
		purchaseOrder.UniqueId = Guid.NewGuid();
		Order2IP order2IP = new Order2IP();
		order2IP.ID = Guid.NewGuid();
		order2IP.OrderType = 2;
		order2IP.OrderId = purchaseOrder.UniqueId;
		order2IP.IP = clientIp;
		order2IP.Remark = "";
		order2IP.CreatedOn = DateTime.Now;
		db.Order2IP.AddObject(order2IP);
		if (!string.IsNullOrEmpty(needpay))
		{
			// decimal.Parse throws FormatException on a non-numeric needpay. That happens before
			// any save.
			purchaseOrder.NeedPayment = decimal.Parse(needpay);
		}
		// Only the exact string "1" turns IsSupportCard on.
		purchaseOrder.IsSupportCard = (isSupportCard == "1");
		db.PurchaseOrders.AddObject(purchaseOrder);
		List<Mellatec.Api.Domain.CustomerOrderItem> returnItems = new List<Mellatec.Api.Domain.CustomerOrderItem>();
		List<PurchaseItem> newPurchaseItems = new List<PurchaseItem>();
		string overPriceNote = "";
		decimal goodsAmount = default(decimal);
		int repurchaseCount = 0;
		long parentPurchaseOrderId = 0L;
		foreach (PurchaseOrderItem poi in items)
		{
			CustomerOrderItem customerOrderItem = list.FirstOrDefault((CustomerOrderItem p) => p.ItemId == poi.CustomerOrderItemId);
			// The owed quantity is the ordered quantity minus everything already returned, so 5
			// ordered and 2 returned gives 3.
			int returnedQuantity = customerOrderItem.ReturnOrderItems.Sum((ReturnOrderItem o) => o.ReturnQuantity);
			int owedQuantity = customerOrderItem.Quantity - returnedQuantity;
			// An item that already has purchase items may be bought again only when it is flagged
			// for repurchase.
			if (customerOrderItem.PurchaseItems.Count > 0 && !customerOrderItem.IsNeedRepurchase)
			{
				throw new Exception($"商品{customerOrderItem.GoodsName} 已经生成了采购订单。请刷新后再试。");
			}
			// Only items in status 6 are accepted. Any other status makes the whole save fail with
			// a "refresh the page" message.
			if (customerOrderItem.Status != 6)
			{
				throw new Exception("订单状态已经修改，请刷新页面重试");
			}
			// Buying less than is owed turns the shortfall into a buyer return line priced at the
			// customer price. Owed 3 and bought 1 gives a return of 2 and status 7. Owed 3 and
			// bought 0 gives a return of 3 and status 205.
			if (poi.PurchaseQuantity < owedQuantity)
			{
				Mellatec.Api.Domain.CustomerOrderItem returnItem = new Mellatec.Api.Domain.CustomerOrderItem();
				if (poi.PurchaseQuantity == 0)
				{
					customerOrderItem.Status = 205;
				}
				else
				{
					customerOrderItem.Status = 7;
				}
				returnItem.ItemId = customerOrderItem.ItemId;
				returnItem.ReturnQuantity = owedQuantity - poi.PurchaseQuantity;
				returnItem.ReturnReasonId = 1;
				returnItem.Price = customerOrderItem.Price;
				returnItem.ShopId = customerOrderItem.ShopId.Value;
				returnItem.CustomerOrderId = customerOrder.OrderId;
				returnItems.Add(returnItem);
			}
			else
			{
				// A full purchase sets status 7 and clears the failure and waiting fields.
				customerOrderItem.Status = 7;
				customerOrderItem.FailureReasonTypeID = null;
				customerOrderItem.WaitingType = null;
				customerOrderItem.WaitingApplicationTime = null;
				customerOrderItem.WaitingOperatingTime = null;
			}
			customerOrderItem.ModifiedOn = DateTime.Now;
			customerOrderItem.ModifiedById = MellatecContext.Current.User.UserId;
			customerOrderItem.ModifiedByName = MellatecContext.Current.User.NativeName;
			// Lines with zero or negative quantity stop here. They only produce the return and
			// status change, and no purchase item.
			if (poi.PurchaseQuantity <= 0)
			{
				continue;
			}
			// A price above the audited CnPrice does not block the purchase. It is collected into
			// overPriceNote and written as a purchase order trace after saving. A null CnPrice throws
			// here.
			if (poi.PurchasePrice > customerOrderItem.CnPrice.Value)
			{
				overPriceNote += $"商品{customerOrderItem.ItemId}审核价格{customerOrderItem.CnPrice} 采购价格{poi.PurchasePrice}，";
			}
			// For a repurchase, the new item's ParentId points to the first earlier purchase item.
			// The order's ParentId takes that item's purchase order, and when several lines are
			// repurchases the last one seen wins.
			long? parentId = null;
			if (customerOrderItem.IsNeedRepurchase)
			{
				PurchaseItem purchaseItem = customerOrderItem.PurchaseItems.FirstOrDefault();
				if (purchaseItem != null)
				{
					parentId = purchaseItem.PurchaseItemId;
					parentPurchaseOrderId = purchaseItem.PurchaseOrderId;
					repurchaseCount++;
				}
			}
			// GoodUrl is taken from the customer order item here. SavePurchaseOrder2Sync takes it
			// from the request line instead.
			PurchaseItem newPurchaseItem = new PurchaseItem
			{
				PurchaseOrderId = purchaseOrder.PurchaseOrderId,
				ParentId = parentId,
				CustomerSkuTitle = poi.SkuTitle,
				PurchasePrice = poi.PurchasePrice,
				PurchaseQuantity = poi.PurchaseQuantity,
				OrderGoodId = poi.CustomerOrderItemId,
				CreatedById = MellatecContext.Current.User.UserId,
				CreatedByName = MellatecContext.Current.User.NativeName,
				GoodId = poi.GoodId,
				GoodImgUrl = poi.GoodImgUrl,
				GoodName = poi.GoodName,
				GoodUrl = customerOrderItem.GoodsURL,
				CreatedOn = DateTime.Now,
				DeletionStateCode = 0,
				ModifiedById = MellatecContext.Current.User.UserId,
				ModifiedByName = MellatecContext.Current.User.NativeName,
				ModifiedOn = DateTime.Now,
				PurchaseItemGoodsStatuId = (byte)(is_seller_order ? 2u : 1u),
				PurchaseItemFinancialStatuId = (byte)(is_seller_order ? 3 : 2),
				UniqueId = Guid.NewGuid()
			};
			// goodsAmount sums price times quantity, so 2 × 12.50 plus 1 × 30 gives 55. It feeds
			// PurchaseAmount only when needpay is empty.
			goodsAmount += newPurchaseItem.PurchasePrice * newPurchaseItem.PurchaseQuantity;
			db.PurchaseItems.AddObject(newPurchaseItem);
			newPurchaseItems.Add(newPurchaseItem);
		}
		if (repurchaseCount > 0)
		{
			purchaseOrder.ParentId = parentPurchaseOrderId;
		}
		List<FeeTruck> truckList = new List<FeeTruck>();
		// The return service stages return orders on this same context, so they are committed by
		// the first SaveChanges. The fee trucks it returns are posted only after the save has
		// succeeded.
		if (returnItems.Count > 0)
		{
			truckList = Kernel.GetService<IReturnService>().CreateReturnOrderWhilePurchasedByCs(db, customerOrder, returnItems, ReturnOrderStatus.UNRECEIPTED, ReturnOrderAuditStatus.UNAVAILABLE, ReturnOrderTypes.BUYER);
		}
		// The customer order moves to status 8 for seller orders or 7 otherwise. This happens only
		// when every candidate item has reached status 7 or above, or 17, and the order is not in
		// status 4.
		if (list.All((CustomerOrderItem p) => p.Status >= 7 || p.Status == 17) && customerOrder.Status != 4)
		{
			customerOrder.Status = (byte)(is_seller_order ? 8u : 7u);
		}
		string purchaseMode = (isBySystem ? "系统购买" : "手动购买");
		CustomerOrderTrace customerOrderTrace = new CustomerOrderTrace();
		customerOrderTrace.OrderId = customerOrder.OrderId;
		customerOrderTrace.OrderTraceMessageFormatId = 6L;
		customerOrderTrace.OperatorId = MellatecContext.Current.User.UserId;
		customerOrderTrace.OperatorName = MellatecContext.Current.User.NativeName;
		customerOrderTrace.Param1 = MellatecContext.Current.User.NativeName;
		customerOrderTrace.Param2 = purchaseMode;
		customerOrderTrace.Param3 = "";
		customerOrderTrace.CreateOn = DateTime.Now;
		customerOrderTrace.UniqueId = Guid.NewGuid();
		db.CustomerOrderTraces.AddObject(customerOrderTrace);
		// This save commits the purchase order, its items, the IP rows, the returns, the item
		// status changes and the trace together.
		if (db.SaveChanges() <= 0)
		{
			return false;
		}
		// The out-trade link needs the PurchaseOrderId that the first save assigned.
		PurchaseOrder2OutTrades purchaseOrder2OutTrades = new PurchaseOrder2OutTrades();
		purchaseOrder2OutTrades.UniqueId = Guid.NewGuid();
		purchaseOrder2OutTrades.PurchaseOrderId = purchaseOrder.PurchaseOrderId;
		purchaseOrder2OutTrades.OutTradeSn = outTradeSN;
		purchaseOrder2OutTrades.MallAgentAccountsId = purchaseOrder.MallAgentAccountsId;
		purchaseOrder2OutTrades.OutPaySn = purchaseOrder.OutPaySN;
		if (string.IsNullOrEmpty(needpay))
		{
			// Without needpay, the amount is freight plus goods, so 8 + 55 = 63. With needpay, the
			// parsed value is used instead.
			purchaseOrder2OutTrades.PurchaseAmount = purchaseOrder.Cn2CnFreightAmount + goodsAmount;
		}
		else
		{
			purchaseOrder2OutTrades.PurchaseAmount = decimal.Parse(needpay);
		}
		purchaseOrder2OutTrades.CurrencyCode = "RMB";
		db.PurchaseOrder2OutTrades.AddObject(purchaseOrder2OutTrades);
		if (!string.IsNullOrEmpty(overPriceNote))
		{
			PurchaseOrderTrace purchaseOrderTrace = new PurchaseOrderTrace();
			purchaseOrderTrace.OrderId = purchaseOrder.PurchaseOrderId;
			purchaseOrderTrace.OrderTraceMessageFormatId = 6L;
			purchaseOrderTrace.OperatorId = (int)MellatecContext.Current.User.UserId;
			purchaseOrderTrace.OperatorName = MellatecContext.Current.User.NativeName;
			purchaseOrderTrace.Param1 = MellatecContext.Current.User.NativeName;
			purchaseOrderTrace.Param2 = purchaseMode;
			purchaseOrderTrace.Param3 = overPriceNote;
			purchaseOrderTrace.CreateOn = DateTime.Now;
			purchaseOrderTrace.UniqueId = Guid.NewGuid();
			db.PurchaseOrderTraces.AddObject(purchaseOrderTrace);
		}
		// Item fees are staged per new item. This second SaveChanges also stores the out-trade
		// link and over-price trace added above.
		if (newPurchaseItems.Count > 0)
		{
			foreach (PurchaseItem item in newPurchaseItems)
			{
				OrderItemsFeesDAL.PurchaseItemFees(db, item);
			}
			db.SaveChanges();
		}
		// Freight fees are booked only for a positive freight amount and are called without this
		// context.
		if (purchaseOrder.Cn2CnFreightAmount > 0m)
		{
			OrderItemsFeesDAL.PurchaseFreightFees(purchaseOrder);
		}
		if (truckList.Count > 0)
		{
			Kernel.GetService<IFinanceService>().BatchCreateFeeTruck(truckList);
		}
		// Status handling runs only after both saves, on the same context, followed by a
		// server-side log entry keyed by the page id.
		Kernel.GetService<ICustomerOrderStatusManager>().Purchase(db, purchaseOrder, MellatecContext.Current.User.UserId, MellatecContext.Current.User.NativeName, purchaseOrder.PurchasedOn);
		Mellatec.Trace.ServerSide.Instance.Info($"{purchaseMode}{customerOrder.OrderNo}订单，采购单号：{purchaseOrder.PurchaseOrderNo}", null, page_unique_id, purchaseOrder.UniqueId);
		Kernel.GetService<IOrderStatusService>().UpdateCustomerOrderStatus(db, customer_order_unique_id);
		return true;
	}

	/// <summary>
	/// Reads the caller's address from the current request's server variables. It needs
	/// HttpContext.Current, so outside a web request the access throws.
	/// </summary>
	public static string GetClientIP()
	{
		string clientIp = string.Empty;
		if (HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"] != "")
		{
			clientIp = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
		}
		else
		{
			clientIp = HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
		}
		// When the server variable gives null or an empty string, the request's UserHostAddress is
		// used instead.
		if (clientIp == null || clientIp == "")
		{
			clientIp = HttpContext.Current.Request.UserHostAddress;
		}
		return clientIp;
	}

	/// <summary>
	/// Places the purchase on the external platform and then records it locally, always as a system
	/// purchase of source 5 and type 5. The order number comes from a sequence, the mall from the
	/// shop's first item, and the receiver from the warehouse. The external order is created before
	/// the first SaveChanges. The method returns false when that save writes nothing.
	/// </summary>
	public static bool SavePurchaseOrder2Sync(long mallAgentAccountsId, List<PurchaseOrderItem> items, long shop_id, Guid customer_order_unique_id, long purchaseById, string purchaseByName, Guid page_unique_id, string contacts, int warehouseId, string mobile)
	{
		using ErpEntities db = new ErpEntities();
		if (items.Count == 0)
		{
			throw new Exception("采购订单必须有明细SKU。");
		}
		if (items.All((PurchaseOrderItem o) => o.PurchaseQuantity == 0))
		{
			throw new Exception("采购订单里面的SKU明细，必须至少有一个SKU的数量大于0。");
		}
		// This one sequence number is the local order number, the external OrderId and the Alibaba
		// remark. It is also appended in parentheses to the warehouse address in both external
		// requests.
		string sequenceNo = DB.GetSequenceNo<string>("PurchaseOrders", "PurchaseOrderNo", DB.DataBase.ErpWrite);
		MallAgentAccount mallAgentAccount = db.MallAgentAccounts.First((MallAgentAccount o) => o.AccountId == mallAgentAccountsId);
		string clientIp = GetClientIP();
		Warehouse warehouse = db.Warehouses.First((Warehouse p) => p.WarehouseId == warehouseId);
		CustomerOrder customerOrder = db.CustomerOrders.First((CustomerOrder p) => p.UniqueId == customer_order_unique_id);
		List<CustomerOrderItem> customerOrderItems = customerOrder.CustomerOrderItems.Where((CustomerOrderItem o) => o.ShopId.HasValue && o.ShopId.Value == shop_id).ToList();
		// First throws when this order has no items for the shop. .Value throws when that item has
		// no mall.
		int mallId = customerOrderItems.First().MallId.Value;
		if (db.IPPools.FirstOrDefault((IPPool p) => p.IP == clientIp) == null)
		{
			IPPool iPPool = new IPPool();
			iPPool.ID = Guid.NewGuid();
			iPPool.IP = clientIp;
			iPPool.Status = 1;
			iPPool.Scope = 1;
			iPPool.CreatedOn = DateTime.Now;
			iPPool.ModifiedOn = DateTime.Now;
			db.IPPools.AddObject(iPPool);
		}
		PurchaseOrder purchaseOrder = new PurchaseOrder();
		purchaseOrder.PurchaseOrderSourceId = 5;
		purchaseOrder.CustomerOrderNo = customerOrder.OrderNo;
		purchaseOrder.PurchaseById = purchaseById;
		purchaseOrder.PurchaseByName = purchaseByName;
		purchaseOrder.PurchasedOn = DateTime.Now;
		purchaseOrder.IsBySystem = true;
		purchaseOrder.DeletionStateCode = 0;
		purchaseOrder.PurchaseOrderNo = sequenceNo;
		purchaseOrder.MallId = mallId;
		CustomerRemark customerRemark = db.CustomerRemarks.FirstOrDefault((CustomerRemark p) => p.CustomerId == customerOrder.CustomerId);
		if (customerRemark != null)
		{
			// Here the customer remark is the whole remark, since this method takes no caller
			// remark.
			purchaseOrder.Remark = customerRemark.Remark;
		}
		purchaseOrder.WarehouseId = warehouseId;
		purchaseOrder.PackageReceiveFreightModeId = 2;
		purchaseOrder.Cn2CnFreightCurrency = "RMB";
		purchaseOrder.ModifiedById = MellatecContext.Current.User.UserId;
		purchaseOrder.ModifiedByName = MellatecContext.Current.User.NativeName;
		purchaseOrder.ModifiedOn = DateTime.Now;
		purchaseOrder.PurchaseGoodsStatuId = 1;
		purchaseOrder.PurchaseFinancialStatuId = 1;
		purchaseOrder.PurchaseExtraFinancialStatuId = 8;
		purchaseOrder.DiscountAmount = 0m;
		purchaseOrder.IsTaobaoSendingInfoSynched = false;
		purchaseOrder.PurchaseOrderTypeId = 5;
		if (customerOrder.SupplierId.HasValue)
		{
			purchaseOrder.IsOfflineOrder = true;
		}
		else
		{
			purchaseOrder.IsOfflineOrder = false;
		}
		purchaseOrder.IsCreatedBySeller = false;
		purchaseOrder.ShopId = shop_id;
		purchaseOrder.IsBySystem = true;
		purchaseOrder.MallAgentAccountsId = mallAgentAccountsId;
		// The local receiver name and mobile come from the warehouse. contacts is used only as the
		// receiver in the external requests.
		purchaseOrder.ReceiveName = warehouse.Consignee;
		purchaseOrder.ReceiveMobile = warehouse.Mobile;
		purchaseOrder.UniqueId = Guid.NewGuid();
		Order2IP order2IP = new Order2IP();
		order2IP.ID = Guid.NewGuid();
		order2IP.OrderType = 2;
		order2IP.OrderId = purchaseOrder.UniqueId;
		order2IP.IP = clientIp;
		order2IP.Remark = "";
		order2IP.CreatedOn = DateTime.Now;
		db.Order2IP.AddObject(order2IP);
		purchaseOrder.IsSupportCard = false;
		db.PurchaseOrders.AddObject(purchaseOrder);
		List<Mellatec.Api.Domain.CustomerOrderItem> returnItems = new List<Mellatec.Api.Domain.CustomerOrderItem>();
		List<PurchaseItem> newPurchaseItems = new List<PurchaseItem>();
		string overPriceNote = "";
		decimal goodsAmount = default(decimal);
		int repurchaseCount = 0;
		IAlibabaService service = Kernel.GetService<IAlibabaService>();
		// An empty mobile falls back to the warehouse mobile for the external address.
		if (string.IsNullOrEmpty(mobile))
		{
			mobile = warehouse.Mobile;
		}
		CreatePurchaseOrderInput createPurchaseOrderInput = new CreatePurchaseOrderInput();
		// Request for the Taobao purchase service, filled line by line in the loop and used when
		// the mall is not 15.
		createPurchaseOrderInput.Address = new ReceiverAddressInput
		{
			Country = "CN",
			Address = warehouse.Address + "(" + sequenceNo + ")",
			Receiver = contacts,
			Telephone = mobile,
			ProvinceName = warehouse.ProvinceName,
			CityName = warehouse.CityName,
			DistrictName = warehouse.DistrictName
		};
		createPurchaseOrderInput.OrderId = sequenceNo;
		createPurchaseOrderInput.Currency = "CNY";
		// Request for the Alibaba preview and create calls, filled with one cargo per bought line
		// and used when the mall is 15.
		PreviewOrCreateOrderParam previewOrCreateOrderParam = new PreviewOrCreateOrderParam();
		previewOrCreateOrderParam.Address.FullName = contacts;
		previewOrCreateOrderParam.Address.Address = warehouse.Address + "(" + sequenceNo + ")";
		previewOrCreateOrderParam.Address.PostCode = warehouse.Postalcode;
		previewOrCreateOrderParam.Address.Mobile = mobile;
		previewOrCreateOrderParam.Address.ProvinceText = warehouse.ProvinceName;
		previewOrCreateOrderParam.Address.CityText = warehouse.CityName;
		previewOrCreateOrderParam.Address.AreaText = warehouse.DistrictName;
		previewOrCreateOrderParam.CustomerId = customerOrder.CustomerId.ToString();
		previewOrCreateOrderParam.Remark = sequenceNo;
		foreach (PurchaseOrderItem poi in items)
		{
			// The same per-line checks, returns and status changes as in SavePurchaseOrder. The
			// duplicate-order and locked-customer checks are not made here.
			CustomerOrderItem customerOrderItem = customerOrderItems.FirstOrDefault((CustomerOrderItem p) => p.ItemId == poi.CustomerOrderItemId);
			int returnedQuantity = customerOrderItem.ReturnOrderItems.Sum((ReturnOrderItem o) => o.ReturnQuantity);
			int owedQuantity = customerOrderItem.Quantity - returnedQuantity;
			if (customerOrderItem.PurchaseItems.Count > 0 && !customerOrderItem.IsNeedRepurchase)
			{
				throw new Exception($"商品{customerOrderItem.GoodsName} 已经生成了采购订单。请刷新后再试。");
			}
			if (customerOrderItem.Status != 6)
			{
				throw new Exception("订单状态已经修改，请刷新页面重试");
			}
			if (poi.PurchaseQuantity < owedQuantity)
			{
				Mellatec.Api.Domain.CustomerOrderItem returnItem = new Mellatec.Api.Domain.CustomerOrderItem();
				if (poi.PurchaseQuantity == 0)
				{
					customerOrderItem.Status = 205;
				}
				else
				{
					customerOrderItem.Status = 7;
				}
				returnItem.ItemId = customerOrderItem.ItemId;
				returnItem.ReturnQuantity = owedQuantity - poi.PurchaseQuantity;
				returnItem.ReturnReasonId = 1;
				returnItem.Price = customerOrderItem.Price;
				returnItem.ShopId = customerOrderItem.ShopId.Value;
				returnItem.CustomerOrderId = customerOrder.OrderId;
				returnItems.Add(returnItem);
			}
			else
			{
				customerOrderItem.Status = 7;
				customerOrderItem.FailureReasonTypeID = null;
				customerOrderItem.WaitingType = null;
				customerOrderItem.WaitingApplicationTime = null;
				customerOrderItem.WaitingOperatingTime = null;
			}
			customerOrderItem.ModifiedOn = DateTime.Now;
			customerOrderItem.ModifiedById = MellatecContext.Current.User.UserId;
			customerOrderItem.ModifiedByName = MellatecContext.Current.User.NativeName;
			if (poi.PurchaseQuantity <= 0)
			{
				continue;
			}
			if (poi.PurchasePrice > customerOrderItem.CnPrice.Value)
			{
				overPriceNote += $"商品{customerOrderItem.ItemId}审核价格{customerOrderItem.CnPrice} 采购价格{poi.PurchasePrice}，";
			}
			// Unlike SavePurchaseOrder, only the item's ParentId is set for a repurchase. The
			// order's ParentId is left unset.
			long? parentId = null;
			if (customerOrderItem.IsNeedRepurchase)
			{
				PurchaseItem purchaseItem = customerOrderItem.PurchaseItems.FirstOrDefault();
				if (purchaseItem != null)
				{
					parentId = purchaseItem.PurchaseItemId;
					repurchaseCount++;
				}
			}
			PurchaseItem newPurchaseItem = new PurchaseItem
			{
				PurchaseOrderId = purchaseOrder.PurchaseOrderId,
				ParentId = parentId,
				CustomerSkuTitle = poi.SkuTitle,
				PurchasePrice = poi.PurchasePrice,
				PurchaseQuantity = poi.PurchaseQuantity,
				OrderGoodId = poi.CustomerOrderItemId,
				CreatedById = MellatecContext.Current.User.UserId,
				CreatedByName = MellatecContext.Current.User.NativeName,
				GoodId = poi.GoodId,
				GoodImgUrl = poi.GoodImgUrl,
				GoodName = poi.GoodName,
				GoodUrl = poi.GoodUrl,
				CreatedOn = DateTime.Now,
				DeletionStateCode = 0,
				ModifiedById = MellatecContext.Current.User.UserId,
				ModifiedByName = MellatecContext.Current.User.NativeName,
				ModifiedOn = DateTime.Now,
				PurchaseItemGoodsStatuId = 1,
				PurchaseItemFinancialStatuId = 2,
				UniqueId = Guid.NewGuid()
			};
			// OfferId is parsed with long.Parse, so a non-numeric OutProductId throws. An OutSkuId
			// of "0" is sent as an empty spec.
			previewOrCreateOrderParam.Cargos.Add(new PreviewOrderParamCargo
			{
				OfferId = long.Parse(poi.OutProductId),
				SpecId = ((poi.OutSkuId == "0") ? "" : poi.OutSkuId),
				Quantity = poi.PurchaseQuantity
			});
			// Price is converted to double. ChannelType is "Taobao" for mall 1 and "Tmall" for
			// every other mall.
			createPurchaseOrderInput.Lines.Add(new OrderLineInput
			{
				Price = (double)newPurchaseItem.PurchasePrice,
				Qty = poi.PurchaseQuantity,
				Title = poi.GoodName,
				SkuId = poi.OutSkuId,
				ChannelType = ((mallId == 1) ? "Taobao" : "Tmall"),
				ProductId = poi.OutProductId,
				ProductUrl = poi.GoodUrl
			});
			goodsAmount += newPurchaseItem.PurchasePrice * newPurchaseItem.PurchaseQuantity;
			db.PurchaseItems.AddObject(newPurchaseItem);
			newPurchaseItems.Add(newPurchaseItem);
		}
		string outTradeSn = "";
		decimal purchaseFreight = default(decimal);
		decimal needPayAmount = default(decimal);
		string sessionKey = mallAgentAccount.SessionKey;
		if (mallId == 15)
		{
			// A null preview means some items cannot be bought automatically, and the purchase
			// stops.
			PreviewOrCreateOrderResult previewOrCreateOrderResult = service.PreviewOrder(mallAgentAccount.AccountId, previewOrCreateOrderParam) ?? throw new Exception("有不能自动采购的商品，请手动确认。");
			decimal freight = previewOrCreateOrderResult.NeedPayAmount;
			decimal cn2CnFreight = db.CustomerOrder2Shops.First((CustomerOrder2Shops o) => o.OrderId == customerOrder.OrderId && o.ShopId == shop_id).Cn2CnFreight;
			// The preview amount may not exceed the shop's freight plus goodsAmount. A preview of
			// 70 against 8 + 55 = 63 throws. First throws when the order has no row for this shop.
			if (freight > cn2CnFreight + goodsAmount)
			{
				throw new Exception("自动采购金额大于收取客户金额。采购失败。");
			}
			// A preview that returns a different number of cargos than requested is rejected
			// before any order is created.
			if (previewOrCreateOrderResult.Cargos.Count != previewOrCreateOrderParam.Cargos.Count)
			{
				throw new Exception("预览订单出现订单详情数量与下单数量不一致。请确认自动采购的商品是否可以一个店铺下单。");
			}
			// The created Alibaba order supplies the external order id, the freight and the amount
			// to pay.
			PreviewOrCreateOrderResult previewOrCreateOrderResult2 = service.CreateAliOrder(mallAgentAccount.AccountId, previewOrCreateOrderParam);
			outTradeSn = previewOrCreateOrderResult2.OrderId;
			purchaseFreight = previewOrCreateOrderResult2.Freight;
			needPayAmount = previewOrCreateOrderResult2.NeedPayAmount;
		}
		else
		{
			// The planned amount is the line total plus the shop freight, which is 0 when no shop
			// row exists. So 2 × 12.5 + 1 × 30 + 8 gives 63.
			decimal shopFreight = customerOrder.CustomerOrder2Shops.FirstOrDefault((CustomerOrder2Shops p) => p.ShopId == shop_id)?.Cn2CnFreight ?? 0m;
			createPurchaseOrderInput.Token = sessionKey;
			createPurchaseOrderInput.PlannedAmount = createPurchaseOrderInput.Lines.Sum((OrderLineInput p) => p.Qty * p.Price) + (double)shopFreight;
			ITaobaoPurchaseService service2 = Kernel.GetService<ITaobaoPurchaseService>();
			PreviewPurchaseOrderDto previewPurchaseOrderDto = service2.PreviewPurchaseOrder(mallAgentAccount.AccountId, createPurchaseOrderInput);
			// A preview message, or any unavailable line, throws. Unavailable lines are joined
			// into one message made of "商品:", the title and the error for each line.
			if (!string.IsNullOrEmpty(previewPurchaseOrderDto.Message))
			{
				throw new Exception(previewPurchaseOrderDto.Message);
			}
			if (previewPurchaseOrderDto.UnavailableLines != null && previewPurchaseOrderDto.UnavailableLines.Count > 0)
			{
				string msg = "";
				previewPurchaseOrderDto.UnavailableLines.ForEach(delegate(PurchasePreviewUnavailableOrderLineDto p)
				{
					msg = msg + "商品:" + p.Title + " " + p.ErrorMessage;
				});
				throw new Exception(msg);
			}
			double plannedAmount = createPurchaseOrderInput.PlannedAmount;
			double? estimateAmount = previewPurchaseOrderDto.Orders.First().EstimateAmount;
			// The first preview order's estimate must not exceed the planned amount. A null
			// estimate passes.
			if (plannedAmount < estimateAmount && estimateAmount.HasValue)
			{
				throw new Exception("自动采购金额大于收取客户金额。采购失败。");
			}
			PurchaseOrderDto purchaseOrderDto = service2.CreatePurchaseOrder(purchaseOrder.MallAgentAccountsId, createPurchaseOrderInput);
			if (!string.IsNullOrEmpty(purchaseOrderDto.Message))
			{
				throw new Exception(purchaseOrderDto.Message);
			}
			// The external id is stored as OutTradeSN and DORNEVELOrderNo. Freight stays 0 on this
			// branch, so no freight fees are booked after saving.
			outTradeSn = purchaseOrderDto.PurchaseOrderId.ToString();
			purchaseOrder.DORNEVELOrderNo = purchaseOrderDto.PurchaseOrderId.ToString();
			needPayAmount = (decimal)createPurchaseOrderInput.PlannedAmount;
		}
		purchaseOrder.OutTradeSN = outTradeSn;
		purchaseOrder.Cn2CnFreightAmount = purchaseFreight;
		purchaseOrder.NeedPayment = needPayAmount;
		List<FeeTruck> truckList = new List<FeeTruck>();
		if (returnItems.Count > 0)
		{
			truckList = Kernel.GetService<IReturnService>().CreateReturnOrderWhilePurchasedByCs(db, customerOrder, returnItems, ReturnOrderStatus.UNRECEIPTED, ReturnOrderAuditStatus.UNAVAILABLE, ReturnOrderTypes.BUYER);
		}
		// This method does not set customerOrder.Status itself. Only the status services called
		// after saving touch the order status.
		CustomerOrderTrace customerOrderTrace = new CustomerOrderTrace();
		customerOrderTrace.OrderId = customerOrder.OrderId;
		customerOrderTrace.OrderTraceMessageFormatId = 6L;
		customerOrderTrace.OperatorId = MellatecContext.Current.User.UserId;
		customerOrderTrace.OperatorName = MellatecContext.Current.User.NativeName;
		customerOrderTrace.Param1 = MellatecContext.Current.User.NativeName;
		customerOrderTrace.Param2 = "系统购买";
		customerOrderTrace.Param3 = "";
		customerOrderTrace.CreateOn = DateTime.Now;
		customerOrderTrace.UniqueId = Guid.NewGuid();
		db.CustomerOrderTraces.AddObject(customerOrderTrace);
		if (db.SaveChanges() > 0)
		{
			PurchaseOrder2OutTrades purchaseOrder2OutTrades = new PurchaseOrder2OutTrades();
			purchaseOrder2OutTrades.UniqueId = Guid.NewGuid();
			purchaseOrder2OutTrades.PurchaseOrderId = purchaseOrder.PurchaseOrderId;
			purchaseOrder2OutTrades.OutTradeSn = outTradeSn;
			purchaseOrder2OutTrades.MallAgentAccountsId = purchaseOrder.MallAgentAccountsId;
			purchaseOrder2OutTrades.OutPaySn = purchaseOrder.OutPaySN;
			// Unlike SavePurchaseOrder, the linked amount is always the platform or planned
			// amount, not freight plus goods.
			purchaseOrder2OutTrades.PurchaseAmount = needPayAmount;
			purchaseOrder2OutTrades.CurrencyCode = "RMB";
			db.PurchaseOrder2OutTrades.AddObject(purchaseOrder2OutTrades);
			if (!string.IsNullOrEmpty(overPriceNote))
			{
				PurchaseOrderTrace purchaseOrderTrace = new PurchaseOrderTrace();
				purchaseOrderTrace.OrderId = purchaseOrder.PurchaseOrderId;
				purchaseOrderTrace.OrderTraceMessageFormatId = 6L;
				purchaseOrderTrace.OperatorId = (int)MellatecContext.Current.User.UserId;
				purchaseOrderTrace.OperatorName = MellatecContext.Current.User.NativeName;
				purchaseOrderTrace.Param1 = MellatecContext.Current.User.NativeName;
				purchaseOrderTrace.Param2 = "系统购买";
				purchaseOrderTrace.Param3 = overPriceNote;
				purchaseOrderTrace.CreateOn = DateTime.Now;
				purchaseOrderTrace.UniqueId = Guid.NewGuid();
				db.PurchaseOrderTraces.AddObject(purchaseOrderTrace);
			}
			if (newPurchaseItems.Count > 0)
			{
				foreach (PurchaseItem item in newPurchaseItems)
				{
					OrderItemsFeesDAL.PurchaseItemFees(db, item);
				}
				db.SaveChanges();
			}
			if (purchaseOrder.Cn2CnFreightAmount > 0m)
			{
				OrderItemsFeesDAL.PurchaseFreightFees(purchaseOrder);
			}
			if (truckList.Count > 0)
			{
				Kernel.GetService<IFinanceService>().BatchCreateFeeTruck(truckList);
			}
			Kernel.GetService<ICustomerOrderStatusManager>().Purchase(db, purchaseOrder, MellatecContext.Current.User.UserId, MellatecContext.Current.User.NativeName, purchaseOrder.PurchasedOn);
			Mellatec.Trace.ServerSide.Instance.Info("系统购买" + customerOrder.OrderNo + "订单，采购单号：" + purchaseOrder.PurchaseOrderNo, null, page_unique_id, purchaseOrder.UniqueId);
			Kernel.GetService<IOrderStatusService>().UpdateCustomerOrderStatus(db, customer_order_unique_id);
			return true;
		}
		return false;
	}

	public static void CreateTaoBaoOrderTrace(long order_id, long shop_id, string purchase_order_no)
	{
		using ErpEntities erpEntities = new ErpEntities();
		erpEntities.SaveChanges();
	}

	/// <summary>
	/// Marks the purchase order with this number as offline. Its SaveChanges also commits anything
	/// else pending on the caller's context. No match does nothing.
	/// </summary>
	public static void IsOfflineOrder(ErpEntities db, string purchase_order_no)
	{
		PurchaseOrder purchaseOrder = db.PurchaseOrders.FirstOrDefault((PurchaseOrder p) => p.PurchaseOrderNo == purchase_order_no);
		if (purchaseOrder != null)
		{
			purchaseOrder.IsOfflineOrder = true;
			db.SaveChanges();
		}
	}

	public static bool ContainsVersionNo(long items_id, object version_no)
	{
		return false;
	}

	/// <summary>
	/// Creates a seller purchase order on the caller's context, with numbers from the seller
	/// database and an account chosen by its name. Each request line becomes a purchase item
	/// without matching customer items, checking statuses or creating returns. No out-trade link or
	/// fee rows are written here.
	/// </summary>
	public static bool SavePurchaseOrderForSeller(Db db, List<PurchaseOrderItem> items, bool isBySystem, long order_id, decimal cn2cn_freight_amount, long shop_id)
	{
		// A fixed page id tags the server-side log entry written after the save.
		Guid page_unique_id = new Guid("F6304D01-41C4-487B-A978-718CA89E624E");
		CustomerOrder customerOrder = db.CustomerOrders.First((CustomerOrder p) => p.OrderId == order_id);
		string sequenceNo = DB.GetSequenceNo<string>("PurchaseOrders", "SellerOrderNo", DB.DataBase.ErpSeller);
		// The external trade number is the customer id followed by the seller sequence number, so
		// customer 42 and "S001" give "42S001".
		string outTradeSN = customerOrder.CustomerId + sequenceNo;
		string sequenceNo2 = DB.GetSequenceNo<string>("PurchaseOrders", "PurchaseOrderNo", DB.DataBase.ErpSeller);
		Mellatec.Api.Domain.Warehouse warehouses = Kernel.GetService<ICacheService>().GetWarehouses(5);
		if (items.Count == 0)
		{
			throw new Exception("采购订单必须有明细SKU。");
		}
		if (items.All((PurchaseOrderItem o) => o.PurchaseQuantity == 0))
		{
			throw new Exception("采购订单里面的SKU明细，必须至少有一个SKU的数量大于0。");
		}
		Shop shop = PurchaseBuyerOrderDAL.GetShop(shop_id).FirstOrDefault();
		MallAgentAccount mallAgentAccount = db.MallAgentAccounts.First((MallAgentAccount o) => o.AccountName == "店铺采购账户");
		// The duplicate check uses the shop's mall. An existing order with the same trade number
		// throws before anything is staged.
		if (PurchaseBuyerOrderDAL.GetPurchaseOrder(null, null, outTradeSN, null, shop.MallId).FirstOrDefault() != null)
		{
			throw new Exception($"在 {db.Malls.First((Mall o) => o.MallId == shop.MallId).MallName} 中已经由了外网订单号 {outTradeSN}。");
		}
		PurchaseOrder purchaseOrder = new PurchaseOrder();
		purchaseOrder.PurchaseOrderSourceId = 20;
		purchaseOrder.CustomerOrderNo = customerOrder.OrderNo;
		purchaseOrder.PurchaseById = MellatecContext.Current.User.UserId;
		purchaseOrder.PurchaseByName = MellatecContext.Current.User.NativeName;
		purchaseOrder.PurchasedOn = DateTime.Now;
		purchaseOrder.DeletionStateCode = 0;
		purchaseOrder.PurchaseOrderNo = sequenceNo2;
		purchaseOrder.MallId = shop.MallId;
		purchaseOrder.OutTradeSN = outTradeSN;
		purchaseOrder.WarehouseId = (int)warehouses.WarehouseId;
		purchaseOrder.PackageReceiveFreightModeId = 2;
		purchaseOrder.Cn2CnFreightAmount = cn2cn_freight_amount;
		purchaseOrder.Cn2CnFreightCurrency = "RMB";
		purchaseOrder.ModifiedById = MellatecContext.Current.User.UserId;
		purchaseOrder.ModifiedByName = MellatecContext.Current.User.NativeName;
		purchaseOrder.ModifiedOn = DateTime.Now;
		purchaseOrder.PurchaseGoodsStatuId = 2;
		purchaseOrder.PurchaseFinancialStatuId = 2;
		purchaseOrder.PurchaseExtraFinancialStatuId = 8;
		purchaseOrder.DiscountAmount = 0m;
		purchaseOrder.IsTaobaoSendingInfoSynched = false;
		purchaseOrder.IsOfflineOrder = false;
		purchaseOrder.IsCreatedBySeller = true;
		purchaseOrder.ShopId = shop_id;
		purchaseOrder.IsBySystem = isBySystem;
		purchaseOrder.MallAgentAccountsId = mallAgentAccount.AccountId;
		purchaseOrder.ReceiveName = customerOrder.CustomerCode;
		purchaseOrder.ReceiveMobile = warehouses.Mobile;
		purchaseOrder.PurchaseOrderTypeId = 10;
		purchaseOrder.UniqueId = Guid.NewGuid();
        db.PurchaseOrders.AddObject(purchaseOrder);
		// Lines with quantity 0 are stored as purchase items too, since no line is skipped here.
		foreach (PurchaseOrderItem poi in items)
		{
			PurchaseItem purchaseItem = new PurchaseItem
			{
				PurchaseOrderId = purchaseOrder.PurchaseOrderId,
				CustomerSkuTitle = poi.SkuTitle,
				PurchasePrice = poi.PurchasePrice,
				PurchaseQuantity = poi.PurchaseQuantity,
				OrderGoodId = poi.CustomerOrderItemId,
				CreatedById = MellatecContext.Current.User.UserId,
				CreatedByName = MellatecContext.Current.User.NativeName,
				GoodId = poi.GoodId,
				GoodImgUrl = poi.GoodImgUrl,
				GoodName = poi.GoodName,
				GoodUrl = poi.GoodUrl,
				CreatedOn = DateTime.Now,
				DeletionStateCode = 0,
				ModifiedById = MellatecContext.Current.User.UserId,
				ModifiedByName = MellatecContext.Current.User.NativeName,
				ModifiedOn = DateTime.Now,
				PurchaseItemGoodsStatuId = 1,
				PurchaseItemFinancialStatuId = 2,
				UniqueId = Guid.NewGuid()
			};
            db.PurchaseItems.AddObject(purchaseItem);
		}
		string purchaseMode = (isBySystem ? "系统购买" : "手动购买");
		CustomerOrderTrace customerOrderTrace = new CustomerOrderTrace();
		customerOrderTrace.OrderId = customerOrder.OrderId;
		customerOrderTrace.OrderTraceMessageFormatId = 6L;
		customerOrderTrace.OperatorId = MellatecContext.Current.User.UserId;
		customerOrderTrace.OperatorName = MellatecContext.Current.User.NativeName;
		customerOrderTrace.Param1 = MellatecContext.Current.User.NativeName;
		customerOrderTrace.Param2 = purchaseMode;
		customerOrderTrace.CreateOn = DateTime.Now;
		customerOrderTrace.UniqueId = Guid.NewGuid();
        db.CustomerOrderTraces.AddObject(customerOrderTrace);
		if (db.SaveChanges() <= 0)
		{
			return true;
		}
		// Runs after the save, with the same status manager, log entry and order status service
		// calls as the buyer paths.
		Kernel.GetService<ICustomerOrderStatusManager>().Purchase(db, purchaseOrder, MellatecContext.Current.User.UserId, MellatecContext.Current.User.NativeName, purchaseOrder.PurchasedOn);
		Mellatec.Trace.ServerSide.Instance.Info(purchaseMode + customerOrder.OrderNo + "订单，采购单号：" + purchaseOrder.PurchaseOrderNo, null, page_unique_id, purchaseOrder.UniqueId);
		Kernel.GetService<IOrderStatusService>().UpdateCustomerOrderStatus(db, customerOrder.UniqueId);
		return true;
	}

	/// <summary>
	/// Rewrites an item link to the canonical item page of its mall when the link contains
	/// "s.click". The rewrite always applies when issnyc is true, otherwise only when the link
	/// lacks ".com/t?". Mall 1 maps to the Taobao item page, 2 to the Tmall detail page and 15 to
	/// the 1688 offer page, each built from outid. Any other mall, or a null mall, returns oldurl
	/// unchanged.
	/// </summary>
	public static string GetTrueUrl(string oldurl, string outid, int? mallid, bool issnyc)
	{
		string result = oldurl;
		if (!mallid.HasValue)
		{
			return result;
		}
		if ((issnyc && oldurl.Contains("s.click")) || (oldurl.Contains("s.click") && !oldurl.Contains(".com/t?")))
		{
			switch (mallid)
			{
			case 1:
				result = $"https://item.taobao.com/item.htm?id={outid}";
				break;
			case 2:
				result = $"https://detail.tmall.com/item.htm?id={outid}";
				break;
			case 15:
				result = $"https://detail.1688.com/offer/{outid}.html";
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Pulls shipping data for one purchase order from its Alibaba order. Each logistics entry may
	/// add a package, then links the purchase items to an express order and marks the order as
	/// synced.
	/// </summary>
	public static void SyncAliExpressInfo(long purchaseId)
	{
		IAlibabaService alibabaService = Kernel.GetService<IAlibabaService>();
		using ErpEntities erpEntities = new ErpEntities();
		// Only this account, fixed by id, gets its token refreshed. The order itself is fetched
		// with the purchase order's own account.
		MallAgentAccount mallAgentAccount = erpEntities.MallAgentAccounts.First((MallAgentAccount p) => p.AccountId == 1160478);
		PurchaseOrder purchaseOrder = erpEntities.PurchaseOrders.FirstOrDefault((PurchaseOrder o) => o.PurchaseOrderId == purchaseId);
		// OutTradeSN must hold the numeric Alibaba order id, or long.Parse throws.
		long orderId = long.Parse(purchaseOrder.OutTradeSN);
		AlibabaOpenplatformTradeModelTradeInfo aliOrder;
		// On any failure the token is refreshed and the fetch is retried once. A second failure
		// propagates. The new session key stays on the tracked account, so a later SaveChanges in
		// this method stores it too.
		try
		{
			aliOrder = alibabaService.GetAliOrder(purchaseOrder.MallAgentAccountsId, orderId);
		}
		catch (Exception)
		{
			string sessionKey = alibabaService.RefreshToken(mallAgentAccount.AccountId);
			mallAgentAccount.SessionKey = sessionKey;
			aliOrder = alibabaService.GetAliOrder(purchaseOrder.MallAgentAccountsId, orderId);
		}
		if (aliOrder == null)
		{
			throw new Exception("阿里订单不存在。");
		}
		// No logistics items means the order has not shipped, and the sync throws.
		AlibabaOpenplatformTradeModelNativeLogisticsItemsInfo[] logisticsItems = aliOrder.getNativeLogistics().getLogisticsItems();
		if (logisticsItems == null)
		{
			throw new Exception("订单还未发货。");
		}
		// An order synced in the last three hours is left alone. Synced at 10:00, a call at 12:30
		// returns and a call at 13:30 proceeds. The check runs after the remote fetch.
		if (purchaseOrder.IsTaobaoSendingInfoSynched.Value && purchaseOrder.IsTaobaoSendingInfoSynched == true && purchaseOrder.LastSynchedOn.HasValue && purchaseOrder.LastSynchedOn.Value >= DateTime.Now.AddHours(-3.0))
		{
			return;
		}
		Guid page_unique_id = new Guid("{D075CB20-4705-4F2D-939C-76883A6F994A}");
		IStorageService service = Kernel.GetService<IStorageService>();
		AlibabaOpenplatformTradeModelNativeLogisticsItemsInfo[] array = logisticsItems;
		foreach (AlibabaOpenplatformTradeModelNativeLogisticsItemsInfo alibabaOpenplatformTradeModelNativeLogisticsItemsInfo in array)
		{
			string expressno;
			string logisticsName;
			// Without a company name, the no-logistics name and phone stand in for carrier and
			// express number. Both kinds of number are uppercased, and an entry with no name is
			// skipped.
			if (alibabaOpenplatformTradeModelNativeLogisticsItemsInfo.getLogisticsCompanyName() == null)
			{
				logisticsName = alibabaOpenplatformTradeModelNativeLogisticsItemsInfo.getNoLogisticsName();
				expressno = alibabaOpenplatformTradeModelNativeLogisticsItemsInfo.getNoLogisticsTel().ToUpper();
			}
			else
			{
				expressno = alibabaOpenplatformTradeModelNativeLogisticsItemsInfo.getLogisticsBillNo().ToUpper();
				logisticsName = alibabaOpenplatformTradeModelNativeLogisticsItemsInfo.getLogisticsCompanyName();
			}
			if (string.IsNullOrEmpty(logisticsName))
			{
				continue;
			}
			Company logisticCompanyBySynSystem = Kernel.GetService<IBasicService>().GetLogisticCompanyBySynSystem(logisticsName, "CN", "同步淘宝订单");
			// A package is added only while goods status is below 3. Setting it to 4 keeps later
			// logistics entries in the same call from adding more packages.
			if (purchaseOrder.PurchaseGoodsStatuId < 3)
			{
				purchaseOrder.PurchaseGoodsStatuId = 4;
				PurchaseOrderPackage purchaseOrderPackage = new PurchaseOrderPackage();
				purchaseOrderPackage.WarehouseId = purchaseOrder.WarehouseId;
				purchaseOrderPackage.ExpressCompanyId = logisticCompanyBySynSystem.CompanyId;
				purchaseOrderPackage.PurchaseOrderId = purchaseOrder.PurchaseOrderId;
				purchaseOrderPackage.ExpressSerialNumber = expressno;
				purchaseOrderPackage.Status = logisticsName + ":已发货";
				purchaseOrderPackage.SentOn = DataTypeHelper.GetDateTime(alibabaOpenplatformTradeModelNativeLogisticsItemsInfo.getDeliveredTime());
				erpEntities.PurchaseOrderPackages.AddObject(purchaseOrderPackage);
			}
			// Each item at goods status 2 with no express links, or whose linked quantities sum
			// below its purchase quantity, gets a new link carrying the full purchase quantity.
			// Bought 3 and linked 1 gives a new link of 3.
			List<PurchaseItem> purchaseOrderItems = purchaseOrder.PurchaseItems.Where((PurchaseItem o) => o.PurchaseItemGoodsStatuId == 2).ToList();
			List<ExpressOrders2PurchaseItems> orderItems = new List<ExpressOrders2PurchaseItems>();
			purchaseOrderItems.ForEach(delegate(PurchaseItem purchaseOrderItem)
			{
				if (purchaseOrderItem.ExpressOrders2PurchaseItems.Count == 0 || purchaseOrderItem.ExpressOrders2PurchaseItems.Sum((ExpressOrders2PurchaseItems o) => o.Quantity) < purchaseOrderItem.PurchaseQuantity)
				{
					ExpressOrders2PurchaseItems item = new ExpressOrders2PurchaseItems
					{
						PurchaseItemId = purchaseOrderItem.PurchaseItemId,
						Quantity = purchaseOrderItem.PurchaseQuantity,
						ExpressOrderItemStatuId = 1,
						ExpressOrderItemStockStatuId = 5,
						Remark = "手动同步创建",
						UniqueId = Guid.NewGuid()
					};
					orderItems.Add(item);
				}
			});
			// An undeleted express order with this number receives the links through its unique
			// id. Otherwise a new express order is created. Either way the order is marked synced
			// and saved.
			if (orderItems.Count > 0)
			{
				ExpressOrder expressOrder = erpEntities.ExpressOrders.FirstOrDefault((ExpressOrder o) => o.ExpressNo == expressno && o.DeletionStateCode == 0);
				if (expressOrder == null)
				{
					service.SaveExpressOrder(erpEntities, purchaseOrder, purchaseOrderItems, orderItems, 1, logisticCompanyBySynSystem.CompanyId, expressno, DataTypeHelper.GetDateTime(alibabaOpenplatformTradeModelNativeLogisticsItemsInfo.getDeliveredTime()), Constants.SystemUserId, "手动同步", page_unique_id, PackageSources.Api);
				}
				else
				{
					service.SaveExpressOrder(erpEntities, purchaseOrder, purchaseOrderItems, orderItems, expressOrder.UniqueId, DataTypeHelper.GetDateTime(alibabaOpenplatformTradeModelNativeLogisticsItemsInfo.getDeliveredTime()), Constants.SystemUserId, "手动同步", page_unique_id);
				}
				purchaseOrder.LastSynchedOn = DateTime.Now;
				purchaseOrder.IsTaobaoSendingInfoSynched = true;
				erpEntities.SaveChanges();
			}
			else
			{
				// With nothing to link, the order is marked synced only if the first purchase item
				// already has an express link with an express order. First throws when the order
				// has no items.
				purchaseOrderItems = purchaseOrder.PurchaseItems.ToList();
				orderItems = purchaseOrderItems.First().ExpressOrders2PurchaseItems.ToList();
				if (orderItems.Count > 0 && orderItems.First().ExpressOrder != null)
				{
					purchaseOrder.LastSynchedOn = DateTime.Now;
					purchaseOrder.IsTaobaoSendingInfoSynched = true;
					erpEntities.SaveChanges();
				}
			}
		}
	}
}
