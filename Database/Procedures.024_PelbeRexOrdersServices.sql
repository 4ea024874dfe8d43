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

-- OrderService.GetCustomerOrderDetail and 025's OrdersManage.GetCustomerOrder (the Orders API's order, which also passes
-- @Language): one customer order (of the customer, by its number) in seven result sets, in this order: the order with its
-- status names and its logistics company; the domestic freight of each shop; the items with their purchase, return and
-- status names and the weights freight is spread by; the cabinets the items were loaded into; the extra services; the
-- order's supplier; the couriers. Status, freight type and failure reason names are in @Language (Chinese when none is
-- given); no payment type names are kept, so PaymentType is the id. This schema records no cabinets, extra services or
-- couriers of an order, so those sets come empty; nor an order's insurance, purchase or VAT fees (0), warehouse address,
-- payment deadline or free buy, whether an item reached the stock-out (0), an item's waiting type name, a freight
-- difference's reason, or a supplier's contact and bank (empty). HaveEvaluation of the order
-- counts its items not yet evaluated (025's reader takes 0 as evaluated); HaveAfterSale is left empty.
CREATE PROCEDURE [dbo].[GetCustomerOrder]
    @CustomerId bigint,
    @CustomerOrderNo nvarchar(50),
    @Language nvarchar(10) = NULL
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
           o.CustomerCurrencyCode,
           (SELECT MAX(i.ShopId) FROM trade.CustomerOrderItems i WHERE i.OrderId = o.OrderId) AS ShopId,
           o.PurchasingSiteId, o.LabelMessage, o.PayAuditOn,
           CASE @Language WHEN 'EN' THEN s.EnName WHEN 'TH' THEN s.ThName WHEN 'KH' THEN s.KHName WHEN 'ID' THEN s.IdName WHEN 'VN' THEN s.VNName ELSE s.CnName END AS Status,
           CAST(0 AS decimal(18,4)) AS InsuranceFees, CAST(0 AS decimal(18,4)) AS PurchaseFees, CAST(0 AS decimal(18,4)) AS VATFees,
           (SELECT COUNT(*) FROM trade.CustomerOrderItems i WHERE i.OrderId = o.OrderId AND ISNULL(i.HaveEvaluation, 0) = 0) AS HaveEvaluation,
           CASE @Language WHEN 'EN' THEN t.EnName WHEN 'TH' THEN t.ThName WHEN 'KH' THEN t.KHName WHEN 'ID' THEN t.IdName WHEN 'VN' THEN t.VNName ELSE t.CnName END AS TransnationalFreightType,
           o.TransnationalFreightTypeId,
           CAST(o.PaymentTypeId AS nvarchar(10)) AS PaymentType,
           o.PaymentTypeId, N'' AS WarehouseAddress, CAST(NULL AS datetime) AS PaymentDeadline, CAST(0 AS bit) AS IsFreeBuy
    FROM trade.CustomerOrders o
    LEFT JOIN DIC.MemberOrdersStatus s ON s.ID = o.Status
    LEFT JOIN basic.Companies c ON c.CompanyId = o.NativeLogisticsCompanyId
    LEFT JOIN dic.TransnationalFreightTypes t ON t.ID = o.TransnationalFreightTypeId
    WHERE o.CustomerId = @CustomerId AND o.OrderNo = @CustomerOrderNo

    SELECT f.Cn2CnFreight, sh.ShopName, sh.Nick, f.Cn2CnActualFreight, ISNULL(f.ShopId, 0) AS ShopID,
           CAST(NULL AS decimal(18,4)) AS LocalActualAmount, N'' AS ReasonType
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
           i.UniqueId, i.ProductUniqueId, i.ProductSkuUniqueId, i.IsNeedBox, i.FreightCalculateModeId,
           CASE @Language WHEN 'EN' THEN s.EnName WHEN 'TH' THEN s.ThName WHEN 'KH' THEN s.KHName WHEN 'ID' THEN s.IdName WHEN 'VN' THEN s.VNName ELSE s.CnName END AS ItemStatus,
           i.ShopId AS ShopID, ISNULL(i.MallId, 0) AS MallId, i.PurchaseServiceFees, i.Remark, i.RemarkImg,
           0 AS IsArriveStockOut, i.CnPrice, i.LocalActualAmount,
           CASE @Language WHEN 'EN' THEN r.EnName WHEN 'TH' THEN r.ThName WHEN 'KH' THEN r.KHName WHEN 'ID' THEN r.IdName WHEN 'VN' THEN r.VNName ELSE r.CnName END AS FailureReasonType,
           i.WaitingType, N'' AS WaitingTypeName, N'' AS ReasonType, i.HaveEvaluation, N'' AS HaveAfterSale
    FROM trade.CustomerOrderItems i
    INNER JOIN trade.CustomerOrders o ON o.OrderId = i.OrderId
    LEFT JOIN DIC.MemberOrdersStatus s ON s.ID = i.Status
    LEFT JOIN dbo.FailureReasonTypes r ON r.ID = i.FailureReasonTypeID
    LEFT JOIN dbo.Goods g ON g.GoodsId = i.GoodsId
    LEFT JOIN dbo.Categories ct ON ct.CategoryId = i.Category_CategoryId
    WHERE o.CustomerId = @CustomerId AND o.OrderNo = @CustomerOrderNo
    ORDER BY i.ItemId

    SELECT i.ItemId AS itemid, N'' AS CabinetNo, NULL AS SynCabinetNoDate, 0 AS skuQuantity, 0 AS Quantity, NULL AS OutDate
    FROM trade.CustomerOrderItems i WHERE 1 = 0

    SELECT 0 AS QUANTITY, N'' AS ACCESSORIALSERVICENAME, CAST(0 AS decimal(18,4)) AS PRICE
    FROM trade.CustomerOrders o WHERE 1 = 0

    SELECT su.SupplierId, o.CustomerId, su.SupplierName, N'' AS Email, N'' AS Tel, N'' AS Mobile, N'' AS Contact, N'' AS QQ,
           N'' AS SKYPE, N'' AS BankAccountName, N'' AS BankName, N'' AS Subbranch, N'' AS BankAccount
    FROM trade.CustomerOrders o
    INNER JOIN dbo.Suppliers su ON su.SupplierId = o.SupplierId
    WHERE o.CustomerId = @CustomerId AND o.OrderNo = @CustomerOrderNo

    SELECT o.OrderId FROM trade.CustomerOrders o WHERE 1 = 0
END
GO

-- ==== procs: procedures that compiled code calls and Database/ lacked (branch procs) ====

-- OrderStatusService.ChinaOutBoundUpdateOrderStatus(list, dt): the batch form of ChinaOutBoundUpdateOrderStatus(db, list).
-- @xml is EntityToXmlHelper's list of PurchaseItemToXml (each with <PurchaseItemId>). Each purchase item of a customer
-- order at goods status 6 (in the domestic warehouse) goes to 7 (left it), its customer order item to 160, and its
-- order's ChinaSendLastOn to @modifiedOn; items at other statuses are left. Then the parent orders roll up as
-- UpdatePurchaseOrderStatus and UpdateCustomerOrderStatus do: an order under 200 takes the lowest status of its items
-- under 200 (a customer order: of those with a quantity, and only a status that DIC.MemberOrdersStatus holds), or the
-- lowest of all its items when none is under 200.
CREATE PROCEDURE [dbo].[ChinaOutBoundUpdateOrderStatus_New]
    @xml nvarchar(max),
    @modifiedOn datetime
AS
BEGIN
    DECLARE @pos int, @end int
    CREATE TABLE #OutItems (PurchaseItemId bigint)
    SET @pos = CHARINDEX(N'<PurchaseItemId>', @xml)
    WHILE @pos > 0
    BEGIN
        SET @end = CHARINDEX(N'</PurchaseItemId>', @xml, @pos)
        IF @end = 0 BREAK
        INSERT INTO #OutItems (PurchaseItemId) VALUES (CAST(SUBSTRING(@xml, @pos + 16, @end - @pos - 16) AS bigint))
        SET @pos = CHARINDEX(N'<PurchaseItemId>', @xml, @end)
    END

    -- the items that move: at status 6 and tied to a customer order item
    DELETE FROM #OutItems
    WHERE PurchaseItemId NOT IN (SELECT p.PurchaseItemId FROM trade.PurchaseItems p
                                 WHERE p.PurchaseItemGoodsStatuId = 6 AND p.OrderGoodId IS NOT NULL)

    UPDATE trade.PurchaseItems SET PurchaseItemGoodsStatuId = 7, ModifiedOn = @modifiedOn
    WHERE PurchaseItemId IN (SELECT PurchaseItemId FROM #OutItems)

    UPDATE trade.CustomerOrderItems SET Status = 160, ModifiedOn = @modifiedOn
    WHERE ItemId IN (SELECT p.OrderGoodId FROM trade.PurchaseItems p JOIN #OutItems x ON x.PurchaseItemId = p.PurchaseItemId)

    UPDATE trade.CustomerOrders SET ChinaSendLastOn = @modifiedOn
    WHERE OrderId IN (SELECT c.OrderId FROM trade.CustomerOrderItems c JOIN trade.PurchaseItems p ON p.OrderGoodId = c.ItemId
                      JOIN #OutItems x ON x.PurchaseItemId = p.PurchaseItemId)

    -- the new status of each parent order, then the orders take it
    CREATE TABLE #PoStatus (PoId bigint, NewStatus tinyint)
    INSERT INTO #PoStatus (PoId, NewStatus)
    SELECT p.PurchaseOrderId, ISNULL(MIN(CASE WHEN p.PurchaseItemGoodsStatuId < 200 THEN p.PurchaseItemGoodsStatuId END), MIN(p.PurchaseItemGoodsStatuId))
    FROM trade.PurchaseItems p
    WHERE p.PurchaseOrderId IN (SELECT i.PurchaseOrderId FROM trade.PurchaseItems i JOIN #OutItems x ON x.PurchaseItemId = i.PurchaseItemId)
    GROUP BY p.PurchaseOrderId
    UPDATE trade.PurchaseOrders SET PurchaseGoodsStatuId = (SELECT s.NewStatus FROM #PoStatus s WHERE s.PoId = PurchaseOrderId)
    WHERE PurchaseGoodsStatuId < 200 AND PurchaseOrderId IN (SELECT PoId FROM #PoStatus)

    CREATE TABLE #CoStatus (CoId bigint, NewStatus tinyint)
    INSERT INTO #CoStatus (CoId, NewStatus)
    SELECT c.OrderId, CASE WHEN MIN(c.Status) < 200 THEN MIN(CASE WHEN c.Quantity > 0 AND c.Status < 200 THEN c.Status END) ELSE MIN(c.Status) END
    FROM trade.CustomerOrderItems c
    WHERE c.OrderId IN (SELECT i.OrderId FROM trade.CustomerOrderItems i JOIN trade.PurchaseItems p ON p.OrderGoodId = i.ItemId
                        JOIN #OutItems x ON x.PurchaseItemId = p.PurchaseItemId)
    GROUP BY c.OrderId
    -- a status under 200 is taken only when DIC.MemberOrdersStatus holds it
    DELETE FROM #CoStatus WHERE NewStatus IS NULL OR (NewStatus < 200 AND NewStatus NOT IN (SELECT m.ID FROM DIC.MemberOrdersStatus m))
    UPDATE trade.CustomerOrders SET Status = (SELECT s.NewStatus FROM #CoStatus s WHERE s.CoId = OrderId), ModifiedOn = @modifiedOn
    WHERE Status < 200 AND OrderId IN (SELECT CoId FROM #CoStatus)

    DROP TABLE #PoStatus
    DROP TABLE #CoStatus
    DROP TABLE #OutItems
END
GO

-- SystemAutoOrderItemsInfoWorker (订单处理, 尾号 @Index): the orders waiting for the system's sync of their items (status 1,
-- Processing, not audited yet, not deleted) whose id ends in the instance's digit, oldest first: the id, number and source
-- the worker reads (it syncs the Taobao, Personal and FenXiao sources and passes the others over).
CREATE PROCEDURE [dbo].[GetSyncOrders]
    @Index int
AS
BEGIN
    SELECT o.OrderId, o.OrderNo, o.CustomerOrderSourceId
    FROM trade.CustomerOrders o
    WHERE o.Status = 1 AND o.OrderAuditOn IS NULL AND o.DeletionStateCode = 0 AND o.OrderId % 10 = @Index
    ORDER BY o.CreatedOn, o.OrderId
END
GO
