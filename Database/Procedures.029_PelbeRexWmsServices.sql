-- Stored procedures that part 029 (PelbeRex.Wms.Services, the WMS workers) calls through DB.GetData / DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- StorageService.10.GetTransportBoxFromCustomer: the customer's transport boxes received between @DateFrom and @DateTo
-- (either may be NULL).
CREATE PROCEDURE [dbo].[GetTransportBoxFromCustomer]
    @CustomerId bigint,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL
AS
BEGIN
    SELECT b.OrderNo, b.CustomerCode, b.BoxSerialNo, b.ReceivedOn
    FROM logistics.StockOutBoxes b
    JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    WHERE c.CustomerId = @CustomerId AND b.DeletionStateCode = 0
      AND (@DateFrom IS NULL OR b.ReceivedOn >= @DateFrom) AND (@DateTo IS NULL OR b.ReceivedOn < @DateTo)
    ORDER BY b.ReceivedOn DESC, b.BoxSerialNo
END
GO

-- AutoCalculateTransportBoxPrice2023 (@TypeId 2), AutoCalculateTransportPackageBoxPrice2018 (@TypeId 1): the China-side
-- transport boxes (no target warehouse) whose freight the system has not yet priced (not audited). @TypeId is taken.
CREATE PROCEDURE [dbo].[GetWaitCalculateTransportBoxes_New]
    @TypeId int
AS
BEGIN
    SELECT b.BoxSerialNo, b.CustomerCode, b.WarehouseId
    FROM logistics.StockOutBoxes b
    WHERE b.TargetWarehouseId IS NULL AND b.AuditedOn IS NULL AND b.DeletionStateCode = 0
    ORDER BY b.CreatedOn
END
GO

-- CalculateBoxfreightAsync, AutoCalculateTransportBoxPrice2018/2023: which of the new customer's first three shipments
-- to the warehouse this one is (RankId 1, 2, 3: the reduction step), counting the boxes (@TypeId 1) or packages (2)
-- whose freight was already paid; 0 past the third.
CREATE PROCEDURE [dbo].[CheckCustomerUnReductionActive]
    @CustomerCode nvarchar(50),
    @TypeId int,
    @TargetWareId int
AS
BEGIN
    DECLARE @Paid int
    SELECT @Paid = COUNT(*) FROM logistics.StockOutBoxes
    WHERE CustomerCode = @CustomerCode AND WarehouseId = @TargetWareId AND PayFreightOn IS NOT NULL AND DeletionStateCode = 0
    IF @Paid < 3
        SELECT @Paid + 1 AS RankId
    ELSE
        SELECT 0 AS RankId
END
GO

-- StorageService.9 (the customer's transport boxes): each box of the customer with its warehouse and stock status.
-- SendAbroadOn is when the box left China (its stock-out), SendCustomerOn when the abroad box left for the customer;
-- CustomerOrderUniqueId and IsFreightDelayCharge are not kept on a box (NULL and 0).
CREATE PROCEDURE [dbo].[GetCustomerTransportBoxes]
    @CustomerId bigint
AS
BEGIN
    SELECT b.UniqueId, b.BoxSerialNo, b.CTWOrderNo, b.OrderNo, b.CustomerCode, b.WarehouseId, w.WareHouseName AS WarehouseName,
           b.InStockStatusId, CAST(b.InStockStatusId AS nvarchar(10)) AS StatuName, b.BoxWeight, b.BoxVolume,
           b.CN2THFreightAmount, b.TH2THFreightAmount, b.ShouldIncomeCN2THFreightAmount, b.ShouldIncomeTH2THFreightAmount,
           b.PayFreightOn, b.ReceivedOn, b.StockOutOn, b.StockOutOn AS SendAbroadOn,
           (SELECT MAX(a.StockOutOn) FROM logistics.StockOutBoxes a WHERE a.BoxSerialNo = b.BoxSerialNo AND a.TargetWarehouseId IS NOT NULL) AS SendCustomerOn,
           b.AuditedById, b.AuditedByName, b.AuditedOn, b.th2thAuditedById, b.th2thAuditedByName, b.th2thAudietdOn,
           CAST(NULL AS uniqueidentifier) AS CustomerOrderUniqueId, 0 AS IsFreightDelayCharge, b.Remark,
           b.CreatedById, b.CreatedByName, b.CreatedOn, b.ModifiedById, b.ModifiedByName, b.ModifiedOn
    FROM logistics.StockOutBoxes b
    JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = b.WarehouseId
    WHERE c.CustomerId = @CustomerId AND b.TargetWarehouseId IS NULL AND b.DeletionStateCode = 0
    ORDER BY b.CreatedOn DESC
END
GO

-- AutoTransportBoxReceiveCheckCode: the boxes received and not yet stocked out whose customers have not been told
-- (BoxId; the worker checks each against the operation record). @Id (the operation record) is taken.
CREATE PROCEDURE [dbo].[GetStockOutBoxListByOperation]
    @Id uniqueidentifier
AS
BEGIN
    SELECT b.BoxId, b.BoxSerialNo, b.CustomerCode
    FROM logistics.StockOutBoxes b
    WHERE b.SynNotifiedOn IS NULL AND b.ReceivedOn IS NOT NULL AND b.StockOutOn IS NULL AND b.DeletionStateCode = 0
    ORDER BY b.ReceivedOn
END
GO

-- AutoSyncTransportBoxByBoxData: the China-side boxes (no target warehouse) that have no abroad box of the same serial
-- number yet.
CREATE PROCEDURE [dbo].[GetUnFoundTranBoxByChinaBox]
AS
BEGIN
    SELECT b.BoxSerialNo
    FROM logistics.StockOutBoxes b
    WHERE b.TargetWarehouseId IS NULL AND b.StockOutOn IS NOT NULL AND b.DeletionStateCode = 0
      AND NOT EXISTS (SELECT 1 FROM logistics.StockOutBoxes a WHERE a.BoxSerialNo = b.BoxSerialNo AND a.TargetWarehouseId IS NOT NULL)
    ORDER BY b.StockOutOn
END
GO

-- StorageService.13.GetTransportPackageNewLocation: the locations of the warehouse's storages with how many stock-in
-- orders lie there not yet stocked out (num); the caller takes the emptiest. @WebsiteId and @FreightType are taken.
CREATE PROCEDURE [dbo].[GetPackageLocationId]
    @WarehouseId int,
    @WebsiteId int,
    @FreightType nvarchar(20)
AS
BEGIN
    SELECT l.LocationId AS locationId, l.LocationName,
           (SELECT COUNT(*) FROM logistics.StockInOrders o WHERE o.LocationId = l.LocationId AND o.StockOutOn IS NULL AND o.DeletionStateCode = 0) AS num
    FROM dbo.StorageNewLocations l
    JOIN logistics.Storages s ON s.StorageId = l.StorageId
    WHERE s.WarehouseId = @WarehouseId AND l.DeletionStateCode = 0 AND s.DeletionStateCode = 0
    ORDER BY l.SortOrder, l.LocationId
END
GO

-- AutoCreateStockOutOrderOfEnough96Hours (LODA orders forced out after N days): the customer orders whose goods have
-- waited in the warehouse @WarehouseId more than 96 hours without a stock-out order, each with the warehouse the goods
-- go to (the stock-in's target warehouse).
CREATE PROCEDURE [dbo].[GetLodaCustomerOrderTimeOutList]
    @WarehouseId int
AS
BEGIN
    SELECT DISTINCT s.CustomerOrderNo AS OrderNo, s.TargetWarehouseId AS WarehouseId
    FROM logistics.StockInOrders s
    WHERE s.WarehouseId = @WarehouseId AND s.StockOutStatuId = 5 AND s.StockOutOrderId IS NULL AND s.DeletionStateCode = 0
      AND s.TargetWarehouseId IS NOT NULL AND s.CustomerOrderNo IS NOT NULL AND s.CreatedOn < DATEADD(hour, -96, GETDATE())
END
GO

-- AutoCreateStockOutOrderByBrandOrder (the air orders, freight type CE, shipped out by order number): the customer
-- orders with CE goods waiting to go out (quality-checked, no stock-out order yet), each with the warehouse they wait in.
CREATE PROCEDURE [dbo].[GetStockInOrderNoSpecFreightType]
AS
BEGIN
    SELECT DISTINCT s.CustomerOrderNo, s.WarehouseId
    FROM logistics.StockInOrders s
    WHERE s.StockOutStatuId = 5 AND s.StockOutOrderId IS NULL AND s.DeletionStateCode = 0
      AND s.TransnationalFreightTypes = 'CE' AND s.CustomerOrderNo IS NOT NULL AND s.CustomerOrderNo <> ''
END
GO
