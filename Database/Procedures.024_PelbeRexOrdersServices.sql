-- Stored procedures that part 024 (PelbeRex.Orders.Services) calls through DB.GetData,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- SystemAutoAsignAuditCSWorker: the customer orders waiting for an audit CS (status 需分拣审核, 1, and
-- not audited yet), oldest first, with the CS they are assigned to, if any (the worker reassigns an
-- order whose CS is offline).
CREATE PROCEDURE [dbo].[GetAutoAsignAuditOrders]
AS
BEGIN
    SELECT OrderId AS ORDERID, AssignedById
    FROM trade.CustomerOrders
    WHERE Status = 1 AND OrderAuditOn IS NULL AND DeletionStateCode = 0
    ORDER BY CreatedOn
END
GO

-- SystemAutoAsignPurchaseCSWorker: the customer orders waiting to be handed to a purchasing CS
-- (status 等待客服分配订单 / 待处理, 3), oldest first, with the purchasing CS they are assigned to, if any.
CREATE PROCEDURE [dbo].[GetAutoAsignPurchasingOrders]
AS
BEGIN
    SELECT OrderId AS ORDERID, AssignedPurchasingById
    FROM trade.CustomerOrders
    WHERE Status = 3 AND DeletionStateCode = 0
    ORDER BY CreatedOn
END
GO

-- CancelUnPaiedCustomerOrdersWorker: the customer orders audited more than 72 hours ago whose payment
-- has not come (status 3, audited, as the payment reminder worker reads it, with no payment audit).
-- One row per order, the OrderId in the first column.
CREATE PROCEDURE [dbo].[GetBeCancelledOrders]
AS
BEGIN
    SELECT OrderId
    FROM trade.CustomerOrders
    WHERE Status = 3 AND OrderAuditOn IS NOT NULL AND PayAuditOn IS NULL
      AND OrderAuditOn < DATEADD(hour, -72, GETDATE()) AND DeletionStateCode = 0
    ORDER BY OrderAuditOn
END
GO

-- OrderService.GetCustomerOrderDetail: one customer order (of the customer, by its number) in five
-- result sets, in this order: the order with its status names and its logistics company; the
-- domestic freight of each shop; the items with their purchase, return and status names and the
-- weights freight is spread by; the cabinets the items were loaded into; the extra services.
-- This schema records no cabinets or extra services of an order, so those two sets come empty.
CREATE PROCEDURE [dbo].[GetCustomerOrder]
    @CustomerId bigint,
    @CustomerOrderNo nvarchar(50)
AS
BEGIN
    SELECT o.OrderId, o.AssignedById, o.AssignedName, o.CreatedOn, o.CreateById, o.CreateByName,
           o.ModifiedById, o.ModifiedByName, o.ModifiedOn, o.UniqueId, o.Country, o.CustomerCode,
           o.CustomerId, o.CustomerName, o.TransnationalFreightDiscount, o.NativeLogisticsAmout,
           o.OrderNo, o.SupplierId, s.CnName, s.ThName, s.EnName, s.KHName AS KMName, o.Status AS StatusId,
           o.ReceiverName, o.Address, o.CityName, o.DistrictName, o.Postalcode, o.ProvinceName,
           o.RegionName, o.Mobile, o.Phone, o.TotalAmount, o.ExchangeRate, o.TotalAmountCurrencyCode,
           o.TotalPayment, o.TotalPaymentCurrencyCode, o.PaidAmountCurrencyCode, o.PaidAmount,
           o.CustomerRemark AS OrderMemo, c.CompanyName, o.CustomerOrderSourceId, o.WebsiteId,
           o.CustomerCurrencyCode
    FROM trade.CustomerOrders o
    LEFT JOIN DIC.MemberOrdersStatus s ON s.ID = o.Status
    LEFT JOIN basic.Companies c ON c.CompanyId = o.NativeLogisticsCompanyId
    WHERE o.CustomerId = @CustomerId AND o.OrderNo = @CustomerOrderNo

    SELECT f.Cn2CnFreight, sh.ShopName, sh.Nick
    FROM trade.CustomerOrder2Shops f
    INNER JOIN trade.CustomerOrders o ON o.OrderId = f.OrderId
    LEFT JOIN goods.Shops sh ON sh.ShopId = f.ShopId
    WHERE o.CustomerId = @CustomerId AND o.OrderNo = @CustomerOrderNo

    SELECT i.ItemId,
           (SELECT MAX(p.PurchasePrice) FROM trade.PurchaseItems p WHERE p.OrderGoodId = i.ItemId) AS PurchasePrice,
           (SELECT SUM(p.PurchaseQuantity) FROM trade.PurchaseItems p WHERE p.OrderGoodId = i.ItemId) AS PurchaseQuantity,
           (SELECT SUM(p.PurchaseQuantity) FROM trade.PurchaseItems p WHERE p.OrderGoodId = i.ItemId) AS BoughtQuantity,
           (SELECT SUM(r.ReturnQuantity) FROM trade.ReturnOrderItems r WHERE r.CustomerOrderItemId = i.ItemId) AS ReturnQuantity,
           NULL AS ReceivedQuantity, CAST(0 AS decimal(18,4)) AS ReturnAmount,
           i.Price, i.Quantity, i.NeedQuantity, i.CreatedOn, i.CreatedById, i.CreatedByName, i.ModifiedById,
           i.ModifiedByName, i.ModifiedOn, i.GoodsImgURL AS ImagePath, i.GoodsName AS Product,
           i.ShopName AS SellerName, i.GoodsURL AS Weburl, i.CN2THFreight, i.OutSkuTitle AS GoodProperties,
           i.ChargedWeight, i.ChargedVolume, g.StandardWeight AS GoodWeight, ct.StandardWeight AS CategoryWeight,
           i.CustomerMemo, i.OutSkuTitle AS SkuTitle, i.Status AS GoodsStatusId, s.CnName AS CnStatusName,
           s.ThName AS ThStatusName, s.EnName AS EnStatusName, s.KHName AS KMStatusName, i.OutId, i.OutSkuId,
           i.UniqueId, i.ProductUniqueId, i.ProductSkuUniqueId, i.IsNeedBox, i.FreightCalculateModeId
    FROM trade.CustomerOrderItems i
    INNER JOIN trade.CustomerOrders o ON o.OrderId = i.OrderId
    LEFT JOIN DIC.MemberOrdersStatus s ON s.ID = i.Status
    LEFT JOIN dbo.Goods g ON g.GoodsId = i.GoodsId
    LEFT JOIN dbo.Categories ct ON ct.CategoryId = i.Category_CategoryId
    WHERE o.CustomerId = @CustomerId AND o.OrderNo = @CustomerOrderNo
    ORDER BY i.ItemId

    SELECT i.ItemId AS itemid, N'' AS CabinetNo, NULL AS SynCabinetNoDate, 0 AS skuQuantity, 0 AS Quantity
    FROM trade.CustomerOrderItems i WHERE 1 = 0

    SELECT 0 AS QUANTITY, N'' AS ACCESSORIALSERVICENAME, CAST(0 AS decimal(18,4)) AS PRICE
    FROM trade.CustomerOrders o WHERE 1 = 0
END
GO
