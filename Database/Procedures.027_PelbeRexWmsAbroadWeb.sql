-- Stored procedures that part 027 (the abroad WMS web pages) calls through DB.GetData / DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- AbroadBatchConfirmReceive, AbroadConfirmReceived: the owner (agent) customer of a network warehouse.
CREATE PROCEDURE [dbo].[GetAgentCustomerId]
    @WareHouseId int
AS
BEGIN
    SELECT o.OwnerCustomerId AS CustomerId FROM dbo.OwnerCustomer2NetworkWarehouse o WHERE o.WarehouseId = @WareHouseId
END
GO

-- CollectBoxPrint: a collect box (table 0: CollectSerialNo and DevCount, the boxes in it), its delivery orders
-- (table 1: one per customer receiver of its boxes, with the QC address and how many of the collect's boxes it has) and
-- their boxes (table 2, with their storage code and the weight and volume (Size) measured abroad, which the labels print).
CREATE PROCEDURE [dbo].[GetPeiSongInfoByCollectNo]
    @CollectSerialNo nvarchar(50)
AS
BEGIN
    SELECT c.UniqueId AS CollectUniqueId, c.CollectSerialNo,
           (SELECT COUNT(*) FROM logistics.StockOutBoxes b WHERE b.CollectUniqueId = c.UniqueId AND b.DeletionStateCode = 0) AS DevCount
    FROM dbo.StockOutCollectBoxes c
    WHERE c.CollectSerialNo = @CollectSerialNo AND c.DeletionStateCode = 0
    SELECT t.TransnationalId, t.OrderNo, t.CustomerCode, t.ReceiverName, t.Mobile, t.Address, t.CityName, t.DistrictName, t.QcAddress,
           (SELECT COUNT(*) FROM logistics.StockOutBoxes b JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = b.CollectUniqueId
            WHERE c.CollectSerialNo = @CollectSerialNo AND b.OrderNo = t.OrderNo AND b.DeletionStateCode = 0) AS BoxCount
    FROM logistics.TransnationalExpressOrders t
    WHERE t.DeletionStateCode = 0 AND t.OrderNo IN (SELECT b.OrderNo FROM logistics.StockOutBoxes b JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = b.CollectUniqueId WHERE c.CollectSerialNo = @CollectSerialNo)
    SELECT b.BoxSerialNo, b.OrderNo, b.CustomerCode, b.BoxWeight, b.BoxVolume, b.AbroadBoxWeight, b.AbroadBoxVolume AS Size, s.StorageCode
    FROM logistics.StockOutBoxes b
    JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = b.CollectUniqueId
    LEFT JOIN logistics.Storages s ON s.StorageId = b.StorageId
    WHERE c.CollectSerialNo = @CollectSerialNo AND b.DeletionStateCode = 0
END
GO

-- ==== procs: procedures that compiled code calls and Database/ lacked (branch procs) ====

-- BasicInformation/RouteManage.aspx: the transport routes (AbroadTransportationRoutes, not deleted) of the website
-- (@WebSiteId 0 or NULL: all), whose name holds @RouteName, that take warehouse @WareId (0, '' or NULL: any), one row per
-- route and warehouse (the passport's dbo.Warehouses.RouteId ties a warehouse to its route; a route without warehouses
-- has one row with none). Warehouse names in English for @Language 'EN'.
CREATE PROCEDURE [dbo].[GetRouteManageList]
    @Language nvarchar(10) = NULL,
    @WebSiteId int = NULL,
    @RouteName nvarchar(100) = NULL,
    @WareId nvarchar(20) = NULL
AS
BEGIN
    SELECT r.UniqueId, r.RouteName, r.RouteCode AS Code, r.IsSelf, r.WebsiteId, f.WebsiteName, w.WarehouseId,
           CASE WHEN @Language = 'EN' AND w.WarehouseEnName IS NOT NULL THEN w.WarehouseEnName ELSE w.WareHouseName END AS WarehouseName
    FROM dbo.AbroadTransportationRoutes r
    LEFT JOIN dbo.FrontWebsites f ON f.WebsiteId = r.WebsiteId
    LEFT JOIN dbo.Warehouses w ON w.RouteId = r.UniqueId AND w.DeletionStateCode = 0
    WHERE r.DeletionStateCode = 0
      AND (@WebSiteId IS NULL OR @WebSiteId = 0 OR r.WebsiteId = @WebSiteId)
      AND (@RouteName IS NULL OR @RouteName = '' OR r.RouteName LIKE '%' + @RouteName + '%')
      AND (@WareId IS NULL OR @WareId = '' OR @WareId = '0'
           OR EXISTS (SELECT 1 FROM dbo.Warehouses x WHERE x.RouteId = r.UniqueId AND CAST(x.WarehouseId AS nvarchar(20)) = @WareId))
    ORDER BY r.WebsiteId, r.RouteName, w.SortOrder
END
GO

-- BasicInformation/RouteManageCreateAndEdite.aspx: the route @UniqueId (first result set; none when NULL or unknown), and
-- the abroad warehouses (not deleted) that a route can take, IsCheck set for those on this route (second).
CREATE PROCEDURE [dbo].[GetWarehouseByRouteManage]
    @Language nvarchar(10) = NULL,
    @UniqueId uniqueidentifier = NULL
AS
BEGIN
    SELECT r.UniqueId, r.RouteName, r.RouteCode AS Code, r.IsSelf, r.WebsiteId, f.WebsiteName
    FROM dbo.AbroadTransportationRoutes r
    LEFT JOIN dbo.FrontWebsites f ON f.WebsiteId = r.WebsiteId
    WHERE r.UniqueId = @UniqueId AND r.DeletionStateCode = 0
    SELECT w.WarehouseId,
           CASE WHEN @Language = 'EN' AND w.WarehouseEnName IS NOT NULL THEN w.WarehouseEnName ELSE w.WareHouseName END AS WarehouseName,
           CAST(CASE WHEN @UniqueId IS NOT NULL AND w.RouteId = @UniqueId THEN 1 ELSE 0 END AS bit) AS IsCheck
    FROM dbo.Warehouses w
    WHERE w.DeletionStateCode = 0 AND w.IsAbroad = 1
    ORDER BY w.SortOrder, w.WarehouseId
END
GO

-- RouteManageCreateAndEdite.aspx (save): adds a route (no @UniqueId) or changes route @UniqueId, then puts on it the
-- warehouses of @WarehouseIds ("3,7,": ids each followed by a comma) and takes off it the others. Answers one row:
-- 1 when the route to change does not exist (or is deleted), else 0 with the route's UniqueId. @OperatorByName is taken
-- (routes keep no operator).
CREATE PROCEDURE [dbo].[InsertOrUpdateRouteManage]
    @RouteName nvarchar(100),
    @Code nvarchar(50) = NULL,
    @IsSelf bit = 0,
    @WebsiteId int,
    @WarehouseIds nvarchar(max) = NULL,
    @OperatorByName nvarchar(50) = NULL,
    @UniqueId uniqueidentifier = NULL
AS
BEGIN
    IF @UniqueId IS NULL
    BEGIN
        SET @UniqueId = NEWID()
        INSERT INTO dbo.AbroadTransportationRoutes (UniqueId, DeletionStateCode, IsSelf, RouteCode, RouteName, WebsiteId)
        VALUES (@UniqueId, 0, @IsSelf, @Code, @RouteName, @WebsiteId)
    END
    ELSE
    BEGIN
        IF NOT EXISTS (SELECT 1 FROM dbo.AbroadTransportationRoutes WHERE UniqueId = @UniqueId AND DeletionStateCode = 0)
        BEGIN
            SELECT 1 AS Result
            RETURN
        END
        UPDATE dbo.AbroadTransportationRoutes SET RouteName = @RouteName, RouteCode = @Code, IsSelf = @IsSelf, WebsiteId = @WebsiteId
        WHERE UniqueId = @UniqueId
    END
    UPDATE dbo.Warehouses SET RouteId = NULL WHERE RouteId = @UniqueId
    UPDATE dbo.Warehouses SET RouteId = @UniqueId
    WHERE CHARINDEX(',' + CAST(WarehouseId AS nvarchar(20)) + ',', ',' + ISNULL(@WarehouseIds, '')) > 0
    SELECT 0 AS Result, @UniqueId AS UniqueId
END
GO

-- RouteManage.aspx (delete): marks route @UniqueId deleted and takes its warehouses off it. One cell: 1 when no such route
-- (not deleted) exists, else 0. @OperatorByName is taken.
CREATE PROCEDURE [dbo].[DeleteRouteManageByUniqueId]
    @UniqueId uniqueidentifier,
    @OperatorByName nvarchar(50) = NULL
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM dbo.AbroadTransportationRoutes WHERE UniqueId = @UniqueId AND DeletionStateCode = 0)
    BEGIN
        SELECT 1 AS Result
        RETURN
    END
    UPDATE dbo.AbroadTransportationRoutes SET DeletionStateCode = 1 WHERE UniqueId = @UniqueId
    UPDATE dbo.Warehouses SET RouteId = NULL WHERE RouteId = @UniqueId
    SELECT 0 AS Result
END
GO

-- StockIn/InventoryRecordList.aspx: page @PageIndex (0: the first) of @PageSize of the warehouse's stock-taking records
-- (AbroadStockInventories) whose serial number holds @SerialNo, made between @StartDate and @EndDate (either may be NULL),
-- newest first. First result set: TotalCount; second: the rows (RecordId is what the detail link carries), with how many
-- boxes each counted.
CREATE PROCEDURE [dbo].[GetAbroadStockInventoryRecordList]
    @PageSize int,
    @PageIndex int,
    @SerialNo nvarchar(50) = NULL,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @WarehouseId int
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 0 SET @PageIndex = 0
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT COUNT(*) AS TotalCount
    FROM dbo.AbroadStockInventories i
    WHERE i.WarehouseId = @WarehouseId
      AND (@SerialNo IS NULL OR @SerialNo = '' OR i.SerialNo LIKE '%' + @SerialNo + '%')
      AND (@StartDate IS NULL OR i.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR i.CreatedOn < DATEADD(day, 1, @EndDate))
    SELECT i.RecordId, i.RecordId AS UniqueId, i.SerialNo, i.WarehouseId, i.OperationTime, i.Remark, i.CreatedByName, i.CreatedOn,
           (SELECT COUNT(*) FROM dbo.AbroadStockInventoryDetails d WHERE d.RecordId = i.RecordId) AS BoxCount
    FROM dbo.AbroadStockInventories i
    WHERE i.WarehouseId = @WarehouseId
      AND (@SerialNo IS NULL OR @SerialNo = '' OR i.SerialNo LIKE '%' + @SerialNo + '%')
      AND (@StartDate IS NULL OR i.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR i.CreatedOn < DATEADD(day, 1, @EndDate))
    ORDER BY i.CreatedOn DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
END
GO

-- StockIn/InventoryDetails.aspx: page @PageIndex (0: the first) of @PageSize of the boxes counted in stock-taking @RecordId
-- at its warehouse. First result set: TotalCount; second: the rows, each with its box's customer, weight and volume and
-- ispay (bit: the box's freight is paid).
CREATE PROCEDURE [dbo].[GetAbroadStockInventoryDetailsAndList]
    @PageSize int,
    @PageIndex int,
    @RecordId uniqueidentifier,
    @WarehouseId int
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 0 SET @PageIndex = 0
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT COUNT(*) AS TotalCount FROM dbo.AbroadStockInventoryDetails d WHERE d.RecordId = @RecordId AND d.WarehouseId = @WarehouseId
    SELECT d.UniqueId, d.BoxserialNo, d.StatuId, d.CheckedByName, d.CheckedOn, b.CustomerCode, b.BoxWeight, b.BoxVolume,
           CAST(CASE WHEN b.PayFreightOn IS NULL THEN 0 ELSE 1 END AS bit) AS ispay
    FROM dbo.AbroadStockInventoryDetails d
    LEFT JOIN logistics.StockOutBoxes b ON b.BoxSerialNo = d.BoxserialNo AND b.WarehouseId = d.WarehouseId AND b.DeletionStateCode = 0
    WHERE d.RecordId = @RecordId AND d.WarehouseId = @WarehouseId
    ORDER BY d.CheckedOn DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
END
GO

-- StockIn/InventoryEdit.aspx: page @PageIndex (0: the first) of @PageSize of the warehouse's boxes sent to stock-taking and
-- waiting for confirmation (StatuId 1, as the page writes them; 8 is deleted). First result set: TotalCount; second: the
-- rows (UniqueId is what the delete command carries), with ispay as above.
CREATE PROCEDURE [dbo].[GetAbroadStockInventoryDetails]
    @PageSize int,
    @PageIndex int,
    @WarehouseId int
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 0 SET @PageIndex = 0
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT COUNT(*) AS TotalCount FROM dbo.AbroadStockInventoryDetails d WHERE d.WarehouseId = @WarehouseId AND d.StatuId = 1
    SELECT d.UniqueId, d.BoxserialNo, d.StatuId, d.CheckedByName, d.CheckedOn, b.CustomerCode, b.BoxWeight, b.BoxVolume,
           CAST(CASE WHEN b.PayFreightOn IS NULL THEN 0 ELSE 1 END AS bit) AS ispay
    FROM dbo.AbroadStockInventoryDetails d
    LEFT JOIN logistics.StockOutBoxes b ON b.BoxSerialNo = d.BoxserialNo AND b.WarehouseId = d.WarehouseId AND b.DeletionStateCode = 0
    WHERE d.WarehouseId = @WarehouseId AND d.StatuId = 1
    ORDER BY d.CheckedOn DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
END
GO

-- Ajax/GetWareCollectInfoByCarRecord.ashx: the car (cabinet) record @id, its abroad order number and when it went out
-- (first result set), and its collect boxes (tied through StockOutCheck2CarRecords and the boxes' CheckUniqueId, not deleted)
-- by target warehouse and collect-box type, with how many and their total weight and volume (second).
CREATE PROCEDURE [dbo].[GetWareCollectInfoByCarRecord]
    @id uniqueidentifier
AS
BEGIN
    SELECT r.AbroadOrderNo, r.OutOperationTime, r.ExpressNo
    FROM dbo.StockOutCarRecords r
    WHERE r.RecordId = @id
    SELECT w.WareHouseName, c.CollectBoxTypeId AS CollectType, COUNT(*) AS CollectCount,
           ISNULL(SUM(c.TotalWeight), 0) AS TotalWeight, ISNULL(SUM(c.TotalVolume), 0) AS TotalVolume
    FROM dbo.StockOutCheck2CarRecords k
    JOIN dbo.StockOutCollectBoxes c ON c.CheckUniqueId = k.CheckUniqueId AND c.DeletionStateCode = 0
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = c.TargetWarehouseId
    WHERE k.CardRecordId = @id
    GROUP BY w.WareHouseName, c.TargetWarehouseId, c.CollectBoxTypeId
    ORDER BY c.TargetWarehouseId, c.CollectBoxTypeId
END
GO

-- Ajax/GetCheckInfoByCarRecord.ashx: how many collect boxes (not deleted) the car record @id carries to each target
-- warehouse (qty, WareHouseName), numbered from 1 (Sort).
CREATE PROCEDURE [dbo].[GetStockOutCheckInfoQtyByCarRecord]
    @id uniqueidentifier
AS
BEGIN
    SELECT ROW_NUMBER() OVER (ORDER BY c.TargetWarehouseId) AS Sort, w.WareHouseName, COUNT(*) AS qty
    FROM dbo.StockOutCheck2CarRecords k
    JOIN dbo.StockOutCollectBoxes c ON c.CheckUniqueId = k.CheckUniqueId AND c.DeletionStateCode = 0
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = c.TargetWarehouseId
    WHERE k.CardRecordId = @id
    GROUP BY c.TargetWarehouseId, w.WareHouseName
    ORDER BY c.TargetWarehouseId
END
GO

-- SignBox/DeliveryReleaseCargo.aspx (scan): the boxes (not deleted) of the cross-border express order @OrderNo (the boxes'
-- OrderNo) in warehouse @WareHouseId, which the page then releases to the customer by BoxId; StockOutOn is set once released.
CREATE PROCEDURE [dbo].[GetDeleveryBoxList]
    @OrderNo nvarchar(50),
    @WareHouseId int
AS
BEGIN
    SELECT b.BoxId, b.BoxSerialNo, b.OrderNo, b.CustomerCode, b.WarehouseId, b.AbroadBoxWeight, b.AbroadBoxVolume, b.BoxWeight, b.BoxVolume,
           b.ReceivedOn, b.StockOutOn
    FROM logistics.StockOutBoxes b
    WHERE b.OrderNo = @OrderNo AND b.WarehouseId = @WareHouseId AND b.DeletionStateCode = 0
    ORDER BY b.BoxSerialNo
END
GO

-- ==== Procedures that the site's pages call and Database/ lacked ====

-- Ajax/GetDeliveryExpressDetail.ashx: the delivery (cross-border express) order @id (its TransnationalId) for printing, with
-- its target warehouse's print names and telephone (first result set), and its boxes with their storage area code,
-- weight and volume (second).
CREATE PROCEDURE [dbo].[GetDeliverExpressPrintDetail]
    @id bigint
AS
BEGIN
    SELECT t.TransnationalId, t.OrderNo, t.CustomerCode, t.ReceiverName, t.Mobile, t.Address, t.QcAddress, t.ServiceTypeId, t.TargetWarehouseId,
           w.WareHouseName AS PrintCnName, w.WarehouseEnName AS PrintEnName, w.WareGroupCode, w.WarehouseKhName, w.Tel AS WareTel
    FROM logistics.TransnationalExpressOrders t
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = t.TargetWarehouseId
    WHERE t.TransnationalId = @id
    SELECT b.BoxSerialNo, s.StorageCode, ISNULL(b.AbroadBoxWeight, b.BoxWeight) AS Weight, ISNULL(b.AbroadBoxVolume, b.BoxVolume) AS Size
    FROM logistics.TransnationalExpressOrderItems i
    JOIN logistics.StockOutBoxes b ON b.BoxId = i.BoxId
    LEFT JOIN logistics.Storages s ON s.StorageId = b.StorageId
    WHERE i.TransnationalId = @id AND i.DeletionStateCode = 0
    ORDER BY b.BoxSerialNo
END
GO

-- SignBox/InvoicesList.aspx: page @PageIndex (0: the first) of @PageSize of the invoices (not deleted) of warehouse
-- @WarehouseId made from @DateFrom to @DateTo (each NULL: open), whose number or customer code holds the text given
-- ('' : any) and that bill box @BoxSerialNo ('': any). First result set: TotalCount; second: the rows, each with its
-- number of boxes (BoxCount).
CREATE PROCEDURE [dbo].[GetBoxInvoicesList]
    @PageSize int,
    @PageIndex int,
    @WarehouseId int,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL,
    @InvoiceNo nvarchar(50) = NULL,
    @CustomerCode nvarchar(50) = NULL,
    @BoxSerialNo nvarchar(50) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 0 SET @PageIndex = 0
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT COUNT(*) AS TotalCount FROM dbo.Invoices v
    WHERE v.DeletionStateCode = 0 AND v.WarehouseId = @WarehouseId
      AND (@DateFrom IS NULL OR v.CreatedOn >= @DateFrom) AND (@DateTo IS NULL OR v.CreatedOn < DATEADD(day, 1, @DateTo))
      AND (@InvoiceNo IS NULL OR @InvoiceNo = '' OR v.InvoiceNo LIKE '%' + @InvoiceNo + '%')
      AND (@CustomerCode IS NULL OR @CustomerCode = '' OR v.CustomerCode = @CustomerCode)
      AND (@BoxSerialNo IS NULL OR @BoxSerialNo = '' OR EXISTS (SELECT 1 FROM dbo.Invoices2Boxes x JOIN logistics.StockOutBoxes b ON b.BoxId = x.BoxId
                                                               WHERE x.InvoiceId = v.InvoiceId AND b.BoxSerialNo = @BoxSerialNo))
    SELECT v.InvoiceId, v.InvoiceNo, v.CustomerCode, v.WarehouseId, v.TotalFreightAmount, v.CurrencyCode, v.Remark, v.CreatedByName, v.CreatedOn,
           v.PrintedByName, v.PrintedOn, (SELECT COUNT(*) FROM dbo.Invoices2Boxes x WHERE x.InvoiceId = v.InvoiceId) AS BoxCount
    FROM dbo.Invoices v
    WHERE v.DeletionStateCode = 0 AND v.WarehouseId = @WarehouseId
      AND (@DateFrom IS NULL OR v.CreatedOn >= @DateFrom) AND (@DateTo IS NULL OR v.CreatedOn < DATEADD(day, 1, @DateTo))
      AND (@InvoiceNo IS NULL OR @InvoiceNo = '' OR v.InvoiceNo LIKE '%' + @InvoiceNo + '%')
      AND (@CustomerCode IS NULL OR @CustomerCode = '' OR v.CustomerCode = @CustomerCode)
      AND (@BoxSerialNo IS NULL OR @BoxSerialNo = '' OR EXISTS (SELECT 1 FROM dbo.Invoices2Boxes x JOIN logistics.StockOutBoxes b ON b.BoxId = x.BoxId
                                                               WHERE x.InvoiceId = v.InvoiceId AND b.BoxSerialNo = @BoxSerialNo))
    ORDER BY v.CreatedOn DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
END
GO

-- Express/ExpressOrderList.aspx: page @PageIndex (0: the first) of @PageSize of the cross-border express orders (not
-- deleted) of warehouse @WarehouseId made from @FromDate up to @ToDate (exclusive; each NULL: open), of customer
-- @CustomerCode and express number @ExpressNo ('': any). First result set: the rows, with the logistics company's name and
-- the customer order number of the order's boxes (CustomerOrderNo); second: TotalCount.
CREATE PROCEDURE [dbo].[GetAbroadExpressOrders]
    @PageSize int,
    @PageIndex int,
    @WarehouseId int,
    @FromDate datetime = NULL,
    @ToDate datetime = NULL,
    @CustomerCode nvarchar(50) = NULL,
    @ExpressNo nvarchar(100) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 0 SET @PageIndex = 0
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT t.TransnationalId, t.CustomerCode, t.ExpressNo, t.UniqueId, t.CreatedOn, t.CompanyId, ISNULL(c.CompanyName, N'') AS CompanyName,
           t.Address, t.ReceiverName, t.OrderNo, t.Tel, t.Mobile, CAST(ISNULL(t.DelegateFreightAmount, 0) AS decimal(18,4)) AS DelegateFreightAmount, t.CreatedByName,
           (SELECT MIN(b.OrderNo) FROM logistics.TransnationalExpressOrderItems i JOIN logistics.StockOutBoxes b ON b.BoxId = i.BoxId
            WHERE i.TransnationalId = t.TransnationalId AND i.DeletionStateCode = 0) AS CustomerOrderNo
    FROM logistics.TransnationalExpressOrders t
    LEFT JOIN basic.Companies c ON c.CompanyId = t.CompanyId
    WHERE t.DeletionStateCode = 0 AND t.WarehouseId = @WarehouseId
      AND (@FromDate IS NULL OR t.CreatedOn >= @FromDate) AND (@ToDate IS NULL OR t.CreatedOn < @ToDate)
      AND (@CustomerCode IS NULL OR @CustomerCode = '' OR t.CustomerCode = @CustomerCode)
      AND (@ExpressNo IS NULL OR @ExpressNo = '' OR t.ExpressNo = @ExpressNo)
    ORDER BY t.CreatedOn DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    SELECT COUNT(*) AS TotalCount
    FROM logistics.TransnationalExpressOrders t
    WHERE t.DeletionStateCode = 0 AND t.WarehouseId = @WarehouseId
      AND (@FromDate IS NULL OR t.CreatedOn >= @FromDate) AND (@ToDate IS NULL OR t.CreatedOn < @ToDate)
      AND (@CustomerCode IS NULL OR @CustomerCode = '' OR t.CustomerCode = @CustomerCode)
      AND (@ExpressNo IS NULL OR @ExpressNo = '' OR t.ExpressNo = @ExpressNo)
END
GO

-- Express/ExpressOrderList.aspx (its Excel button): the cross-border express orders that dbo.GetAbroadExpressOrders lists,
-- all of them (no page), with the same filters, each with its remark, for 028's CreateAbroadExpressOrderToExcel.
CREATE PROCEDURE [dbo].[GetAbroadExpressOrdersToExcel]
    @WarehouseId int,
    @FromDate datetime = NULL,
    @ToDate datetime = NULL,
    @CustomerCode nvarchar(50) = NULL,
    @ExpressNo nvarchar(100) = NULL
AS
BEGIN
    SELECT t.TransnationalId, t.CustomerCode, t.ExpressNo, t.CreatedOn, ISNULL(c.CompanyName, N'') AS CompanyName, t.ReceiverName, t.OrderNo,
           CAST(ISNULL(t.DelegateFreightAmount, 0) AS decimal(18,4)) AS DelegateFreightAmount, t.Remark,
           (SELECT MIN(b.OrderNo) FROM logistics.TransnationalExpressOrderItems i JOIN logistics.StockOutBoxes b ON b.BoxId = i.BoxId
            WHERE i.TransnationalId = t.TransnationalId AND i.DeletionStateCode = 0) AS CustomerOrderNo
    FROM logistics.TransnationalExpressOrders t
    LEFT JOIN basic.Companies c ON c.CompanyId = t.CompanyId
    WHERE t.DeletionStateCode = 0 AND t.WarehouseId = @WarehouseId
      AND (@FromDate IS NULL OR t.CreatedOn >= @FromDate) AND (@ToDate IS NULL OR t.CreatedOn < @ToDate)
      AND (@CustomerCode IS NULL OR @CustomerCode = '' OR t.CustomerCode = @CustomerCode)
      AND (@ExpressNo IS NULL OR @ExpressNo = '' OR t.ExpressNo = @ExpressNo)
    ORDER BY t.CreatedOn DESC
END
GO

-- Freight/NoPaymentTransportBoxList.aspx: the boxes (not deleted) of warehouse @WarehouseId whose freight is not paid
-- (PayFreightOn NULL), audited (@IsAudit 1: AuditedOn set) or not (0), with the box, customer order, customer-order
-- number, cabinet ('': any) and stock status (@InStockStatuId 0 or NULL: any) given; each with its stock status's name
-- (CnName), its customer order's UniqueId, and the customer's rank name and e-mail.
CREATE PROCEDURE [dbo].[GetNoPaymentTransportBoxList]
    @WarehouseId int,
    @BoxSerialNo nvarchar(50) = NULL,
    @CustomerCode nvarchar(50) = NULL,
    @OrderNo nvarchar(50) = NULL,
    @IsAudit bit = 0,
    @CabinetNo nvarchar(50) = NULL,
    @InStockStatuId int = NULL
AS
BEGIN
    SELECT b.UniqueId, b.BoxSerialNo, b.CustomerCode, b.OrderNo, b.CTWOrderNo, s.CnName, b.BoxWeight, b.BoxVolume, b.PayFreightOn,
           b.AuditedById, b.AuditedByName, b.AuditedOn, b.th2thAuditedById, b.th2thAuditedByName, b.th2thAudietdOn,
           b.ShouldIncomeCN2THFreightAmount, b.ShouldIncomeTH2THFreightAmount, b.CabinetNo, r.RankName AS CustomerRank, c.Email,
           o.UniqueId AS CustomerOrderUniqueId, b.BoxLength, b.BoxWidth, b.BoxHeight
    FROM logistics.StockOutBoxes b
    JOIN trade.CustomerOrders o ON o.OrderNo = b.OrderNo
    LEFT JOIN dbo.InStockStatus s ON s.ID = b.InStockStatusId
    LEFT JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    LEFT JOIN CRM.CustomerRanks r ON r.RankId = c.RankId
    WHERE b.DeletionStateCode = 0 AND b.WarehouseId = @WarehouseId AND b.PayFreightOn IS NULL
      AND ((@IsAudit = 1 AND b.AuditedOn IS NOT NULL) OR (ISNULL(@IsAudit, 0) = 0 AND b.AuditedOn IS NULL))
      AND (@BoxSerialNo IS NULL OR @BoxSerialNo = '' OR b.BoxSerialNo = @BoxSerialNo)
      AND (@CustomerCode IS NULL OR @CustomerCode = '' OR b.CustomerCode = @CustomerCode)
      AND (@OrderNo IS NULL OR @OrderNo = '' OR b.OrderNo = @OrderNo)
      AND (@CabinetNo IS NULL OR @CabinetNo = '' OR b.CabinetNo = @CabinetNo)
      AND (@InStockStatuId IS NULL OR @InStockStatuId = 0 OR b.InStockStatusId = @InStockStatuId)
    ORDER BY b.ReceivedOn DESC, b.BoxSerialNo
END
GO

-- Package/InterceptPackageList.aspx: page @PageIndex (1: the first; 0 is taken as 1, as the page's first load passes it)
-- of @PageSize of the intercepted packages made from @StartDate to @EndDate (each NULL: open), of express number
-- @ExpressNo ('': any) and hold state @TypeId ('1': held, '0': released, '': any). First result set: the rows; second:
-- the count in its first cell.
CREATE PROCEDURE [dbo].[GetInterceptPackageRecordList]
    @PageSize int,
    @PageIndex int,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @ExpressNo nvarchar(100) = NULL,
    @TypeId nvarchar(10) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT r.UniqueId, r.ExpressNo, r.IsLock, r.Remark, r.CreatedByName, r.CreatedOn, r.ModifiedByName, r.ModifiedOn
    FROM dbo.InterceptPackageRecords r
    WHERE (@StartDate IS NULL OR r.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR r.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@ExpressNo IS NULL OR @ExpressNo = '' OR r.ExpressNo = @ExpressNo)
      AND (@TypeId IS NULL OR @TypeId = '' OR r.IsLock = CAST(@TypeId AS int))
    ORDER BY r.CreatedOn DESC
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    SELECT COUNT(*) AS TotalCount
    FROM dbo.InterceptPackageRecords r
    WHERE (@StartDate IS NULL OR r.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR r.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@ExpressNo IS NULL OR @ExpressNo = '' OR r.ExpressNo = @ExpressNo)
      AND (@TypeId IS NULL OR @TypeId = '' OR r.IsLock = CAST(@TypeId AS int))
END
GO

-- SignBox/GetAbroadStockOutCardRecordList.aspx: page @PageIndex (0: the first) of @PageSize of the abroad stock-out
-- (transfer) card records of warehouse @WarehouseId made from @StartDate to @EndDate (each NULL: open), of status
-- @Status and card type @CardType ('', '0' or NULL: any) and whose serial or card order number is @OrderNo ('': any),
-- with the target warehouse's name. First result set: the rows; second: the count in its first cell.
CREATE PROCEDURE [dbo].[GetAbroadStockOutCardRecordList_new]
    @PageSize int,
    @PageIndex int,
    @WarehouseId int,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @Status nvarchar(10) = NULL,
    @OrderNo nvarchar(50) = NULL,
    @CardType nvarchar(10) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 0 SET @PageIndex = 0
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT r.UniqueId, r.SerialNo, r.CardOrderNo, r.CardTypeId, r.StatuId, r.WarehouseId, r.TargetWarehouseId, w.WareHouseName AS TargetWarehouseName,
           r.CarrierContact, r.CarrierMobile, r.ExpectSendTime, r.ExpectSendByName, r.StockOutOn, r.StockOutByName, r.PayFreightOn,
           r.Remark, r.CreatedByName, r.CreatedOn
    FROM dbo.AbroadStockOutCardRecords r
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = r.TargetWarehouseId
    WHERE r.WarehouseId = @WarehouseId
      AND (@StartDate IS NULL OR r.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR r.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@Status IS NULL OR @Status IN ('', '0') OR r.StatuId = CAST(@Status AS int))
      AND (@CardType IS NULL OR @CardType IN ('', '0') OR r.CardTypeId = CAST(@CardType AS int))
      AND (@OrderNo IS NULL OR @OrderNo = '' OR r.SerialNo = @OrderNo OR r.CardOrderNo = @OrderNo)
    ORDER BY r.CreatedOn DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    SELECT COUNT(*) AS TotalCount
    FROM dbo.AbroadStockOutCardRecords r
    WHERE r.WarehouseId = @WarehouseId
      AND (@StartDate IS NULL OR r.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR r.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@Status IS NULL OR @Status IN ('', '0') OR r.StatuId = CAST(@Status AS int))
      AND (@CardType IS NULL OR @CardType IN ('', '0') OR r.CardTypeId = CAST(@CardType AS int))
      AND (@OrderNo IS NULL OR @OrderNo = '' OR r.SerialNo = @OrderNo OR r.CardOrderNo = @OrderNo)
END
GO

-- SignBox/OrderCommentList.aspx: page @PageIndex (0: the first) of @PageSize of the customers' comments on the delivery
-- orders of warehouse @WarehouseId and storage area @StorageId (each '0', '' or NULL: any) and pick-up type @PickUpTypeId ('',
-- '0' or NULL: any), commented from @StartDate to @EndDate (each NULL: open), of order @OrderNo ('': any), whose rating
-- (the average of the comment's ratings) rounds to @OrderRat and lies from @OrderStartPoint to @OrderEndPoint (each '':
-- open). First result set: the count in its first cell; second: the rows. @Language and @UserId are taken.
CREATE PROCEDURE [dbo].[GetTransnationalOrderCommentByWare]
    @PageSize int,
    @PageIndex int,
    @WarehouseId nvarchar(20) = NULL,
    @StorageId nvarchar(20) = NULL,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @OrderNo nvarchar(50) = NULL,
    @PickUpTypeId nvarchar(10) = NULL,
    @OrderRat nvarchar(10) = NULL,
    @OrderStartPoint nvarchar(20) = NULL,
    @OrderEndPoint nvarchar(20) = NULL,
    @Language nvarchar(10) = NULL,
    @UserId bigint = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 0 SET @PageIndex = 0
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    CREATE TABLE #Rated (Id uniqueidentifier, TransnationalId bigint, CommentId uniqueidentifier, CreatedOn datetime, Rating decimal(18,4), Comment nvarchar(max))
    INSERT INTO #Rated (Id, TransnationalId, CommentId, CreatedOn, Rating, Comment)
    SELECT x.Id, x.TransnationalId, x.CommentId, x.CreatedOn,
           (SELECT AVG(r.CommentRating) FROM dbo.CommentDetails d JOIN dbo.CommentRatings r ON r.CommentDetailId = d.Id WHERE d.CommentId = x.CommentId AND d.IsDeleted = 0),
           (SELECT MIN(d.Comment) FROM dbo.CommentDetails d WHERE d.CommentId = x.CommentId AND d.IsDeleted = 0 AND d.ReDetailId IS NULL)
    FROM dbo.TransnationalOrder2Comments x
    JOIN logistics.TransnationalExpressOrders t ON t.TransnationalId = x.TransnationalId
    WHERE (@WarehouseId IS NULL OR @WarehouseId IN ('', '0') OR CAST(t.WarehouseId AS nvarchar(20)) = @WarehouseId)
      AND (@StorageId IS NULL OR @StorageId IN ('', '0') OR CAST(t.StorageId AS nvarchar(20)) = @StorageId)
      AND (@PickUpTypeId IS NULL OR @PickUpTypeId IN ('', '0') OR CAST(t.PickUpTypeId AS nvarchar(10)) = @PickUpTypeId)
      AND (@StartDate IS NULL OR x.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR x.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@OrderNo IS NULL OR @OrderNo = '' OR t.OrderNo = @OrderNo)
    DELETE FROM #Rated
    WHERE (@OrderRat IS NOT NULL AND @OrderRat <> '' AND (Rating IS NULL OR ROUND(Rating, 0) <> CAST(@OrderRat AS decimal(18,4))))
       OR (@OrderStartPoint IS NOT NULL AND @OrderStartPoint <> '' AND (Rating IS NULL OR Rating < CAST(@OrderStartPoint AS decimal(18,4))))
       OR (@OrderEndPoint IS NOT NULL AND @OrderEndPoint <> '' AND (Rating IS NULL OR Rating > CAST(@OrderEndPoint AS decimal(18,4))))
    SELECT COUNT(*) AS TotalCount FROM #Rated
    SELECT x.Id, x.CommentId, x.TransnationalId, t.OrderNo, t.CustomerCode, t.ReceiverName, t.Mobile, t.PickUpTypeId, s.StorageCode,
           t.StockOutOn, t.StockOutByName, x.Rating, x.Comment, x.CreatedOn
    FROM #Rated x
    JOIN logistics.TransnationalExpressOrders t ON t.TransnationalId = x.TransnationalId
    LEFT JOIN logistics.Storages s ON s.StorageId = t.StorageId
    ORDER BY x.CreatedOn DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    DROP TABLE #Rated
END
GO

-- SignBox/PickUpDeliveryExpressListByUser.aspx: page @PageIndex (1: the first) of @PageSize of the delivery orders (not
-- deleted) of warehouse @WarehouseId assigned to deliverer @PickUper, of order @OrderNo and customer @CustomerCode ('':
-- any), status @StatuId and pick-up type @PickUpTypeId ('0', '' or NULL: any), printed or not (@IsPrint '1' / '0'; '':
-- any), made from @StartDate to @EndDate (each NULL: open). Each row has its status's name (DIC.Base_Dictionary type 63, as
-- the page's status list), its company's name, its picker (拣货员: who picked its boxes) and deliverer (派件员), its city
-- (Provice). First result set: the rows; second: the count in its first cell. @IsOther is taken.
CREATE PROCEDURE [dbo].[GetPickUpDeliveryExpressListBySelf]
    @PageSize int,
    @PageIndex int,
    @WarehouseId int,
    @OrderNo nvarchar(50) = NULL,
    @StatuId nvarchar(10) = NULL,
    @CustomerCode nvarchar(50) = NULL,
    @PickUpTypeId nvarchar(10) = NULL,
    @IsPrint nvarchar(10) = NULL,
    @IsOther nvarchar(10) = NULL,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @PickUper bigint
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT t.TransnationalId, t.OrderNo AS SerialNo, t.ExpressNo, t.ReceiverName, t.Address, t.Mobile, t.CustomerCode, t.CreatedOn, t.StockOutOn,
           t.StatuId, d.CnName AS StatuName, ISNULL(c.CompanyName, N'') AS CompanyName, t.ActualCustomerAbroadFreight, t.PickUpTypeId AS PickUpType,
           CAST(CASE WHEN t.PrintedOn IS NULL THEN 0 ELSE 1 END AS bit) AS IsPrint,
           (SELECT MIN(i.PickByName) FROM logistics.TransnationalExpressOrderItems i WHERE i.TransnationalId = t.TransnationalId AND i.DeletionStateCode = 0) AS [拣货员],
           t.AssignedPickUpName AS [派件员], t.CityName AS Provice
    FROM logistics.TransnationalExpressOrders t
    LEFT JOIN DIC.Base_Dictionary d ON d.Type = 63 AND d.Value = t.StatuId
    LEFT JOIN basic.Companies c ON c.CompanyId = t.CompanyId
    WHERE t.DeletionStateCode = 0 AND t.WarehouseId = @WarehouseId AND t.AssignedPickUpId = @PickUper
      AND (@OrderNo IS NULL OR @OrderNo = '' OR t.OrderNo = @OrderNo)
      AND (@CustomerCode IS NULL OR @CustomerCode = '' OR t.CustomerCode = @CustomerCode)
      AND (@StatuId IS NULL OR @StatuId IN ('', '0') OR t.StatuId = CAST(@StatuId AS int))
      AND (@PickUpTypeId IS NULL OR @PickUpTypeId IN ('', '0') OR t.PickUpTypeId = CAST(@PickUpTypeId AS int))
      AND (@IsPrint IS NULL OR @IsPrint = '' OR (@IsPrint = '1' AND t.PrintedOn IS NOT NULL) OR (@IsPrint = '0' AND t.PrintedOn IS NULL))
      AND (@StartDate IS NULL OR t.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR t.CreatedOn < DATEADD(day, 1, @EndDate))
    ORDER BY t.CreatedOn DESC
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    SELECT COUNT(*) AS TotalCount
    FROM logistics.TransnationalExpressOrders t
    WHERE t.DeletionStateCode = 0 AND t.WarehouseId = @WarehouseId AND t.AssignedPickUpId = @PickUper
      AND (@OrderNo IS NULL OR @OrderNo = '' OR t.OrderNo = @OrderNo)
      AND (@CustomerCode IS NULL OR @CustomerCode = '' OR t.CustomerCode = @CustomerCode)
      AND (@StatuId IS NULL OR @StatuId IN ('', '0') OR t.StatuId = CAST(@StatuId AS int))
      AND (@PickUpTypeId IS NULL OR @PickUpTypeId IN ('', '0') OR t.PickUpTypeId = CAST(@PickUpTypeId AS int))
      AND (@IsPrint IS NULL OR @IsPrint = '' OR (@IsPrint = '1' AND t.PrintedOn IS NOT NULL) OR (@IsPrint = '0' AND t.PrintedOn IS NULL))
      AND (@StartDate IS NULL OR t.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR t.CreatedOn < DATEADD(day, 1, @EndDate))
END
GO

-- SignBox/PickingHandOversList.aspx: page @PageIndex (0: the first) of @PageSize of the picking hand-over sheets of
-- warehouse @WarehouseId made from @StartDate to @EndDate (each NULL: open), of status @StatuId ('0', '' or NULL: any),
-- whose serial number is @OrderNo or which hold a delivery order numbered @OrderNo ('': any) and one of customer
-- @CustomerCode ('': any). The sheet's orders are its operation records of type 16 (AbroadOrderOperatRecordType
-- SendToProvider); each row has their count (OrderCount) and the status's name (DIC.Base_Dictionary type 236, as the
-- page's status list). First result set: the rows; second: the count in its first cell.
CREATE PROCEDURE [dbo].[GetPickingHandOversList]
    @PageSize int,
    @PageIndex int,
    @WarehouseId int,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @StatuId nvarchar(10) = NULL,
    @OrderNo nvarchar(50) = NULL,
    @CustomerCode nvarchar(50) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 0 SET @PageIndex = 0
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT h.UniqueId, h.SerialNo, h.StatuId, d.CnName AS StatuName, h.WarehouseId, h.Remark, h.CreatedByName, h.CreatedOn, h.PrintedByName, h.PrintedOn,
           h.CheckedByName, h.CheckedOn,
           (SELECT COUNT(*) FROM logistics.TransnationalOrderOperationRecords o WHERE o.BusinessId = h.UniqueId AND o.TypeId = 16) AS OrderCount
    FROM dbo.TransnationalOrder2PickingHandOvers h
    LEFT JOIN DIC.Base_Dictionary d ON d.Type = 236 AND d.Value = h.StatuId
    WHERE h.WarehouseId = @WarehouseId
      AND (@StartDate IS NULL OR h.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR h.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@StatuId IS NULL OR @StatuId IN ('', '0') OR h.StatuId = CAST(@StatuId AS int))
      AND (@OrderNo IS NULL OR @OrderNo = '' OR h.SerialNo = @OrderNo
           OR EXISTS (SELECT 1 FROM logistics.TransnationalOrderOperationRecords o JOIN logistics.TransnationalExpressOrders t ON t.TransnationalId = o.TransnationalId
                      WHERE o.BusinessId = h.UniqueId AND o.TypeId = 16 AND t.OrderNo = @OrderNo))
      AND (@CustomerCode IS NULL OR @CustomerCode = ''
           OR EXISTS (SELECT 1 FROM logistics.TransnationalOrderOperationRecords o JOIN logistics.TransnationalExpressOrders t ON t.TransnationalId = o.TransnationalId
                      WHERE o.BusinessId = h.UniqueId AND o.TypeId = 16 AND t.CustomerCode = @CustomerCode))
    ORDER BY h.CreatedOn DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    SELECT COUNT(*) AS TotalCount
    FROM dbo.TransnationalOrder2PickingHandOvers h
    WHERE h.WarehouseId = @WarehouseId
      AND (@StartDate IS NULL OR h.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR h.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@StatuId IS NULL OR @StatuId IN ('', '0') OR h.StatuId = CAST(@StatuId AS int))
      AND (@OrderNo IS NULL OR @OrderNo = '' OR h.SerialNo = @OrderNo
           OR EXISTS (SELECT 1 FROM logistics.TransnationalOrderOperationRecords o JOIN logistics.TransnationalExpressOrders t ON t.TransnationalId = o.TransnationalId
                      WHERE o.BusinessId = h.UniqueId AND o.TypeId = 16 AND t.OrderNo = @OrderNo))
      AND (@CustomerCode IS NULL OR @CustomerCode = ''
           OR EXISTS (SELECT 1 FROM logistics.TransnationalOrderOperationRecords o JOIN logistics.TransnationalExpressOrders t ON t.TransnationalId = o.TransnationalId
                      WHERE o.BusinessId = h.UniqueId AND o.TypeId = 16 AND t.CustomerCode = @CustomerCode))
END
GO

-- SignBox/PickingHandOverDetail.aspx, ConfirmPickingHandOrder.aspx: the delivery orders of picking hand-over sheet
-- @UniqueId (its operation records of type 16), in district @DistrictId (NULL or 0: all), numbered from 1 (number), each
-- with its status's name (DIC.Base_Dictionary type 63) and when and by whom it was put on the sheet (first result set);
-- their count (second); the districts of all the sheet's orders (third: DistrictId, DistrictName).
CREATE PROCEDURE [dbo].[GetPickingHandOverDetail]
    @UniqueId uniqueidentifier,
    @DistrictId bigint = NULL
AS
BEGIN
    SELECT ROW_NUMBER() OVER (ORDER BY o.OperationTime, t.OrderNo) AS number, o.UniqueId, t.TransnationalId, t.OrderNo, t.CustomerCode,
           t.ReceiverName, t.Mobile, t.Address, t.DistrictId, t.DistrictName, t.StatuId, d.CnName AS StatuName, o.OperationTime, o.OperationByName
    FROM logistics.TransnationalOrderOperationRecords o
    JOIN logistics.TransnationalExpressOrders t ON t.TransnationalId = o.TransnationalId
    LEFT JOIN DIC.Base_Dictionary d ON d.Type = 63 AND d.Value = t.StatuId
    WHERE o.BusinessId = @UniqueId AND o.TypeId = 16 AND (@DistrictId IS NULL OR @DistrictId = 0 OR t.DistrictId = @DistrictId)
    ORDER BY o.OperationTime, t.OrderNo
    SELECT COUNT(*) AS TotalCount
    FROM logistics.TransnationalOrderOperationRecords o
    JOIN logistics.TransnationalExpressOrders t ON t.TransnationalId = o.TransnationalId
    WHERE o.BusinessId = @UniqueId AND o.TypeId = 16 AND (@DistrictId IS NULL OR @DistrictId = 0 OR t.DistrictId = @DistrictId)
    SELECT t.DistrictId, MIN(t.DistrictName) AS DistrictName
    FROM logistics.TransnationalOrderOperationRecords o
    JOIN logistics.TransnationalExpressOrders t ON t.TransnationalId = o.TransnationalId
    WHERE o.BusinessId = @UniqueId AND o.TypeId = 16
    GROUP BY t.DistrictId
    ORDER BY t.DistrictId
END
GO

-- SignBox/AbroadTransferLoadCar.aspx: the transfer load-car record @RecordId (first result set) and its transfer records
-- loaded on it (AbroadTransferLoadCarDetails, not deleted), each with the transfer's serial number, status and target
-- warehouse (second). @Language is taken (the warehouse names are the ones the details keep).
CREATE PROCEDURE [dbo].[AbroadTransferLoadCar]
    @RecordId uniqueidentifier,
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT r.UniqueId, r.SerialNo, r.RouteId, r.CarUniqueId, r.CarNumber, r.CarTypeId, r.CarrierContact, r.CarrierMobile, r.StatuId,
           r.DeliveryOn, r.DeliveryByName, r.WarehouseId, r.TargetWarehouseId, r.PayFreightOn, r.CreatedByName, r.CreatedOn
    FROM dbo.AbroadTransferLoadCarRecords r
    WHERE r.UniqueId = @RecordId
    SELECT d.UniqueId, d.BusinessUniqueId, d.WarehouseName, d.TargetWarehouseName, d.CreatedByName, d.CreatedOn,
           c.SerialNo, c.CardOrderNo, c.StatuId, c.TargetWarehouseId, c.PayFreightOn
    FROM dbo.AbroadTransferLoadCarDetails d
    LEFT JOIN dbo.AbroadStockOutCardRecords c ON c.UniqueId = d.BusinessUniqueId
    WHERE d.RecordUniqueId = @RecordId AND d.DeletionStateCode = 0
    ORDER BY d.CreatedOn
END
GO

-- SignBox/TransferLoadCarAtWare.aspx, TransferLoadCar.aspx: the transfer (card) record @RecordId (first result set); the
-- collect boxes and express orders loaded on it (StockOutCollect2AbroadCardRecords, not deleted), each with its collect's
-- serial number (else the business number), customer, weight and volume, and its transfer sign record (TransferSignUniqueId,
-- which TransferLoadCar's 和包明细 link passes as detailId; empty on a merge made there) (second); their count, weight and volume
-- (third); the load-car records that carry it (fourth). @Language is taken.
CREATE PROCEDURE [dbo].[GetAbroadTransferCarRecordDetails]
    @RecordId uniqueidentifier,
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT r.UniqueId, r.SerialNo, r.CardOrderNo, r.CardTypeId, r.StatuId, r.WarehouseId, r.StorageId, r.TargetWarehouseId, r.TargetStorageId,
           w.WareHouseName AS TargetWarehouseName, r.RouteId, r.CarrierContact, r.CarrierMobile, r.ExpectSendTime, r.PayFreightOn, r.Remark,
           r.CreatedByName, r.CreatedOn
    FROM dbo.AbroadStockOutCardRecords r
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = r.TargetWarehouseId
    WHERE r.UniqueId = @RecordId
    SELECT x.UniqueId, x.CollectUniqueId, ISNULL(c.CollectSerialNo, x.BusinessNo) AS CollectSerialNo, x.BusinessNo, x.TypeId, x.MergeNO, x.TransferSignUniqueId, x.ImgUrl,
           c.CustomerCode, c.TotalWeight, c.TotalVolume, c.TargetWarehouseId, x.CreatedByName, x.CreatedOn
    FROM dbo.StockOutCollect2AbroadCardRecords x
    LEFT JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = x.CollectUniqueId
    WHERE x.RecordId = @RecordId AND x.DeletionStateCode = 0
    ORDER BY x.CreatedOn
    SELECT COUNT(*) AS CollectCount, ISNULL(SUM(c.TotalWeight), 0) AS TotalWeight, ISNULL(SUM(c.TotalVolume), 0) AS TotalVolume
    FROM dbo.StockOutCollect2AbroadCardRecords x
    LEFT JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = x.CollectUniqueId
    WHERE x.RecordId = @RecordId AND x.DeletionStateCode = 0
    SELECT l.UniqueId, l.SerialNo, l.StatuId, l.CarNumber, l.DeliveryOn
    FROM dbo.AbroadTransferLoadCarDetails d
    JOIN dbo.AbroadTransferLoadCarRecords l ON l.UniqueId = d.RecordUniqueId
    WHERE d.BusinessUniqueId = @RecordId AND d.DeletionStateCode = 0
END
GO

-- Box/StockOutCollectDetailList.aspx: the boxes (not deleted) of collect box @CollectUniqueId, those checked into it
-- (dbo.StockOutBox2CollectBoxes) when @IsConfirm is '1', the others when '0' ('' or NULL: all); IsConfirm holds who checked
-- a box (NULL: not checked).
CREATE PROCEDURE [dbo].[GetStockOutBoxByCollectId]
    @CollectUniqueId uniqueidentifier,
    @IsConfirm nvarchar(10) = NULL
AS
BEGIN
    SELECT b.BoxId, b.BoxSerialNo, b.CustomerCode, b.OrderNo, b.CTWOrderNo, b.BoxWeight, b.BoxVolume, b.BoxLength, b.BoxWidth, b.BoxHeight,
           b.TargetWarehouseId, k.CheckedByName AS IsConfirm, k.CheckedOn
    FROM logistics.StockOutBoxes b
    LEFT JOIN dbo.StockOutBox2CollectBoxes k ON k.BoxSerialNo = b.BoxSerialNo AND k.CollectUniqueId = b.CollectUniqueId
    WHERE b.CollectUniqueId = @CollectUniqueId AND b.DeletionStateCode = 0
      AND (@IsConfirm IS NULL OR @IsConfirm = '' OR (@IsConfirm = '1' AND k.UniqueId IS NOT NULL) OR (@IsConfirm = '0' AND k.UniqueId IS NULL))
    ORDER BY b.BoxSerialNo
END
GO

-- CTWOrder/AbroadReceiveDetails.aspx: the collect boxes received by abroad receipt @RecordId (StockOutCollect2ReceiveRecords),
-- of collect-box type @TypeId ('', '0' or NULL: any), signed in or not (@IsCheck '1' / '0'), paid or not (@IsPay '1' /
-- '0'), whose customer-order number is @OrderNo (NULL: any): their count (first result set), page @PageIndex (1: the
-- first) of @PageSize of them (second), the receipt's abroad order number (third) and the receipt (fourth).
CREATE PROCEDURE [dbo].[GetAbroadReceiveByCollectListDetailNew]
    @PageSize int,
    @PageIndex int,
    @RecordId uniqueidentifier,
    @OrderNo nvarchar(50) = NULL,
    @TypeId nvarchar(10) = NULL,
    @IsCheck nvarchar(10) = NULL,
    @IsPay nvarchar(10) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT COUNT(*) AS TotalCount
    FROM dbo.StockOutCollect2ReceiveRecords x
    JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = x.CollectUniqueId
    WHERE x.RecordId = @RecordId
      AND (@OrderNo IS NULL OR @OrderNo = '' OR c.CTWOrderNo = @OrderNo OR x.CTWOrderNo = @OrderNo)
      AND (@TypeId IS NULL OR @TypeId IN ('', '0') OR c.CollectBoxTypeId = CAST(@TypeId AS int))
      AND (@IsCheck IS NULL OR @IsCheck = '' OR (@IsCheck = '1' AND x.SignInOn IS NOT NULL) OR (@IsCheck = '0' AND x.SignInOn IS NULL))
      AND (@IsPay IS NULL OR @IsPay = '' OR (@IsPay = '1' AND x.PayFreightOn IS NOT NULL) OR (@IsPay = '0' AND x.PayFreightOn IS NULL))
    SELECT x.UniqueId, x.CollectUniqueId, c.CollectSerialNo, c.CheckUniqueId, ISNULL(x.CTWOrderNo, c.CTWOrderNo) AS CTWOrderNo, c.CustomerCode,
           c.CollectBoxTypeId, c.TotalQuantity, c.TotalWeight, c.TotalVolume, x.SettlementWeight, x.Voulme, x.SettlementCost, x.TargetWarehouseId,
           x.SignByName, x.SignInOn, x.PayFreightByName, x.PayFreightOn
    FROM dbo.StockOutCollect2ReceiveRecords x
    JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = x.CollectUniqueId
    WHERE x.RecordId = @RecordId
      AND (@OrderNo IS NULL OR @OrderNo = '' OR c.CTWOrderNo = @OrderNo OR x.CTWOrderNo = @OrderNo)
      AND (@TypeId IS NULL OR @TypeId IN ('', '0') OR c.CollectBoxTypeId = CAST(@TypeId AS int))
      AND (@IsCheck IS NULL OR @IsCheck = '' OR (@IsCheck = '1' AND x.SignInOn IS NOT NULL) OR (@IsCheck = '0' AND x.SignInOn IS NULL))
      AND (@IsPay IS NULL OR @IsPay = '' OR (@IsPay = '1' AND x.PayFreightOn IS NOT NULL) OR (@IsPay = '0' AND x.PayFreightOn IS NULL))
    ORDER BY c.CollectSerialNo
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    SELECT r.AbroadOrderNo FROM dbo.AbroadReceiveRecords r WHERE r.RecordId = @RecordId
    SELECT r.RecordId, r.AbroadOrderNo, r.ReceivedOn, r.TotalWeight, r.TotalVoume, r.AbroadCompanyId, r.WarehouseId, r.StorageId
    FROM dbo.AbroadReceiveRecords r
    WHERE r.RecordId = @RecordId
END
GO

-- SignBox/AgentsCollectBoxDetails.aspx and AgentsCollectBoxesList.aspx (fees of an agent's collect box): the boxes of the
-- collect box received under record @UniqueId (a StockOutCollect2ReceiveRecords UniqueId, or the collect box's own UniqueId
-- as those pages pass it), with each box's fees (first result set); one row of the receipt's settlement cost and the fee
-- totals of its boxes (second); their count (third).
CREATE PROCEDURE [dbo].[GetStockOutCollectFreightDetailList]
    @UniqueId uniqueidentifier
AS
BEGIN
    DECLARE @CollectUniqueId uniqueidentifier, @SettlementCost decimal(18,4)
    SELECT @CollectUniqueId = x.CollectUniqueId, @SettlementCost = x.SettlementCost FROM dbo.StockOutCollect2ReceiveRecords x WHERE x.UniqueId = @UniqueId
    IF @CollectUniqueId IS NULL
    BEGIN
        SET @CollectUniqueId = @UniqueId
        SELECT @SettlementCost = x.SettlementCost FROM dbo.StockOutCollect2ReceiveRecords x WHERE x.CollectUniqueId = @UniqueId
    END
    SELECT b.BoxSerialNo, b.CustomerCode, b.OrderNo, b.BoxWeight, b.BoxVolume, b.BoxLength, b.BoxWidth, b.BoxHeight,
           ISNULL(b.BoxCost, 0) AS BoxCost, ISNULL(b.BoxFreight, 0) AS BoxFreight, ISNULL(b.BoxGoodPayment, 0) AS BoxGoodPayment,
           ISNULL(b.CNForkliftFee, 0) AS CNForkliftFee, ISNULL(b.KHForkliftFee, 0) AS KHForkliftFee
    FROM logistics.StockOutBoxes b
    WHERE b.CollectUniqueId = @CollectUniqueId AND b.DeletionStateCode = 0
    ORDER BY b.BoxSerialNo
    SELECT ISNULL(@SettlementCost, 0) AS SettlementCost, ISNULL(SUM(b.BoxCost), 0) AS BoxCost, ISNULL(SUM(b.BoxFreight), 0) AS BoxFreight,
           ISNULL(SUM(b.BoxGoodPayment), 0) AS BoxGoodPayment, ISNULL(SUM(b.CNForkliftFee), 0) AS CNForkliftFee, ISNULL(SUM(b.KHForkliftFee), 0) AS KHForkliftFee
    FROM logistics.StockOutBoxes b
    WHERE b.CollectUniqueId = @CollectUniqueId AND b.DeletionStateCode = 0
    SELECT COUNT(*) AS BoxCount FROM logistics.StockOutBoxes b WHERE b.CollectUniqueId = @CollectUniqueId AND b.DeletionStateCode = 0
END
GO

-- CTWOrder/OtherWare2CollectDetail.aspx, OtherWare2CollectBoxList.aspx and 029's CalculateCollectBoxFreightAsync: the same
-- three result sets as dbo.GetStockOutCollectFreightDetailList.
CREATE PROCEDURE [dbo].[GetStockOutCollectFreightDetailList_new]
    @UniqueId uniqueidentifier
AS
BEGIN
    EXEC dbo.GetStockOutCollectFreightDetailList @UniqueId = @UniqueId
END
GO

-- CTWOrder/StockCheckInfoList.aspx: page @PageIndex (1: the first) of @PageSize of the stock-out checks (not deleted)
-- bound for warehouse @WarehouseId (their target warehouse, else their own), weighing and measuring within the bounds given
-- (each NULL: open), signed in abroad (CTWActualSignInOn, shown as ReceivedOn) from @ReceivedFrom to @ReceivedTo (each
-- NULL: open), of order @CTWOrderNo ('': any) and freight type @FreightTypeId (0: any); each with the goods amount of its
-- collect boxes' boxes (GoodAmount). First result set: the rows; second: the count in its first cell.
CREATE PROCEDURE [dbo].[GetStockOutCheckInfoList_New]
    @PageSize int,
    @PageIndex int,
    @WarehouseId int,
    @WeightStart decimal(18,4) = NULL,
    @WeightEnd decimal(18,4) = NULL,
    @VolumeStart decimal(18,4) = NULL,
    @VolumeEnd decimal(18,4) = NULL,
    @ReceivedFrom datetime = NULL,
    @ReceivedTo datetime = NULL,
    @CTWOrderNo nvarchar(50) = NULL,
    @FreightTypeId tinyint = 0
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT i.UniqueId, i.CreatedOn, i.WarehouseId, i.LocationPosition, i.LocationBlock, i.CustomerCode, i.OrderNo, ISNULL(i.TotalQuantity, 0) AS TotalQuantity,
           ISNULL(i.TotalWeight, 0) AS TotalWeight, ISNULL(i.TotalVolume, 0) AS TotalVolume, i.ExpressNo, i.CurrencyCode, i.CTWActualFreightAmount,
           i.ActualFreightByName, i.ActualFreightOn, i.CTWActualSignInOn AS ReceivedOn, i.CTWShouldFreightAmount AS ShouldIncomeCN2THFreightAmount,
           i.FreightAmount AS CN2THFreightAmount,
           (SELECT SUM(b.BoxGoodPayment) FROM dbo.StockOutCollectBoxes c JOIN logistics.StockOutBoxes b ON b.CollectUniqueId = c.UniqueId AND b.DeletionStateCode = 0
            WHERE c.CheckUniqueId = i.UniqueId AND c.DeletionStateCode = 0) AS GoodAmount
    FROM dbo.StockOutCheckInfoes i
    WHERE i.DeletionStateCode = 0 AND ISNULL(i.TargetWarehouseId, i.WarehouseId) = @WarehouseId
      AND (@WeightStart IS NULL OR i.TotalWeight >= @WeightStart) AND (@WeightEnd IS NULL OR i.TotalWeight <= @WeightEnd)
      AND (@VolumeStart IS NULL OR i.TotalVolume >= @VolumeStart) AND (@VolumeEnd IS NULL OR i.TotalVolume <= @VolumeEnd)
      AND (@ReceivedFrom IS NULL OR i.CTWActualSignInOn >= @ReceivedFrom) AND (@ReceivedTo IS NULL OR i.CTWActualSignInOn < DATEADD(day, 1, @ReceivedTo))
      AND (@CTWOrderNo IS NULL OR @CTWOrderNo = '' OR i.OrderNo = @CTWOrderNo)
      AND (@FreightTypeId IS NULL OR @FreightTypeId = 0 OR i.FreightTypeId = @FreightTypeId)
    ORDER BY i.CreatedOn DESC
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    SELECT COUNT(*) AS TotalCount
    FROM dbo.StockOutCheckInfoes i
    WHERE i.DeletionStateCode = 0 AND ISNULL(i.TargetWarehouseId, i.WarehouseId) = @WarehouseId
      AND (@WeightStart IS NULL OR i.TotalWeight >= @WeightStart) AND (@WeightEnd IS NULL OR i.TotalWeight <= @WeightEnd)
      AND (@VolumeStart IS NULL OR i.TotalVolume >= @VolumeStart) AND (@VolumeEnd IS NULL OR i.TotalVolume <= @VolumeEnd)
      AND (@ReceivedFrom IS NULL OR i.CTWActualSignInOn >= @ReceivedFrom) AND (@ReceivedTo IS NULL OR i.CTWActualSignInOn < DATEADD(day, 1, @ReceivedTo))
      AND (@CTWOrderNo IS NULL OR @CTWOrderNo = '' OR i.OrderNo = @CTWOrderNo)
      AND (@FreightTypeId IS NULL OR @FreightTypeId = 0 OR i.FreightTypeId = @FreightTypeId)
END
GO

-- Package/TransportPackageEdit.aspx: the trace of transport package @PackageId, oldest first.
CREATE PROCEDURE [dbo].[GetTransportPackageTraces]
    @PackageId uniqueidentifier
AS
BEGIN
    SELECT t.ID, t.PackageId, t.SerialNo, t.CustomerCode, t.TypeId, t.Remark, t.OperationByName, t.OperationTime
    FROM dbo.TransportPackageTraces t
    WHERE t.PackageId = @PackageId
    ORDER BY t.OperationTime
END
GO

-- SignBox/GetAbroadHasArriveAndNoTransferInfo.aspx: the collect boxes received abroad (their receipt's ReceivedOn from
-- @DateFrom to @DateTo, each NULL: open) at a warehouse other than their target warehouse and on no transfer yet
-- (StockOutCollect2AbroadCardRecords, not deleted), whose target warehouse is @WarehouseId, of website @WebsiteId and of
-- warehouse type @WareTypeId (each '', '0' or NULL: any). First result set: the count in its first cell; second: page
-- @PageIndex (1: the first; 0 is taken as 1, as the page's search passes it) of @PageSize of them.
CREATE PROCEDURE [dbo].[GetAbroadHasArriveAndNoTransferInfo]
    @PageSize int,
    @PageIndex int,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL,
    @WareTypeId nvarchar(10) = NULL,
    @WebsiteId nvarchar(10) = NULL,
    @WarehouseId nvarchar(20) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    CREATE TABLE #Arrived (CollectUniqueId uniqueidentifier, ReceivedOn datetime, ReceivedWarehouseId int, TargetWarehouseId int)
    INSERT INTO #Arrived (CollectUniqueId, ReceivedOn, ReceivedWarehouseId, TargetWarehouseId)
    SELECT x.CollectUniqueId, r.ReceivedOn, r.WarehouseId, x.TargetWarehouseId
    FROM dbo.StockOutCollect2ReceiveRecords x
    JOIN dbo.AbroadReceiveRecords r ON r.RecordId = x.RecordId AND r.DeletionStateCode = 0
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = x.TargetWarehouseId
    WHERE x.TargetWarehouseId IS NOT NULL AND x.TargetWarehouseId <> r.WarehouseId
      AND NOT EXISTS (SELECT 1 FROM dbo.StockOutCollect2AbroadCardRecords a WHERE a.CollectUniqueId = x.CollectUniqueId AND a.DeletionStateCode = 0)
      AND (@DateFrom IS NULL OR r.ReceivedOn >= @DateFrom) AND (@DateTo IS NULL OR r.ReceivedOn < DATEADD(day, 1, @DateTo))
      AND (@WarehouseId IS NULL OR @WarehouseId IN ('', '0') OR CAST(x.TargetWarehouseId AS nvarchar(20)) = @WarehouseId)
      AND (@WebsiteId IS NULL OR @WebsiteId IN ('', '0') OR CAST(w.WebsiteId AS nvarchar(10)) = @WebsiteId)
      AND (@WareTypeId IS NULL OR @WareTypeId IN ('', '0') OR CAST(w.WarehouseTypeId AS nvarchar(10)) = @WareTypeId)
    SELECT COUNT(*) AS TotalCount FROM #Arrived
    SELECT a.CollectUniqueId, c.CollectSerialNo, c.CustomerCode, c.CTWOrderNo, c.TotalQuantity, c.TotalWeight, c.TotalVolume, a.ReceivedOn,
           a.ReceivedWarehouseId, f.WareHouseName AS ReceivedWarehouseName, a.TargetWarehouseId, t.WareHouseName AS TargetWarehouseName
    FROM #Arrived a
    JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = a.CollectUniqueId
    LEFT JOIN dbo.Warehouses f ON f.WarehouseId = a.ReceivedWarehouseId
    LEFT JOIN dbo.Warehouses t ON t.WarehouseId = a.TargetWarehouseId
    ORDER BY a.ReceivedOn, c.CollectSerialNo
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    DROP TABLE #Arrived
END
GO

-- SignBox/GetAbroadHasTransferAndNoSignInfo.aspx: the collect boxes put on a transfer (StockOutCollect2AbroadCardRecords,
-- not deleted; the transfer made from @DateFrom to @DateTo, each NULL: open) and not yet signed in at their target
-- warehouse (their receipt's SignInOn NULL), with the filters and result sets of dbo.GetAbroadHasArriveAndNoTransferInfo.
CREATE PROCEDURE [dbo].[GetAbroadHasTransferAndNoSignInfo]
    @PageSize int,
    @PageIndex int,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL,
    @WareTypeId nvarchar(10) = NULL,
    @WebsiteId nvarchar(10) = NULL,
    @WarehouseId nvarchar(20) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    CREATE TABLE #Transferred (CollectUniqueId uniqueidentifier, TransferSerialNo nvarchar(100), TransferredOn datetime, TargetWarehouseId int)
    INSERT INTO #Transferred (CollectUniqueId, TransferSerialNo, TransferredOn, TargetWarehouseId)
    SELECT a.CollectUniqueId, r.SerialNo, a.CreatedOn, x.TargetWarehouseId
    FROM dbo.StockOutCollect2AbroadCardRecords a
    JOIN dbo.AbroadStockOutCardRecords r ON r.UniqueId = a.RecordId
    JOIN dbo.StockOutCollect2ReceiveRecords x ON x.CollectUniqueId = a.CollectUniqueId AND x.SignInOn IS NULL
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = x.TargetWarehouseId
    WHERE a.DeletionStateCode = 0
      AND (@DateFrom IS NULL OR a.CreatedOn >= @DateFrom) AND (@DateTo IS NULL OR a.CreatedOn < DATEADD(day, 1, @DateTo))
      AND (@WarehouseId IS NULL OR @WarehouseId IN ('', '0') OR CAST(x.TargetWarehouseId AS nvarchar(20)) = @WarehouseId)
      AND (@WebsiteId IS NULL OR @WebsiteId IN ('', '0') OR CAST(w.WebsiteId AS nvarchar(10)) = @WebsiteId)
      AND (@WareTypeId IS NULL OR @WareTypeId IN ('', '0') OR CAST(w.WarehouseTypeId AS nvarchar(10)) = @WareTypeId)
    SELECT COUNT(*) AS TotalCount FROM #Transferred
    SELECT a.CollectUniqueId, c.CollectSerialNo, c.CustomerCode, c.CTWOrderNo, c.TotalQuantity, c.TotalWeight, c.TotalVolume, a.TransferSerialNo,
           a.TransferredOn, a.TargetWarehouseId, t.WareHouseName AS TargetWarehouseName
    FROM #Transferred a
    JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = a.CollectUniqueId
    LEFT JOIN dbo.Warehouses t ON t.WarehouseId = a.TargetWarehouseId
    ORDER BY a.TransferredOn, c.CollectSerialNo
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    DROP TABLE #Transferred
END
GO

-- SignBox/OperationRecordList.aspx: the logistics operation commands of warehouse @WarehouseId given from @DateFrom to
-- @DateTo (each NULL: open), of type @TypeId (0: any) and box type @BoxTypeId ('', '0' or NULL: any), newest first, each
-- with its type's name (typeName: DIC.Base_Dictionary type 55, as the page's type list) and storage area's code.
CREATE PROCEDURE [dbo].[GetOperationRecordList_new]
    @WarehouseId int,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL,
    @TypeId tinyint = 0,
    @BoxTypeId nvarchar(10) = NULL
AS
BEGIN
    SELECT o.ID, o.OperationOn, o.OperationByName, d.CnName AS typeName, o.OperationTypeId, o.BoxTypeId, o.ExecutedOn, o.Remark, s.StorageCode
    FROM dbo.LogisticsOperationRecords o
    LEFT JOIN DIC.Base_Dictionary d ON d.Type = 55 AND d.Value = o.OperationTypeId
    LEFT JOIN logistics.Storages s ON s.StorageId = o.StorageId
    WHERE o.WarehouseId = @WarehouseId
      AND (@DateFrom IS NULL OR o.OperationOn >= @DateFrom) AND (@DateTo IS NULL OR o.OperationOn < DATEADD(day, 1, @DateTo))
      AND (@TypeId IS NULL OR @TypeId = 0 OR o.OperationTypeId = @TypeId)
      AND (@BoxTypeId IS NULL OR @BoxTypeId IN ('', '0') OR o.BoxTypeId = CAST(@BoxTypeId AS int))
    ORDER BY o.OperationOn DESC
END
GO

-- SignBox/TransferAbroadBoxDetails.aspx: the boxes of transfer @UniqueId (TransferBoxDetails), each with when and by whom it
-- was checked on arrival (CheckedOn NULL: not yet).
CREATE PROCEDURE [dbo].[GetTransferAbroadBoxDetail]
    @UniqueId uniqueidentifier
AS
BEGIN
    SELECT d.UniqueId, d.BoxId, b.BoxSerialNo, b.CustomerCode, b.OrderNo, b.BoxWeight, b.BoxVolume, b.TargetWarehouseId, d.StockOutOn,
           d.CheckedByName, d.CheckedOn
    FROM dbo.TransferBoxDetails d
    JOIN logistics.StockOutBoxes b ON b.BoxId = d.BoxId
    WHERE d.TransferId = @UniqueId
    ORDER BY b.BoxSerialNo
END
GO

-- SignBox/TransportBoxSettingList.aspx: page @PageIndex (1: the first) of @PageSize of the size and weight adjustment
-- requests (SerialBasicInfoSettings, not deleted) filed at warehouse @WarehouseId from @DateFrom to @DateTo (each NULL:
-- open), for box @SerialNo ('': any), of type @TypeId and audit status @StatuId (0: any), whose box is in warehouse
-- @ChinaWarehouseId (0: any; its name is WarehouseName). AuditStatus is the audit status id. First result set:
-- TotalCount; second: the rows.
CREATE PROCEDURE [dbo].[GetTransportSettingList]
    @PageSize int,
    @PageIndex int,
    @WarehouseId int,
    @SerialNo nvarchar(50) = NULL,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL,
    @TypeId tinyint = 0,
    @StatuId tinyint = 0,
    @ChinaWarehouseId int = 0
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    CREATE TABLE #Settings (UniqueId uniqueidentifier, BoxWarehouseId int)
    INSERT INTO #Settings (UniqueId, BoxWarehouseId)
    SELECT s.UniqueId, (SELECT MIN(b.WarehouseId) FROM logistics.StockOutBoxes b WHERE b.BoxSerialNo = s.SerialNo AND b.DeletionStateCode = 0)
    FROM dbo.SerialBasicInfoSettings s
    WHERE s.DeletionStateCode = 0 AND s.WarehouseId = @WarehouseId
      AND (@SerialNo IS NULL OR @SerialNo = '' OR s.SerialNo = @SerialNo)
      AND (@DateFrom IS NULL OR s.CreatedOn >= @DateFrom) AND (@DateTo IS NULL OR s.CreatedOn < DATEADD(day, 1, @DateTo))
      AND (@TypeId IS NULL OR @TypeId = 0 OR s.TypeId = @TypeId)
      AND (@StatuId IS NULL OR @StatuId = 0 OR s.AuditStatuId = @StatuId)
    IF @ChinaWarehouseId IS NOT NULL AND @ChinaWarehouseId <> 0 DELETE FROM #Settings WHERE BoxWarehouseId IS NULL OR BoxWarehouseId <> @ChinaWarehouseId
    SELECT COUNT(*) AS TotalCount FROM #Settings
    SELECT s.UniqueId, s.SerialNo, s.TypeId, s.Weight, s.Volume, s.Length, s.Width, s.Height, s.LastWeight, s.LastVolume, s.LastLength, s.LastWidth,
           s.LastHeight, s.CreatedOn, s.CreatedByName, s.CheckedOn, s.CheckedByName, s.AuditedByName, s.AuditedOn AS AuditOn,
           s.AuditStatuId AS AuditStatus, w.WareHouseName AS WarehouseName
    FROM #Settings x
    JOIN dbo.SerialBasicInfoSettings s ON s.UniqueId = x.UniqueId
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = x.BoxWarehouseId
    ORDER BY s.CreatedOn DESC
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    DROP TABLE #Settings
END
GO

-- StockIn/GetNotCurrentWareHouseBoxsList.aspx: the boxes (not deleted, not stocked out) that stand in warehouse
-- @WarehouseId and are bound for another warehouse, with that warehouse's name.
CREATE PROCEDURE [dbo].[GetNotCurrentWareHouseBoxsList]
    @WarehouseId int
AS
BEGIN
    SELECT b.BoxId, b.BoxSerialNo, b.CustomerCode, b.OrderNo, b.BoxWeight, b.BoxVolume, b.ReceivedOn, b.ReceivedByName, b.TargetWarehouseId,
           w.WareHouseName AS TargetWarehouseName, s.StorageCode
    FROM logistics.StockOutBoxes b
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = b.TargetWarehouseId
    LEFT JOIN logistics.Storages s ON s.StorageId = b.StorageId
    WHERE b.DeletionStateCode = 0 AND b.WarehouseId = @WarehouseId AND b.StockOutOn IS NULL
      AND b.TargetWarehouseId IS NOT NULL AND b.TargetWarehouseId <> @WarehouseId
    ORDER BY b.ReceivedOn, b.BoxSerialNo
END
GO

-- Package/CollectBoxesList.aspx: the collect boxes (not deleted) created in [@CreatedOnFrom, @CreatedOnTo), weighing and
-- measuring within the ranges given, of the CTW order, collect serial number and target warehouse given (an empty text or a
-- null or 0 warehouse: any), holding the express order @ExpressNo (its stock-in order's box in the collect), of the collect
-- status @CollectBoxStatuId (100, the page's 请选择: any; chosen) and of the freight type @FreightTypeId (0, 全部: any);
-- newest first. The page pages the rows itself.
CREATE PROCEDURE [dbo].[GetNativeCollectBoxes]
    @CreatedOnFrom datetime = NULL,
    @CreatedOnTo datetime = NULL,
    @WeightStart decimal(18,4) = NULL,
    @WeightEnd decimal(18,4) = NULL,
    @VolumeStart decimal(18,4) = NULL,
    @VolumeEnd decimal(18,4) = NULL,
    @CTWOrderNo nvarchar(50) = NULL,
    @ExpressNo nvarchar(50) = NULL,
    @CollectSerialNo nvarchar(50) = NULL,
    @CollectBoxStatuId tinyint = NULL,
    @FreightTypeId tinyint = NULL,
    @WarehouseId int = NULL,
    @TargetWarehouseId int = NULL
AS
BEGIN
    SELECT c.UniqueId, c.CreatedOn, c.CollectSerialNo, c.CTWOrderNo, c.E3SubName, CAST(ISNULL(c.BoxCost, 0) AS decimal(18,4)) AS BoxCost,
           CAST(ISNULL(c.CollectBoxStatuId, 0) AS tinyint) AS CollectBoxStatuId, c.TotalWeight, c.TotalVolume, c.AbroadSignWeight, c.AbroadSignVolume,
           c.TotalQuantity, ISNULL(c.TargetWarehouseId, 0) AS TargetWarehouseId, c.StockOutOn, c.AbroadSignInOn, c.AbroadSignInByName
    FROM dbo.StockOutCollectBoxes c
    WHERE c.DeletionStateCode = 0
      AND (@CreatedOnFrom IS NULL OR c.CreatedOn >= @CreatedOnFrom)
      AND (@CreatedOnTo IS NULL OR c.CreatedOn < @CreatedOnTo)
      AND (@WeightStart IS NULL OR c.TotalWeight >= @WeightStart)
      AND (@WeightEnd IS NULL OR c.TotalWeight <= @WeightEnd)
      AND (@VolumeStart IS NULL OR c.TotalVolume >= @VolumeStart)
      AND (@VolumeEnd IS NULL OR c.TotalVolume <= @VolumeEnd)
      AND (ISNULL(@CTWOrderNo, '') = '' OR c.CTWOrderNo = @CTWOrderNo)
      AND (ISNULL(@CollectSerialNo, '') = '' OR c.CollectSerialNo = @CollectSerialNo)
      AND (@CollectBoxStatuId IS NULL OR @CollectBoxStatuId = 100 OR c.CollectBoxStatuId = @CollectBoxStatuId)
      AND (ISNULL(@FreightTypeId, 0) = 0 OR c.TranationalFreightTypeId = @FreightTypeId)
      AND (ISNULL(@WarehouseId, 0) = 0 OR c.WarehouseId = @WarehouseId)
      AND (ISNULL(@TargetWarehouseId, 0) = 0 OR c.TargetWarehouseId = @TargetWarehouseId)
      AND (ISNULL(@ExpressNo, '') = '' OR EXISTS (
            SELECT 1 FROM logistics.StockOutBoxes b
            JOIN logistics.StockInOrders s ON s.BoxId = b.BoxId
            JOIN trade.ExpressOrders e ON e.ExpressOrderId = s.ExpressOrderId
            WHERE b.CollectUniqueId = c.UniqueId AND e.ExpressNo = @ExpressNo))
    ORDER BY c.CreatedOn DESC
END
GO

-- StockOut/StockOutNoticeList.aspx: the stock-out notices (not deleted) of warehouse @WarehouseId created in [@DateFrom,
-- @DateTo] (the end date's whole day), whose order and serial number are those given (empty: any), not shipped yet
-- (@StockStatu 1), shipped (2) or either (0; the page's choices, chosen), with their order's customer code and delayed-freight
-- flag; newest first. The page pages the rows itself.
CREATE PROCEDURE [dbo].[GetStockOutNoticeList]
    @WarehouseId int,
    @OrderNo nvarchar(50) = NULL,
    @SerialNo nvarchar(50) = NULL,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL,
    @StockStatu tinyint = 0
AS
BEGIN
    SELECT n.NoticeID, n.SerialNo, n.OrderNo, o.CustomerCode, n.CustomerName, n.Weight, n.Volume, n.CN2THFreightAmount, n.TH2THFreightAmount,
           n.ShouldCN2THFreightAmount, n.ShouldTH2THFreightAmount, n.CurrencyCode, o.IsFreightDelayCharge, n.CreatedOn, n.PayFreightOn,
           n.StockOutOn, n.StockOutByName
    FROM dbo.StockOutNotices n
    LEFT JOIN trade.CustomerOrders o ON o.OrderNo = n.OrderNo
    WHERE n.DeletionStateCode = 0 AND n.WarehouseId = @WarehouseId
      AND (ISNULL(@OrderNo, '') = '' OR n.OrderNo = @OrderNo)
      AND (ISNULL(@SerialNo, '') = '' OR n.SerialNo = @SerialNo)
      AND (@DateFrom IS NULL OR n.CreatedOn >= @DateFrom)
      AND (@DateTo IS NULL OR n.CreatedOn < DATEADD(day, 1, @DateTo))
      AND (ISNULL(@StockStatu, 0) = 0 OR (@StockStatu = 1 AND n.StockOutOn IS NULL) OR (@StockStatu = 2 AND n.StockOutOn IS NOT NULL))
    ORDER BY n.CreatedOn DESC
END
GO

-- SignBox/AgentsSettlementBoxList.aspx: the agents' boxes to settle (StockOutBoxes2Settlements, each with its box as it left
-- its warehouse) of warehouse @WarehouseId (0 or NULL: any), created in [@StartDate, @EndDate] (the end date's whole day),
-- of the CTW order @CtwOrderNo and the freight type @FreightType (empty: any), settled (@IsSett '1'), not yet ('0') or either
-- (empty; the page's choices, chosen): table 0 their count (TotalCount), table 1 page @PageIndex (from 0) of @PageSize rows,
-- newest first.
CREATE PROCEDURE [dbo].[GetAgentsSettlementBoxList]
    @PageSize int,
    @PageIndex int,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @WarehouseId int = NULL,
    @CtwOrderNo nvarchar(50) = NULL,
    @FreightType nvarchar(10) = NULL,
    @IsSett nvarchar(10) = NULL
AS
BEGIN
    SELECT COUNT(*) AS TotalCount
    FROM dbo.StockOutBoxes2Settlements s
    JOIN logistics.StockOutBoxes b ON b.BoxSerialNo = s.BoxSerialNo AND b.TargetWarehouseId IS NULL AND b.DeletionStateCode = 0
    WHERE (ISNULL(@WarehouseId, 0) = 0 OR b.WarehouseId = @WarehouseId)
      AND (@StartDate IS NULL OR s.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR s.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (ISNULL(@CtwOrderNo, '') = '' OR b.CTWOrderNo = @CtwOrderNo)
      AND (ISNULL(@FreightType, '') = '' OR b.TranationalFreightTypeId = CAST(@FreightType AS tinyint))
      AND (ISNULL(@IsSett, '') = '' OR (@IsSett = '1' AND s.SettlementOn IS NOT NULL) OR (@IsSett = '0' AND s.SettlementOn IS NULL))
    SELECT t.UniqueId, t.BoxSerialNo, t.CTWOrderNo, t.CustomerCode, t.WarehouseId, t.CreatedOn, t.CustomerCost, t.SettlementCost, t.ProfitAmount,
           t.SettlementOn, t.SettlementByName
    FROM (SELECT s.UniqueId, s.BoxSerialNo, b.CTWOrderNo, b.CustomerCode, b.WarehouseId, s.CreatedOn, s.CustomerCost, s.SettlementCost, s.ProfitAmount,
                 s.SettlementOn, s.SettlementByName, ROW_NUMBER() OVER (ORDER BY s.CreatedOn DESC, s.BoxSerialNo) AS RowNo
          FROM dbo.StockOutBoxes2Settlements s
          JOIN logistics.StockOutBoxes b ON b.BoxSerialNo = s.BoxSerialNo AND b.TargetWarehouseId IS NULL AND b.DeletionStateCode = 0
          WHERE (ISNULL(@WarehouseId, 0) = 0 OR b.WarehouseId = @WarehouseId)
            AND (@StartDate IS NULL OR s.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR s.CreatedOn < DATEADD(day, 1, @EndDate))
            AND (ISNULL(@CtwOrderNo, '') = '' OR b.CTWOrderNo = @CtwOrderNo)
            AND (ISNULL(@FreightType, '') = '' OR b.TranationalFreightTypeId = CAST(@FreightType AS tinyint))
            AND (ISNULL(@IsSett, '') = '' OR (@IsSett = '1' AND s.SettlementOn IS NOT NULL) OR (@IsSett = '0' AND s.SettlementOn IS NULL))) t
    WHERE t.RowNo > @PageIndex * @PageSize AND t.RowNo <= (@PageIndex + 1) * @PageSize
    ORDER BY t.RowNo
END
GO

-- SignBox/AgentsSettlementBoxList.aspx (settle): the fees of box @BoxId that its agent's settlement records (none missing:
-- 0), and their sum (totalAmount), the amount charged to the agent's settlement customer.
CREATE PROCEDURE [dbo].[GetStockOutBoxFreightDetailList]
    @BoxId bigint
AS
BEGIN
    SELECT b.BoxId, b.BoxSerialNo,
           CAST(ISNULL(b.CN2THFreightAmount, 0) AS decimal(18,4)) AS CN2THFreightAmount, CAST(ISNULL(b.BoxCost, 0) AS decimal(18,4)) AS BoxCost,
           CAST(ISNULL(b.BoxFreight, 0) AS decimal(18,4)) AS BoxFreight, CAST(ISNULL(b.BoxGoodPayment, 0) AS decimal(18,4)) AS BoxGoodPayment,
           CAST(ISNULL(b.CNForkliftFee, 0) AS decimal(18,4)) AS CNForkliftFee, CAST(ISNULL(b.KHForkliftFee, 0) AS decimal(18,4)) AS KHForkliftFee,
           CAST(ISNULL(b.CN2THFreightAmount, 0) + ISNULL(b.BoxCost, 0) + ISNULL(b.BoxFreight, 0) + ISNULL(b.BoxGoodPayment, 0)
                + ISNULL(b.CNForkliftFee, 0) + ISNULL(b.KHForkliftFee, 0) AS decimal(18,4)) AS totalAmount
    FROM logistics.StockOutBoxes b
    WHERE b.BoxId = @BoxId
END
GO

-- SignBox/AbroadTransferLoadCarList.aspx: the count (first result set) and page @PageIndex (1: the first; less is the
-- first) of @PageSize (second) of the transfer load-car records made from @StartDate to @EndDate (each NULL: open), whose
-- serial number is @OrderNo ('': any), carrying a transfer record that holds collect box @CollectOrderNo ('': any), on
-- route @RouteId (the empty Guid: any), newest first, each with its route's and warehouses' names. @Language is taken.
CREATE PROCEDURE [dbo].[GetAbroadTransferLoadCarRecord]
    @PageSize int,
    @PageIndex int,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @OrderNo nvarchar(50) = NULL,
    @CollectOrderNo nvarchar(50) = NULL,
    @RouteId uniqueidentifier = NULL,
    @Language nvarchar(10) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT COUNT(*) AS TotalCount
    FROM dbo.AbroadTransferLoadCarRecords r
    WHERE (@StartDate IS NULL OR r.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR r.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@OrderNo IS NULL OR @OrderNo = '' OR r.SerialNo = @OrderNo)
      AND (@RouteId IS NULL OR @RouteId = '00000000-0000-0000-0000-000000000000' OR r.RouteId = @RouteId)
      AND (@CollectOrderNo IS NULL OR @CollectOrderNo = ''
           OR EXISTS (SELECT 1 FROM dbo.AbroadTransferLoadCarDetails d
                      JOIN dbo.StockOutCollect2AbroadCardRecords x ON x.RecordId = d.BusinessUniqueId AND x.DeletionStateCode = 0
                      JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = x.CollectUniqueId
                      WHERE d.RecordUniqueId = r.UniqueId AND d.DeletionStateCode = 0 AND c.CollectSerialNo = @CollectOrderNo))
    SELECT r.UniqueId, r.SerialNo, r.RouteId, t.RouteName, r.CarNumber, r.CarrierContact, r.CarrierMobile, r.StatuId, r.WarehouseId,
           w.WareHouseName AS WarehouseName, r.TargetWarehouseId, tw.WareHouseName AS TargetWarehouseName, r.DeliveryOn, r.DeliveryByName,
           r.PayFreightOn, r.CreatedByName, r.CreatedOn
    FROM dbo.AbroadTransferLoadCarRecords r
    LEFT JOIN dbo.AbroadTransportationRoutes t ON t.UniqueId = r.RouteId
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = r.WarehouseId
    LEFT JOIN dbo.Warehouses tw ON tw.WarehouseId = r.TargetWarehouseId
    WHERE (@StartDate IS NULL OR r.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR r.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@OrderNo IS NULL OR @OrderNo = '' OR r.SerialNo = @OrderNo)
      AND (@RouteId IS NULL OR @RouteId = '00000000-0000-0000-0000-000000000000' OR r.RouteId = @RouteId)
      AND (@CollectOrderNo IS NULL OR @CollectOrderNo = ''
           OR EXISTS (SELECT 1 FROM dbo.AbroadTransferLoadCarDetails d
                      JOIN dbo.StockOutCollect2AbroadCardRecords x ON x.RecordId = d.BusinessUniqueId AND x.DeletionStateCode = 0
                      JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = x.CollectUniqueId
                      WHERE d.RecordUniqueId = r.UniqueId AND d.DeletionStateCode = 0 AND c.CollectSerialNo = @CollectOrderNo))
    ORDER BY r.CreatedOn DESC
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
END
GO

-- Box/OnlineBoxConfirmFee.aspx: page @currentIndex (0: the first) of @pageSize of the e-commerce (PSI) boxes made from
-- @fromDate to before @toDate: the stock-out boxes (not deleted) whose stock-in order's express order has a transport
-- package of source 1 (by express number) with a PSI message consumed (ConsumeStatus 1), as CustomerInvoiceBuckleUp finds
-- that message. A box is '已确认' once it holds a box operation record of type 1 (what the page's confirm writes), else
-- '待确认'; @selectedStatus is that text. @boxNoFilter and @transferNoFilter (NULL: any) match the box's serial number
-- and the message's transfer number. @total: the count of all matching boxes.
CREATE PROCEDURE [dbo].[OnlineBoxConfirmFee_GetList]
    @currentIndex int,
    @pageSize int,
    @fromDate datetime,
    @toDate datetime,
    @selectedStatus nvarchar(10),
    @boxNoFilter nvarchar(100) = NULL,
    @transferNoFilter nvarchar(100) = NULL,
    @total int OUTPUT
AS
BEGIN
    IF @currentIndex IS NULL OR @currentIndex < 0 SET @currentIndex = 0
    IF @pageSize IS NULL OR @pageSize < 1 SET @pageSize = 10
    SELECT @total = COUNT(*)
    FROM logistics.StockOutBoxes b
    JOIN logistics.StockInOrders i ON i.BoxId = b.BoxId
    JOIN trade.ExpressOrders e ON e.ExpressOrderId = i.ExpressOrderId AND e.DeletionStateCode = 0
    JOIN dbo.TransportPackages p ON p.ExpressNo = e.ExpressNo AND p.SourceTypeId = 1 AND p.DeletionStateCode = 0
    JOIN dbo.PSIMessageRecords m ON m.TransportPackageUniqueId = p.UniqueId AND m.ConsumeStatus = 1
    WHERE b.DeletionStateCode = 0 AND b.CreatedOn >= @fromDate AND b.CreatedOn < @toDate
      AND (@boxNoFilter IS NULL OR b.BoxSerialNo = @boxNoFilter) AND (@transferNoFilter IS NULL OR m.TransferNO = @transferNoFilter)
      AND (CASE WHEN EXISTS (SELECT 1 FROM dbo.StockOutBoxesOperationRecords o WHERE o.BoxSerialNo = b.BoxSerialNo AND o.OperationType = 1) THEN N'已确认' ELSE N'待确认' END) = @selectedStatus
    SELECT b.BoxId, b.BoxSerialNo, m.TransferNO AS TransferNo, m.StockOutDetailUniqueId,
           CASE WHEN EXISTS (SELECT 1 FROM dbo.StockOutBoxesOperationRecords o WHERE o.BoxSerialNo = b.BoxSerialNo AND o.OperationType = 1) THEN N'已确认' ELSE N'待确认' END AS Status,
           b.CreatedOn AS CreateOn, b.CustomerCode, b.BoxCost, b.BoxFreight, b.BoxGoodPayment, b.CNForkliftFee, b.KHForkliftFee,
           b.ShouldIncomeCN2THFreightAmount, b.ShouldIncomeTH2THFreightAmount
    FROM logistics.StockOutBoxes b
    JOIN logistics.StockInOrders i ON i.BoxId = b.BoxId
    JOIN trade.ExpressOrders e ON e.ExpressOrderId = i.ExpressOrderId AND e.DeletionStateCode = 0
    JOIN dbo.TransportPackages p ON p.ExpressNo = e.ExpressNo AND p.SourceTypeId = 1 AND p.DeletionStateCode = 0
    JOIN dbo.PSIMessageRecords m ON m.TransportPackageUniqueId = p.UniqueId AND m.ConsumeStatus = 1
    WHERE b.DeletionStateCode = 0 AND b.CreatedOn >= @fromDate AND b.CreatedOn < @toDate
      AND (@boxNoFilter IS NULL OR b.BoxSerialNo = @boxNoFilter) AND (@transferNoFilter IS NULL OR m.TransferNO = @transferNoFilter)
      AND (CASE WHEN EXISTS (SELECT 1 FROM dbo.StockOutBoxesOperationRecords o WHERE o.BoxSerialNo = b.BoxSerialNo AND o.OperationType = 1) THEN N'已确认' ELSE N'待确认' END) = @selectedStatus
    ORDER BY b.CreatedOn DESC
    OFFSET @currentIndex * @pageSize ROWS FETCH NEXT @pageSize ROWS ONLY
END
GO

-- Package/InternationalPackageBoxList.aspx: the count (first result set) and page @PageIndex (1: the first; less is the
-- first) of @PageSize (second) of the direct packages' boxes: the stock-out boxes (not deleted) with no target warehouse
-- of their own, made from @StartDate to @EndDate (each NULL: open), from warehouse @WarehouseId ('0': any), whose collect
-- goes to @TargetWarehouseId ('', '0' or NULL: any), in stock status @InStockStatuId ('100': any), numbered @BoxSerialNo,
-- of order @OrderNo (CTWOrderNo) and express number @ExpressNo (the box's OrderNo) ('': any), newest first, each with its
-- collect's serial number, warehouse's and status's names.
CREATE PROCEDURE [dbo].[GetInternationalPackageBoxList]
    @PageSize int,
    @PageIndex int,
    @WarehouseId nvarchar(20) = NULL,
    @TargetWarehouseId nvarchar(20) = NULL,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @OrderNo nvarchar(100) = NULL,
    @ExpressNo nvarchar(100) = NULL,
    @InStockStatuId nvarchar(20) = NULL,
    @BoxSerialNo nvarchar(100) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT COUNT(*) AS TotalCount
    FROM logistics.StockOutBoxes b
    LEFT JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = b.CollectUniqueId
    WHERE b.DeletionStateCode = 0 AND b.TargetWarehouseId IS NULL
      AND (@StartDate IS NULL OR b.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR b.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@WarehouseId IS NULL OR @WarehouseId IN ('', '0') OR b.WarehouseId = CAST(@WarehouseId AS int))
      AND (@TargetWarehouseId IS NULL OR @TargetWarehouseId IN ('', '0') OR c.TargetWarehouseId = CAST(@TargetWarehouseId AS int))
      AND (@InStockStatuId IS NULL OR @InStockStatuId IN ('', '100') OR b.InStockStatusId = CAST(@InStockStatuId AS int))
      AND (@BoxSerialNo IS NULL OR @BoxSerialNo = '' OR b.BoxSerialNo = @BoxSerialNo)
      AND (@OrderNo IS NULL OR @OrderNo = '' OR b.CTWOrderNo = @OrderNo)
      AND (@ExpressNo IS NULL OR @ExpressNo = '' OR b.OrderNo = @ExpressNo)
    SELECT b.BoxId, b.UniqueId, b.BoxSerialNo, b.CTWOrderNo, b.OrderNo, b.CustomerCode, b.BoxWeight, b.BoxVolume, b.InStockStatusId,
           s.CnName AS InStockStatusName, b.WarehouseId, w.WareHouseName AS WarehouseName, c.CollectSerialNo, c.TargetWarehouseId,
           b.ShouldIncomeCN2THFreightAmount, b.ShouldIncomeTH2THFreightAmount, b.CreatedByName, b.CreatedOn
    FROM logistics.StockOutBoxes b
    LEFT JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = b.CollectUniqueId
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = b.WarehouseId
    LEFT JOIN dbo.InStockStatus s ON s.ID = b.InStockStatusId
    WHERE b.DeletionStateCode = 0 AND b.TargetWarehouseId IS NULL
      AND (@StartDate IS NULL OR b.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR b.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@WarehouseId IS NULL OR @WarehouseId IN ('', '0') OR b.WarehouseId = CAST(@WarehouseId AS int))
      AND (@TargetWarehouseId IS NULL OR @TargetWarehouseId IN ('', '0') OR c.TargetWarehouseId = CAST(@TargetWarehouseId AS int))
      AND (@InStockStatuId IS NULL OR @InStockStatuId IN ('', '100') OR b.InStockStatusId = CAST(@InStockStatuId AS int))
      AND (@BoxSerialNo IS NULL OR @BoxSerialNo = '' OR b.BoxSerialNo = @BoxSerialNo)
      AND (@OrderNo IS NULL OR @OrderNo = '' OR b.CTWOrderNo = @OrderNo)
      AND (@ExpressNo IS NULL OR @ExpressNo = '' OR b.OrderNo = @ExpressNo)
    ORDER BY b.CreatedOn DESC
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
END
GO

-- CTWOrder/AbroadConfirmReceived.aspx: the count (first result set) and page @PageIndex (1: the first) of @PageSize
-- (second) of the main collect boxes (not deleted, no parent) with a box of their own (no target warehouse) in warehouse
-- @WarehouseId, made from @SignInFrom to @SignInTo (each NULL: open), of order @CtwOrderNo ('': any) and freight type
-- @FreightType (0: any); @IsSure '1' those whose receipt there is confirmed (a StockOutCollect2ReceiveRecords row with its
-- record, UniqueId), '0' the others ('' or NULL: all; the page's choice values are plain chosen ones), newest first, each
-- with its freight type's name (DIC.Base_Dictionary type 24).
CREATE PROCEDURE [dbo].[GetAboradReceiveCollectList]
    @PageSize int,
    @PageIndex int,
    @WarehouseId int,
    @CtwOrderNo nvarchar(100) = NULL,
    @SignInFrom datetime = NULL,
    @SignInTo datetime = NULL,
    @FreightType int = NULL,
    @IsSure nvarchar(10) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT COUNT(*) AS TotalCount
    FROM dbo.StockOutCollectBoxes c
    WHERE c.DeletionStateCode = 0 AND c.ParentId IS NULL
      AND EXISTS (SELECT 1 FROM logistics.StockOutBoxes b WHERE b.CollectUniqueId = c.UniqueId AND b.TargetWarehouseId IS NULL AND b.WarehouseId = @WarehouseId)
      AND (@SignInFrom IS NULL OR c.CreatedOn >= @SignInFrom) AND (@SignInTo IS NULL OR c.CreatedOn < DATEADD(day, 1, @SignInTo))
      AND (@CtwOrderNo IS NULL OR @CtwOrderNo = '' OR c.CTWOrderNo = @CtwOrderNo)
      AND (@FreightType IS NULL OR @FreightType = 0 OR c.TranationalFreightTypeId = @FreightType)
      AND (@IsSure IS NULL OR @IsSure = ''
           OR (@IsSure = '1' AND EXISTS (SELECT 1 FROM dbo.StockOutCollect2ReceiveRecords r WHERE r.CollectUniqueId = c.UniqueId AND r.TargetWarehouseId = @WarehouseId AND r.RecordId IS NOT NULL))
           OR (@IsSure = '0' AND NOT EXISTS (SELECT 1 FROM dbo.StockOutCollect2ReceiveRecords r WHERE r.CollectUniqueId = c.UniqueId AND r.TargetWarehouseId = @WarehouseId AND r.RecordId IS NOT NULL)))
    SELECT c.UniqueId AS CollectId, c.TranationalFreightTypeId, c.CTWOrderNo AS orderno, c.TotalWeight, c.TotalVolume, d.CnName AS cnname,
           c.CollectSerialNo AS serialno, c.CreatedOn,
           (SELECT TOP 1 r.RecordId FROM dbo.StockOutCollect2ReceiveRecords r WHERE r.CollectUniqueId = c.UniqueId AND r.TargetWarehouseId = @WarehouseId AND r.RecordId IS NOT NULL) AS UniqueId
    FROM dbo.StockOutCollectBoxes c
    LEFT JOIN DIC.Base_Dictionary d ON d.Type = 24 AND d.DeletionStateCode = 0 AND d.Value = c.TranationalFreightTypeId
    WHERE c.DeletionStateCode = 0 AND c.ParentId IS NULL
      AND EXISTS (SELECT 1 FROM logistics.StockOutBoxes b WHERE b.CollectUniqueId = c.UniqueId AND b.TargetWarehouseId IS NULL AND b.WarehouseId = @WarehouseId)
      AND (@SignInFrom IS NULL OR c.CreatedOn >= @SignInFrom) AND (@SignInTo IS NULL OR c.CreatedOn < DATEADD(day, 1, @SignInTo))
      AND (@CtwOrderNo IS NULL OR @CtwOrderNo = '' OR c.CTWOrderNo = @CtwOrderNo)
      AND (@FreightType IS NULL OR @FreightType = 0 OR c.TranationalFreightTypeId = @FreightType)
      AND (@IsSure IS NULL OR @IsSure = ''
           OR (@IsSure = '1' AND EXISTS (SELECT 1 FROM dbo.StockOutCollect2ReceiveRecords r WHERE r.CollectUniqueId = c.UniqueId AND r.TargetWarehouseId = @WarehouseId AND r.RecordId IS NOT NULL))
           OR (@IsSure = '0' AND NOT EXISTS (SELECT 1 FROM dbo.StockOutCollect2ReceiveRecords r WHERE r.CollectUniqueId = c.UniqueId AND r.TargetWarehouseId = @WarehouseId AND r.RecordId IS NOT NULL)))
    ORDER BY c.CreatedOn DESC
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
END
GO

-- SignBox/TransferAbroadBoxList.aspx: page @PageIndex (0: the first) of @PageSize of the box transfers (TransferBoxConfirms,
-- not deleted) from warehouse @WarehouseId to @TargetWarehouseId (0: any) made from @StartDate to @EndDate (each NULL: open),
-- of status @StatuId (DIC.Base_Dictionary type 73; 0: any), newest first, each with its warehouses' names, its status's name
-- and its boxes' count (TransferBoxDetails). First result set: TotalCount; second: the rows.
CREATE PROCEDURE [dbo].[GetTransferBoxConfirmList]
    @PageSize int,
    @PageIndex int,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @StatuId nvarchar(10) = NULL,
    @WarehouseId int,
    @TargetWarehouseId int = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 0 SET @PageIndex = 0
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT COUNT(*) AS TotalCount
    FROM dbo.TransferBoxConfirms c
    WHERE c.DeletionStateCode = 0 AND c.WarehouseId = @WarehouseId
      AND (@TargetWarehouseId IS NULL OR @TargetWarehouseId = 0 OR c.TargetWarehouseId = @TargetWarehouseId)
      AND (@StartDate IS NULL OR c.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR c.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@StatuId IS NULL OR @StatuId IN ('', '0') OR c.StatuId = CAST(@StatuId AS int))
    SELECT c.UniqueId, c.SerialNo, w.WareHouseName AS WarehouseName, t.WareHouseName AS TargetWarehouseName, d.CnName AS StatuName,
           (SELECT COUNT(*) FROM dbo.TransferBoxDetails x WHERE x.TransferId = c.UniqueId) AS BoxCount, c.CreatedByName, c.CreatedOn, c.Remark
    FROM dbo.TransferBoxConfirms c
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = c.WarehouseId
    LEFT JOIN dbo.Warehouses t ON t.WarehouseId = c.TargetWarehouseId
    LEFT JOIN DIC.Base_Dictionary d ON d.Type = 73 AND d.Value = c.StatuId
    WHERE c.DeletionStateCode = 0 AND c.WarehouseId = @WarehouseId
      AND (@TargetWarehouseId IS NULL OR @TargetWarehouseId = 0 OR c.TargetWarehouseId = @TargetWarehouseId)
      AND (@StartDate IS NULL OR c.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR c.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@StatuId IS NULL OR @StatuId IN ('', '0') OR c.StatuId = CAST(@StatuId AS int))
    ORDER BY c.CreatedOn DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
END
GO

-- CTWOrder/MergePay_mellatec.aspx: the overseas receive records whose ids the comma-separated @Ids names, each with its
-- freights (none: 0) and the currency they are kept in (DefaultCurrencyCode: the record's), for one payment of them.
CREATE PROCEDURE [dbo].[GetWaitPayReceiveRecordList]
    @Ids nvarchar(max) = NULL
AS
BEGIN
    SELECT r.RecordId, r.AbroadOrderNo, r.WarehouseId, w.WareHouseName AS WarehouseName, r.ReceivedOn, r.TotalWeight, r.TotalVoume,
           ISNULL(r.CN2THFreightAmount, 0) AS CN2THFreightAmount, ISNULL(r.FreightAmount, 0) AS FreightAmount, r.CurrencyCode AS DefaultCurrencyCode
    FROM dbo.AbroadReceiveRecords r
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = r.WarehouseId
    WHERE r.DeletionStateCode = 0 AND CHARINDEX(',' + UPPER(CAST(r.RecordId AS nvarchar(36))) + ',', ',' + UPPER(REPLACE(ISNULL(@Ids, ''), ' ', '')) + ',') > 0
    ORDER BY r.ReceivedOn
END
GO

-- SignBox/AbroadTransferCarFeePay.aspx: page @PageIndex (1: the first) of @PageSize of the transfer loading fees
-- (CarRecord2FinanceDetails with an amount) not paid yet (their load record has no PayFreightOn and no payment detail names
-- the fee), of load records numbered @OrderNO ('': any), made from @DateFrom to @DateTo (each NULL: open), on route @RouteId
-- (the empty id: any), newest first. First result set: the count; second: the fees (FeeID) with their load record (RecordId,
-- SerialNo, LoadOn, RouteName).
CREATE PROCEDURE [dbo].[GetAbroadTransferCarFeePay]
    @PageSize int,
    @PageIndex int,
    @OrderNO nvarchar(100) = NULL,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL,
    @RouteId nvarchar(36) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 10
    SELECT COUNT(*) AS TotalCount
    FROM dbo.CarRecord2FinanceDetails d
    JOIN dbo.AbroadTransferLoadCarRecords c ON c.UniqueId = d.RecordId
    WHERE d.Credit IS NOT NULL AND c.PayFreightOn IS NULL
      AND NOT EXISTS (SELECT 1 FROM dbo.FinanceAmountDetails f WHERE f.FeeId = d.ID)
      AND (@OrderNO IS NULL OR @OrderNO = '' OR c.SerialNo = @OrderNO)
      AND (@DateFrom IS NULL OR c.CreatedOn >= @DateFrom) AND (@DateTo IS NULL OR c.CreatedOn < DATEADD(day, 1, @DateTo))
      AND (@RouteId IS NULL OR @RouteId = '' OR @RouteId = '00000000-0000-0000-0000-000000000000' OR c.RouteId = CAST(@RouteId AS uniqueidentifier))
    SELECT c.UniqueId AS RecordId, d.ID AS FeeID, c.SerialNo, c.CreatedOn AS LoadOn, r.RouteName, d.Credit, d.CurrencyCode
    FROM dbo.CarRecord2FinanceDetails d
    JOIN dbo.AbroadTransferLoadCarRecords c ON c.UniqueId = d.RecordId
    LEFT JOIN dbo.AbroadTransportationRoutes r ON r.UniqueId = c.RouteId
    WHERE d.Credit IS NOT NULL AND c.PayFreightOn IS NULL
      AND NOT EXISTS (SELECT 1 FROM dbo.FinanceAmountDetails f WHERE f.FeeId = d.ID)
      AND (@OrderNO IS NULL OR @OrderNO = '' OR c.SerialNo = @OrderNO)
      AND (@DateFrom IS NULL OR c.CreatedOn >= @DateFrom) AND (@DateTo IS NULL OR c.CreatedOn < DATEADD(day, 1, @DateTo))
      AND (@RouteId IS NULL OR @RouteId = '' OR @RouteId = '00000000-0000-0000-0000-000000000000' OR c.RouteId = CAST(@RouteId AS uniqueidentifier))
    ORDER BY c.CreatedOn DESC
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
END
GO

-- SignBox/AgentsCollectBoxesList.aspx: page @PageIndex (0: the first) of @PageSize of the collects received for an agent's
-- warehouse @WarehouseId (StockOutCollect2ReceiveRecords.TargetWarehouseId), signed in from @SignInFrom to @SignInTo (each
-- NULL: open), of CTW order @CtwOrderNo, collect @ColSerial, holding box @BoxNo (each '': any), of freight type @FreightType
-- ('' or 0: any) and paid (@IsPay 1), unpaid (0) or either (''), newest sign-in first, each with its collect's numbers and
-- its settlement. First result set: TotalCount; second: the rows (UniqueId: the receive record's).
CREATE PROCEDURE [dbo].[GetAgentsStockOutCollectList]
    @PageSize int,
    @PageIndex int,
    @SignInFrom datetime = NULL,
    @SignInTo datetime = NULL,
    @WarehouseId int,
    @CtwOrderNo nvarchar(100) = NULL,
    @ColSerial nvarchar(100) = NULL,
    @BoxNo nvarchar(100) = NULL,
    @FreightType nvarchar(10) = NULL,
    @IsPay nvarchar(10) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 0 SET @PageIndex = 0
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT r.UniqueId INTO #Collects
    FROM dbo.StockOutCollect2ReceiveRecords r
    JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = r.CollectUniqueId
    WHERE r.TargetWarehouseId = @WarehouseId AND c.DeletionStateCode = 0
      AND (@SignInFrom IS NULL OR r.SignInOn >= @SignInFrom) AND (@SignInTo IS NULL OR r.SignInOn < DATEADD(day, 1, @SignInTo))
      AND (@CtwOrderNo IS NULL OR @CtwOrderNo = '' OR r.CTWOrderNo = @CtwOrderNo OR c.CTWOrderNo = @CtwOrderNo)
      AND (@ColSerial IS NULL OR @ColSerial = '' OR c.CollectSerialNo = @ColSerial)
      AND (@BoxNo IS NULL OR @BoxNo = '' OR EXISTS (SELECT 1 FROM logistics.StockOutBoxes b WHERE b.CollectUniqueId = c.UniqueId AND b.BoxSerialNo = @BoxNo))
      AND (@FreightType IS NULL OR @FreightType IN ('', '0') OR c.FreightTypeId = CAST(@FreightType AS int))
      AND (@IsPay IS NULL OR @IsPay = '' OR (@IsPay = '1' AND r.PayFreightOn IS NOT NULL) OR (@IsPay = '0' AND r.PayFreightOn IS NULL))
    SELECT COUNT(*) AS TotalCount FROM #Collects
    SELECT r.UniqueId, c.CollectSerialNo, r.CTWOrderNo, c.CustomerCode, c.FreightTypeId, r.Weight, r.Voulme, r.SettlementWeight, r.SettlementCost,
           r.SignInOn, r.SignByName, r.PayFreightOn, r.PayFreightByName
    FROM #Collects x
    JOIN dbo.StockOutCollect2ReceiveRecords r ON r.UniqueId = x.UniqueId
    JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = r.CollectUniqueId
    ORDER BY r.SignInOn DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    DROP TABLE #Collects
END
GO

-- SignBox/AbnormalOperationRecordList.aspx: page @PageIndex (0: the first) of @PageSize of the abnormal operations recorded
-- at warehouse @WarehouseId (0: any) from @StartDate to before @EndDate, at storage @StorageId (0: any), on document @OrderNo,
-- of the box customer @CustomerCode (each '': any), whose document belongs to warehouse @OrderWareId (ActualWarehouseId;
-- 0: any), newest first, each with its warehouses' names, its storage's code and the box's customer. First result set:
-- TotalCount; second: the rows.
CREATE PROCEDURE [dbo].[GetAbnormalOperationRecordList]
    @PageSize int,
    @PageIndex int,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @WarehouseId nvarchar(10) = NULL,
    @StorageId nvarchar(20) = NULL,
    @OrderNo nvarchar(100) = NULL,
    @CustomerCode nvarchar(100) = NULL,
    @OrderWareId nvarchar(10) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 0 SET @PageIndex = 0
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT r.UniqueId INTO #Records
    FROM dbo.AbnormalOperationRecords r
    WHERE (@StartDate IS NULL OR r.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR r.CreatedOn < @EndDate)
      AND (@WarehouseId IS NULL OR @WarehouseId IN ('', '0') OR r.WarehouseId = CAST(@WarehouseId AS bigint))
      AND (@StorageId IS NULL OR @StorageId IN ('', '0') OR r.StorageId = CAST(@StorageId AS bigint))
      AND (@OrderNo IS NULL OR @OrderNo = '' OR r.DocumentNo = @OrderNo)
      AND (@OrderWareId IS NULL OR @OrderWareId IN ('', '0') OR r.ActualWarehouseId = CAST(@OrderWareId AS bigint))
      AND (@CustomerCode IS NULL OR @CustomerCode = ''
           OR EXISTS (SELECT 1 FROM logistics.StockOutBoxes b WHERE b.BoxSerialNo = r.DocumentNo AND b.CustomerCode = @CustomerCode))
    SELECT COUNT(*) AS TotalCount FROM #Records
    SELECT r.DocumentNo, r.DocumentType, r.OperationType, w.WareHouseName AS WarehouseName, a.WareHouseName AS ActualWarehouseName, s.StorageCode,
           (SELECT MAX(b.CustomerCode) FROM logistics.StockOutBoxes b WHERE b.BoxSerialNo = r.DocumentNo) AS CustomerCode, r.Remark, r.CreatedByName, r.CreatedOn
    FROM #Records x
    JOIN dbo.AbnormalOperationRecords r ON r.UniqueId = x.UniqueId
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = r.WarehouseId
    LEFT JOIN dbo.Warehouses a ON a.WarehouseId = r.ActualWarehouseId
    LEFT JOIN logistics.Storages s ON s.StorageId = r.StorageId
    ORDER BY r.CreatedOn DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    DROP TABLE #Records
END
GO

-- SignBox/TransferLoadCarList.aspx: page @PageIndex (0: the first) of @PageSize of the transfers (AbroadStockOutCardRecords)
-- of warehouse @WarehouseId created between @StartDate and @EndDate (the end date's whole day), newest first. Each filter left
-- empty or 0 takes any: the target warehouse, route, storage, card type and status, the transfer's serial number (@OrderNo),
-- a merge number (@MergeNo: a detail's MergeNO) and the other numbers the page takes (a detail's BusinessNo). @TypeId,
-- @DataType and @Language, which nothing here tells the meaning of, select nothing. First result set: the rows (with the
-- warehouses' names and the status's name in AbroadLoadCarStatus); second: TotalCount.
CREATE PROCEDURE [dbo].[GetAbroadTransferLoadCarList]
    @PageSize int,
    @PageIndex int,
    @WarehouseId int = NULL,
    @TargetWarehouseId int = NULL,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @OrderNo nvarchar(50) = NULL,
    @ExOrderNo nvarchar(50) = NULL,
    @CollectOrderNo nvarchar(50) = NULL,
    @BoxSerialNo nvarchar(50) = NULL,
    @CollBoxNo nvarchar(50) = NULL,
    @CheckOrderNo nvarchar(50) = NULL,
    @MergeNo nvarchar(50) = NULL,
    @TypeId nvarchar(10) = NULL,
    @RouteId nvarchar(50) = NULL,
    @StorageId bigint = NULL,
    @CarTypeId tinyint = NULL,
    @StatuId tinyint = NULL,
    @DataType nvarchar(10) = NULL,
    @Language nvarchar(10) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 0 SET @PageIndex = 0
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT r.UniqueId, r.SerialNo, r.CardTypeId, r.StatuId,
           CASE r.StatuId WHEN 1 THEN N'LoadCarNot' WHEN 2 THEN N'LoadCarAlready' WHEN 3 THEN N'SignReceived' WHEN 4 THEN N'Completed' ELSE N'' END AS StatuName,
           w.WareHouseName AS WarehouseName, t.WareHouseName AS TargetWarehouseName, r.CreatedOn, r.CreatedByName, r.StockOutOn, r.Remark
    FROM dbo.AbroadStockOutCardRecords r
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = r.WarehouseId
    LEFT JOIN logistics.Warehouses t ON t.WarehouseId = r.TargetWarehouseId
    WHERE (ISNULL(@WarehouseId, 0) = 0 OR r.WarehouseId = @WarehouseId)
      AND (ISNULL(@TargetWarehouseId, 0) = 0 OR r.TargetWarehouseId = @TargetWarehouseId)
      AND (@StartDate IS NULL OR r.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR r.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (ISNULL(@OrderNo, '') = '' OR r.SerialNo = @OrderNo)
      AND (ISNULL(@RouteId, '') IN ('', '00000000-0000-0000-0000-000000000000') OR CAST(r.RouteId AS nvarchar(50)) = @RouteId)
      AND (ISNULL(@StorageId, 0) = 0 OR r.StorageId = @StorageId)
      AND (ISNULL(@CarTypeId, 0) = 0 OR r.CardTypeId = @CarTypeId)
      AND (ISNULL(@StatuId, 0) = 0 OR r.StatuId = @StatuId)
      AND (ISNULL(@MergeNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.StockOutCollect2AbroadCardRecords d WHERE d.RecordId = r.UniqueId AND d.MergeNO = @MergeNo))
      AND (ISNULL(@ExOrderNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.StockOutCollect2AbroadCardRecords d WHERE d.RecordId = r.UniqueId AND d.BusinessNo = @ExOrderNo))
      AND (ISNULL(@CollectOrderNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.StockOutCollect2AbroadCardRecords d WHERE d.RecordId = r.UniqueId AND d.BusinessNo = @CollectOrderNo))
      AND (ISNULL(@BoxSerialNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.StockOutCollect2AbroadCardRecords d WHERE d.RecordId = r.UniqueId AND d.BusinessNo = @BoxSerialNo))
      AND (ISNULL(@CollBoxNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.StockOutCollect2AbroadCardRecords d WHERE d.RecordId = r.UniqueId AND d.BusinessNo = @CollBoxNo))
      AND (ISNULL(@CheckOrderNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.StockOutCollect2AbroadCardRecords d WHERE d.RecordId = r.UniqueId AND d.BusinessNo = @CheckOrderNo))
    ORDER BY r.CreatedOn DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    SELECT COUNT(*) AS TotalCount
    FROM dbo.AbroadStockOutCardRecords r
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = r.WarehouseId
    LEFT JOIN logistics.Warehouses t ON t.WarehouseId = r.TargetWarehouseId
    WHERE (ISNULL(@WarehouseId, 0) = 0 OR r.WarehouseId = @WarehouseId)
      AND (ISNULL(@TargetWarehouseId, 0) = 0 OR r.TargetWarehouseId = @TargetWarehouseId)
      AND (@StartDate IS NULL OR r.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR r.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (ISNULL(@OrderNo, '') = '' OR r.SerialNo = @OrderNo)
      AND (ISNULL(@RouteId, '') IN ('', '00000000-0000-0000-0000-000000000000') OR CAST(r.RouteId AS nvarchar(50)) = @RouteId)
      AND (ISNULL(@StorageId, 0) = 0 OR r.StorageId = @StorageId)
      AND (ISNULL(@CarTypeId, 0) = 0 OR r.CardTypeId = @CarTypeId)
      AND (ISNULL(@StatuId, 0) = 0 OR r.StatuId = @StatuId)
      AND (ISNULL(@MergeNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.StockOutCollect2AbroadCardRecords d WHERE d.RecordId = r.UniqueId AND d.MergeNO = @MergeNo))
      AND (ISNULL(@ExOrderNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.StockOutCollect2AbroadCardRecords d WHERE d.RecordId = r.UniqueId AND d.BusinessNo = @ExOrderNo))
      AND (ISNULL(@CollectOrderNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.StockOutCollect2AbroadCardRecords d WHERE d.RecordId = r.UniqueId AND d.BusinessNo = @CollectOrderNo))
      AND (ISNULL(@BoxSerialNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.StockOutCollect2AbroadCardRecords d WHERE d.RecordId = r.UniqueId AND d.BusinessNo = @BoxSerialNo))
      AND (ISNULL(@CollBoxNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.StockOutCollect2AbroadCardRecords d WHERE d.RecordId = r.UniqueId AND d.BusinessNo = @CollBoxNo))
      AND (ISNULL(@CheckOrderNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.StockOutCollect2AbroadCardRecords d WHERE d.RecordId = r.UniqueId AND d.BusinessNo = @CheckOrderNo))
END
GO

-- Package/TransportPackageList.aspx: the transport packages (not deleted) of warehouse @WarehouseId in status
-- @PackageStatuId (0: any), of express number and customer code @ExpressNo and @CustomerCode ('': any), made from
-- @DateFrom to before @DateTo (each NULL: open), newest first; each with its status's name (CnName, of
-- dbo.TransportPackageStatus), its customs category's name (a package holds no subcategory: ''),
-- its native logistics company's name and its customer's rank.
CREATE PROCEDURE [dbo].[GetAbroadTransportPackagesList]
    @ExpressNo nvarchar(100) = NULL,
    @WarehouseId int,
    @PackageStatuId tinyint = NULL,
    @CustomerCode nvarchar(50) = NULL,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL
AS
BEGIN
    SELECT p.UniqueId, p.CustomerName, p.CustomerCode, p.ExpressNo, e.E3CataCnName, N'' AS E3SubCataCnName,
           s.CnName, p.TransportPackageStatuId, p.CreatedOn,
           ISNULL(p.TransnationalFreightTypes, N'') AS TransnationalFreightTypes, p.Address, p.ReceiverName, c.CompanyName,
           p.BoxId, p.BoxSerialNo, r.RankName
    FROM dbo.TransportPackages p
    LEFT JOIN dbo.E3Categories e ON e.E3CataCode = p.E3CataCode
    LEFT JOIN basic.Companies c ON c.CompanyId = p.NativeLogisticsCompanyId
    LEFT JOIN CRM.Customers u ON u.CustomerId = p.CustomerId
    LEFT JOIN CRM.CustomerRanks r ON r.RankId = u.RankId
    LEFT JOIN dbo.TransportPackageStatus s ON s.ID = p.TransportPackageStatuId
    WHERE p.DeletionStateCode = 0 AND p.WarehouseId = @WarehouseId
      AND (ISNULL(@PackageStatuId, 0) = 0 OR p.TransportPackageStatuId = @PackageStatuId)
      AND (ISNULL(@ExpressNo, '') = '' OR p.ExpressNo = @ExpressNo)
      AND (ISNULL(@CustomerCode, '') = '' OR p.CustomerCode = @CustomerCode)
      AND (@DateFrom IS NULL OR p.CreatedOn >= @DateFrom) AND (@DateTo IS NULL OR p.CreatedOn < @DateTo)
    ORDER BY p.CreatedOn DESC
END
GO

-- SignBox/PickGoodByBoxSerial.aspx: delivery order @OrderNo of warehouse @WarehouseId (first result set: the order) and
-- its boxes (second: each box of its items with its customer, weight, volume and who picked it, when).
CREATE PROCEDURE [dbo].[GetTransnationalOrderDetail]
    @WarehouseId int,
    @OrderNo nvarchar(100)
AS
BEGIN
    SELECT o.TransnationalId, o.OrderNo, o.CustomerCode, o.ReceiverName, o.Mobile, o.Address, o.StatuId, o.PickUpTypeId
    FROM logistics.TransnationalExpressOrders o
    WHERE o.WarehouseId = @WarehouseId AND o.OrderNo = @OrderNo
    SELECT b.BoxSerialNo, b.CustomerCode, b.BoxWeight, b.BoxVolume, ISNULL(i.PickByName, N'') AS PickByName, i.PickOn
    FROM logistics.TransnationalExpressOrders o
    JOIN logistics.TransnationalExpressOrderItems i ON i.TransnationalId = o.TransnationalId
    JOIN logistics.StockOutBoxes b ON b.BoxId = i.BoxId
    WHERE o.WarehouseId = @WarehouseId AND o.OrderNo = @OrderNo
    ORDER BY b.BoxSerialNo
END
GO

-- Freight/TransferAccount.aspx: the customers (not deleted) of customer code @CustomerCode and of telephone or mobile
-- @Tel (each '': any), for the transfer's receiver to be chosen.
CREATE PROCEDURE [dbo].[GetCustomerInfoByWare]
    @CustomerCode nvarchar(50) = NULL,
    @Tel nvarchar(50) = NULL
AS
BEGIN
    SELECT c.CustomerId, c.CustomerCode, c.CustomerName, c.Tel, c.Mobile, c.DefaultCurrencyCode
    FROM CRM.Customers c
    WHERE c.DeletionStateCode = 0
      AND (ISNULL(@CustomerCode, '') = '' OR c.CustomerCode = @CustomerCode)
      AND (ISNULL(@Tel, '') = '' OR c.Tel = @Tel OR c.Mobile = @Tel)
    ORDER BY c.CustomerCode
END
GO

-- SignBox/LoadCar.aspx: the delivery orders loaded on load record @RecordId (first result set, numbered in their order
-- numbers' order, each with its district's names and its release time, the order's StockOutOn) and the load record
-- itself (second).
CREATE PROCEDURE [dbo].[GetAbroadStockOutCardDetails]
    @RecordId uniqueidentifier
AS
BEGIN
    SELECT ROW_NUMBER() OVER (ORDER BY o.OrderNo) AS number, o.TransnationalId, o.OrderNo, o.CustomerCode, o.ReceiverName, o.Mobile,
           o.Address, ISNULL(d.DistrictName, o.DistrictName) AS DistrictName, d.CnName AS DistritCnName, o.StatuId,
           o.StockOutOn AS ReleaseTime
    FROM logistics.TransnationalExpressOrders o
    LEFT JOIN dbo.Districts d ON d.DistrictId = o.DistrictId
    WHERE o.RecordId = @RecordId
    ORDER BY o.OrderNo
    SELECT r.UniqueId, r.SerialNo, r.WarehouseId, r.StatuId, r.CardTypeId, r.CreatedOn, r.CreatedByName
    FROM dbo.AbroadStockOutCardRecords r
    WHERE r.UniqueId = @RecordId
END
GO

-- CTWOrder/ReceiveRecordPay.aspx: the international freight fees (FeeType 5) of the overseas receive records whose freight
-- is not paid (PayFreightOn NULL; not deleted, not written off), of abroad order @OrderNO ('': any), received from @DateFrom
-- to @DateTo (each NULL: open; the end date's whole day), of carrier @TransportType (the record's AbroadCompanyId, the
-- dictionary type 61's value; '' or '0': any). First result set: their count; second: page @PageIndex (1: the first) of
-- @PageSize, newest receipt first, each with its record (RecordId and AbroadRecordId), its amount (Credit: the fee's
-- PaidAmount), currency, carrier's and freight type's names and a tax rate of 0.
CREATE PROCEDURE [dbo].[GetUnpaidFreightFeeList]
    @PageSize int,
    @PageIndex int,
    @OrderNO nvarchar(100) = NULL,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL,
    @TransportType nvarchar(20) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 10
    SELECT COUNT(*) AS TotalCount
    FROM dbo.AbroadReceiveFees f
    JOIN dbo.AbroadReceiveRecords r ON r.RecordId = f.RecordId
    WHERE f.FeeType = 5 AND r.PayFreightOn IS NULL AND r.DeletionStateCode = 0 AND r.IsWriteOff = 0
      AND (ISNULL(@OrderNO, '') = '' OR r.AbroadOrderNo = @OrderNO)
      AND (@DateFrom IS NULL OR r.ReceivedOn >= @DateFrom) AND (@DateTo IS NULL OR r.ReceivedOn < DATEADD(day, 1, @DateTo))
      AND (ISNULL(@TransportType, '') IN ('', '0') OR r.AbroadCompanyId = CAST(@TransportType AS int))
    SELECT r.RecordId, f.FeeId AS FeeID, r.RecordId AS AbroadRecordId, f.PaidAmount AS Credit, r.CurrencyCode, r.ReceivedOn, r.AbroadOrderNo,
           c.CnName AS TransportCompanyName, t.CnName AS TransportTypeName, CAST(0 AS decimal(18,4)) AS TaxRate
    FROM dbo.AbroadReceiveFees f
    JOIN dbo.AbroadReceiveRecords r ON r.RecordId = f.RecordId
    LEFT JOIN DIC.Base_Dictionary c ON c.Type = 61 AND c.DeletionStateCode = 0 AND c.Value = r.AbroadCompanyId
    LEFT JOIN dic.TransnationalFreightTypes t ON t.ID = r.FreightTypeId
    WHERE f.FeeType = 5 AND r.PayFreightOn IS NULL AND r.DeletionStateCode = 0 AND r.IsWriteOff = 0
      AND (ISNULL(@OrderNO, '') = '' OR r.AbroadOrderNo = @OrderNO)
      AND (@DateFrom IS NULL OR r.ReceivedOn >= @DateFrom) AND (@DateTo IS NULL OR r.ReceivedOn < DATEADD(day, 1, @DateTo))
      AND (ISNULL(@TransportType, '') IN ('', '0') OR r.AbroadCompanyId = CAST(@TransportType AS int))
    ORDER BY r.ReceivedOn DESC, f.FeeId
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
END
GO

-- SignBox/DeliveryExpressList.aspx: page @PageIndex (1: the first) of @PageSize of the delivery orders (not deleted) of
-- warehouse @WarehouseId ('0': any) made (@DateTypeId '2': stocked out) from @StartDate to @EndDate, of status @StatuId
-- ('100': any), order number, customer code and mobile ('': any), pick-up type, service type, printed ('1') or not ('0'),
-- advanced ('1') or not ('0') (each '' or '0' for the types: any), storage @StorageId and picker @PickUper (0: any).
-- @PaiSonger, @FreightType and @ReturnNum, whose columns nothing here tells, select nothing. First result set: the rows,
-- newest first, each with its status's name (the dictionary type 63's, as dbo.GetPickingHandOverDetail names it), its pick-up type, box count, picker and the
-- names of its company, province and target warehouse; second: their count.
CREATE PROCEDURE [dbo].[GetDeliveryExpressList_New]
    @PageSize int,
    @PageIndex int,
    @WarehouseId nvarchar(20) = NULL,
    @OrderNo nvarchar(100) = NULL,
    @StatuId nvarchar(10) = NULL,
    @CustomerCode nvarchar(50) = NULL,
    @PickUpTypeId nvarchar(10) = NULL,
    @IsPrint nvarchar(10) = NULL,
    @ServiceTypeId nvarchar(10) = NULL,
    @Mobile nvarchar(50) = NULL,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @PickUper nvarchar(20) = NULL,
    @PaiSonger nvarchar(20) = NULL,
    @DateTypeId nvarchar(10) = NULL,
    @IsAdvance nvarchar(10) = NULL,
    @StorageId nvarchar(20) = NULL,
    @FreightType int = NULL,
    @ReturnNum nvarchar(10) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT o.TransnationalId INTO #Orders
    FROM logistics.TransnationalExpressOrders o
    WHERE o.DeletionStateCode = 0
      AND (ISNULL(@WarehouseId, '') IN ('', '0') OR o.WarehouseId = CAST(@WarehouseId AS int))
      AND (ISNULL(@StatuId, '') IN ('', '100') OR o.StatuId = CAST(@StatuId AS int))
      AND (ISNULL(@OrderNo, '') = '' OR o.OrderNo = @OrderNo)
      AND (ISNULL(@CustomerCode, '') = '' OR o.CustomerCode = @CustomerCode)
      AND (ISNULL(@Mobile, '') = '' OR o.Mobile = @Mobile)
      AND (ISNULL(@PickUpTypeId, '') IN ('', '0') OR o.PickUpTypeId = CAST(@PickUpTypeId AS int))
      AND (ISNULL(@ServiceTypeId, '') IN ('', '0') OR o.ServiceTypeId = CAST(@ServiceTypeId AS int))
      AND (ISNULL(@IsPrint, '') = '' OR (@IsPrint = '1' AND o.PrintedOn IS NOT NULL) OR (@IsPrint = '0' AND o.PrintedOn IS NULL))
      AND (ISNULL(@IsAdvance, '') = '' OR o.IsAdvance = CAST(@IsAdvance AS int))
      AND (ISNULL(@StorageId, '') IN ('', '0') OR o.StorageId = CAST(@StorageId AS bigint))
      AND (ISNULL(@PickUper, '') IN ('', '0') OR o.AssignedPickUpId = CAST(@PickUper AS bigint))
      AND (@StartDate IS NULL OR (CASE WHEN @DateTypeId = '2' THEN o.StockOutOn ELSE o.CreatedOn END) >= @StartDate)
      AND (@EndDate IS NULL OR (CASE WHEN @DateTypeId = '2' THEN o.StockOutOn ELSE o.CreatedOn END) <= @EndDate)
    SELECT o.TransnationalId, o.OrderNo AS SerialNo, o.ExpressNo, o.ReceiverName, o.Address, o.Mobile, o.CustomerCode, o.CreatedOn, o.PrintedOn,
           o.StockOutOn, o.StatuId, o.PickUpTypeId, ISNULL(d.CnName, CAST(o.StatuId AS nvarchar(10))) AS StatuName, o.ActualCustomerAbroadFreight,
           CAST(o.PickUpTypeId AS nvarchar(10)) AS PickUpType, CASE WHEN o.PrintedOn IS NULL THEN N'' ELSE N'√' END AS IsPrint,
           CASE WHEN o.IsAdvance = 1 THEN N'√' ELSE N'' END AS IsAdvance,
           (SELECT COUNT(*) FROM logistics.TransnationalExpressOrderItems i WHERE i.TransnationalId = o.TransnationalId) AS BoxQcs,
           ISNULL(o.AssignedPickUpName, N'') AS [拣货员], N'' AS [派件员], ISNULL(o.CityName, N'') AS Provice, 0 AS RemindCount,
           CAST(NULL AS datetime) AS LastRemindTime, CAST(o.PackageTypeId AS nvarchar(10)) AS PackageType, c.CompanyName,
           t.WareHouseName AS TargetWarehouseName
    FROM #Orders x
    JOIN logistics.TransnationalExpressOrders o ON o.TransnationalId = x.TransnationalId
    LEFT JOIN DIC.Base_Dictionary d ON d.Type = 63 AND d.DeletionStateCode = 0 AND d.Value = o.StatuId
    LEFT JOIN basic.Companies c ON c.CompanyId = o.CompanyId
    LEFT JOIN logistics.Warehouses t ON t.WarehouseId = o.TargetWarehouseId
    ORDER BY o.CreatedOn DESC
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    SELECT COUNT(*) AS TotalCount FROM #Orders
    DROP TABLE #Orders
END
GO

-- ClaimUnownedPackagesDal.OperActionClaimUnownedPackagesVerify (Package/ClaimUnownedPackagesDetail's approve and reject):
-- sets claim @PackageId to the status its @query_value asks ("1||AuditStatusId||S|;|OperUserID||U|;|OperUserName||N|;|Remark||R||":
-- 2 approved, 3 rejected, 1 back to pending) with who changed it and the remark. One row (OperResultValueResponse): OkStaus 1
-- when no such claim exists, else 0, and its Message.
CREATE PROCEDURE [dbo].[OperActionClaimUnownedPackagesVerify]
    @PackageId nvarchar(50),
    @query_value nvarchar(max)
AS
BEGIN
    DECLARE @rest nvarchar(max), @pair nvarchar(max), @e int, @n nvarchar(100), @v nvarchar(max)
    DECLARE @StatuId nvarchar(10), @UserId nvarchar(20), @UserName nvarchar(100), @Remark nvarchar(max)
    IF NOT EXISTS (SELECT 1 FROM dbo.ClaimUnownedPackages WHERE Id = CAST(@PackageId AS uniqueidentifier))
    BEGIN
        SELECT 1 AS OkStaus, '' AS StatusErrorcode, N'未找到该申领' AS Message
        RETURN
    END
    SET @rest = ISNULL(@query_value, '') + '|;|'
    IF LEFT(@rest, 3) = '1||' SET @rest = SUBSTRING(@rest, 4, LEN(@rest))
    SET @e = CHARINDEX('|;|', @rest)
    WHILE @e > 0
    BEGIN
        SET @pair = SUBSTRING(@rest, 1, @e - 1)
        SET @rest = SUBSTRING(@rest, @e + 3, LEN(@rest))
        SET @e = CHARINDEX('||', @pair)
        IF @e > 0
        BEGIN
            SET @n = SUBSTRING(@pair, 1, @e - 1)
            SET @v = SUBSTRING(@pair, @e + 2, LEN(@pair))
            IF RIGHT(@v, 2) = '||' SET @v = LEFT(@v, LEN(@v) - 2)
            IF @n = 'AuditStatusId' SET @StatuId = @v
            IF @n = 'OperUserID' SET @UserId = @v
            IF @n = 'OperUserName' SET @UserName = @v
            IF @n = 'Remark' SET @Remark = @v
        END
        SET @e = CHARINDEX('|;|', @rest)
    END
    UPDATE dbo.ClaimUnownedPackages
    SET StatuId = ISNULL(CAST(@StatuId AS int), StatuId), ModifiedById = ISNULL(CAST(@UserId AS bigint), ModifiedById),
        ModifiedByName = ISNULL(@UserName, ModifiedByName), ModifiedOn = GETDATE(), Remark = @Remark
    WHERE Id = CAST(@PackageId AS uniqueidentifier)
    SELECT 0 AS OkStaus, '' AS StatusErrorcode, N'操作成功' AS Message
END
GO

-- StockOut/AbroadStockOutOrderList.aspx: page @PageIndex (0: the first) of @PageSize of warehouse @WarehouseId's stock-out
-- orders of customer @CustomerCode, serial number @StockOutNo (each '': any), box-up status @BoxUpStatuId, print status
-- @PrintStatuId and type @StockOutTypeId (each 0: any), created from @FromDate to before @ToDate, ordered by
-- @OrderfldName (CustomerCode, StockOutSerialNo, else CreatedOn), descending when @OrderType is 1; each with the names of
-- its mode, type, box-up and in-stock statuses and its customer's name and VIP mark. First result set: TotalCount;
-- second: the rows.
CREATE PROCEDURE [dbo].[GetAbroadStockOutOrderList]
    @OrderfldName nvarchar(50) = NULL,
    @PageSize int,
    @PageIndex int,
    @OrderType bit = 0,
    @CustomerCode nvarchar(100) = NULL,
    @StockOutNo nvarchar(100) = NULL,
    @BoxUpStatuId tinyint = NULL,
    @PrintStatuId tinyint = NULL,
    @WarehouseId int,
    @FromDate datetime = NULL,
    @ToDate datetime = NULL,
    @StockOutTypeId tinyint = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 0 SET @PageIndex = 0
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT o.StockOutOrderId INTO #Orders
    FROM dbo.StockOutOrders o
    WHERE o.WarehouseId = @WarehouseId AND o.DeletionStateCode = 0
      AND (@CustomerCode IS NULL OR @CustomerCode = '' OR o.CustomerCode = @CustomerCode)
      AND (@StockOutNo IS NULL OR @StockOutNo = '' OR o.StockOutSerialNo = @StockOutNo)
      AND (ISNULL(@BoxUpStatuId, 0) = 0 OR o.BoxUpStatuId = @BoxUpStatuId)
      AND (ISNULL(@PrintStatuId, 0) = 0 OR o.PrintStatusId = @PrintStatuId)
      AND (ISNULL(@StockOutTypeId, 0) = 0 OR o.StockOutTypeId = @StockOutTypeId)
      AND (@FromDate IS NULL OR o.CreatedOn >= @FromDate) AND (@ToDate IS NULL OR o.CreatedOn < @ToDate)
    SELECT COUNT(*) AS TotalCount FROM #Orders
    SELECT o.StockOutOrderId, o.StockOutModeId, m.CnName AS StockOutModes, o.StockOutSerialNo, o.CheckedOn, o.CreatedOn, o.CreatedByName,
           o.UniqueId, o.BoxUpStatuId, b.CnName AS BoxUpStatus, t.CnName AS StockOutTypes, o.InStockStatusId, i.CnName AS InStockStatus,
           o.CustomerCode, c.CustomerName, c.IsVIP
    FROM #Orders x
    JOIN dbo.StockOutOrders o ON o.StockOutOrderId = x.StockOutOrderId
    LEFT JOIN dbo.StockOutModes m ON m.ID = o.StockOutModeId
    LEFT JOIN dbo.BoxUpStatus b ON b.ID = o.BoxUpStatuId
    LEFT JOIN dbo.StockOutTypes t ON t.ID = o.StockOutTypeId
    LEFT JOIN dbo.InStockStatus i ON i.ID = o.InStockStatusId
    LEFT JOIN CRM.Customers c ON c.CustomerCode = o.CustomerCode
    ORDER BY CASE WHEN @OrderType = 0 THEN CASE @OrderfldName WHEN 'CustomerCode' THEN o.CustomerCode WHEN 'StockOutSerialNo' THEN o.StockOutSerialNo END END,
             CASE WHEN @OrderType = 1 THEN CASE @OrderfldName WHEN 'CustomerCode' THEN o.CustomerCode WHEN 'StockOutSerialNo' THEN o.StockOutSerialNo END END DESC,
             CASE WHEN @OrderType = 0 THEN o.CreatedOn END,
             CASE WHEN @OrderType = 1 THEN o.CreatedOn END DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    DROP TABLE #Orders
END
GO

-- SignBox/BoxStockOutList: a page of a warehouse's boxes (logistics.StockOutBoxes) by status, numbers, customer, dates and
-- kinds, and the boxes' count by customer for the page's tabs. 0, 100 (the status placeholder) or empty takes any value.
-- The page's unbound choices, chosen: @PayFreightType 1 freight paid later (IsNeedPayFreight), 2 paid at once; @IsPay 1
-- freight paid, 2 not; @DateType 1 the sending date, 2 the stock-out date; @BoxType the box's BoxTypeId. @OrderfldName
-- BoxserialNo or CreatedOn (else the sending date), @OrderType 1 descending. Three results: TotalCount, the page's rows,
-- and CustomerCode with its COUNT over every filter but the customer.
CREATE PROCEDURE [dbo].[GetAboradTransportBoxesList2025]
    @OrderfldName nvarchar(50), @PageSize int, @PageIndex int, @OrderType bit, @WarehouseId int, @InStockStatuId tinyint,
    @CtwOrderNo nvarchar(100), @BoxSerialNo nvarchar(100), @PayFreightType tinyint, @CustomerCode nvarchar(50),
    @StartDate datetime, @EndDate datetime, @DateType nvarchar(10), @CabinetNo nvarchar(100), @IsPay tinyint,
    @OrderNo nvarchar(100), @FreightType tinyint, @BoxType nvarchar(10), @StorageId bigint, @ExpressNo nvarchar(100),
    @CollectSerialNo nvarchar(100)
AS
BEGIN
    SELECT b.BoxId, b.CustomerCode INTO #Boxes
    FROM logistics.StockOutBoxes b
    LEFT JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = b.CollectUniqueId
    WHERE b.DeletionStateCode = 0
      AND (@WarehouseId = 0 OR b.WarehouseId = @WarehouseId)
      AND (@InStockStatuId = 100 OR b.InStockStatusId = @InStockStatuId)
      AND (ISNULL(@CtwOrderNo, '') = '' OR b.CTWOrderNo = @CtwOrderNo)
      AND (ISNULL(@BoxSerialNo, '') = '' OR b.BoxSerialNo = @BoxSerialNo)
      AND (@PayFreightType = 0 OR (@PayFreightType = 1 AND b.IsNeedPayFreight = 1) OR (@PayFreightType = 2 AND b.IsNeedPayFreight = 0))
      AND (@IsPay = 0 OR (@IsPay = 1 AND b.PayFreightOn IS NOT NULL) OR (@IsPay = 2 AND b.PayFreightOn IS NULL))
      AND (@StartDate IS NULL OR (CASE WHEN @DateType = '2' THEN b.StockOutOn ELSE b.CreatedOn END) >= @StartDate)
      AND (@EndDate IS NULL OR (CASE WHEN @DateType = '2' THEN b.StockOutOn ELSE b.CreatedOn END) < DATEADD(day, 1, @EndDate))
      AND (ISNULL(@CabinetNo, '') = '' OR b.CabinetNo = @CabinetNo)
      AND (ISNULL(@OrderNo, '') = '' OR b.OrderNo = @OrderNo)
      AND (@FreightType = 0 OR b.TranationalFreightTypeId = @FreightType)
      AND (ISNULL(@BoxType, '') IN ('', '0') OR b.BoxTypeId = CAST(@BoxType AS tinyint))
      AND (@StorageId = 0 OR b.StorageId = @StorageId)
      AND (ISNULL(@ExpressNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.TransportPackages p WHERE p.BoxSerialNo = b.BoxSerialNo AND p.ExpressNo = @ExpressNo AND p.DeletionStateCode = 0))
      AND (ISNULL(@CollectSerialNo, '') = '' OR c.CollectSerialNo = @CollectSerialNo)
    SELECT COUNT(*) AS TotalCount FROM #Boxes WHERE ISNULL(@CustomerCode, '') = '' OR CustomerCode = @CustomerCode
    SELECT b.BoxSerialNo AS [箱子流水号], b.CTWOrderNo AS [CTW订单号], b.AbroadBoxWeight AS [海外重量], b.AbroadBoxVolume AS [海外体积],
           b.CreatedOn AS [发往海外日期], b.StockOutOn AS [出库日期], b.ReceivedOn, s.CnName AS [状态], b.InStockStatusId,
           b.CN2THFreightAmount AS [中泰运费], b.TH2THFreightAmount AS [泰泰运费], b.CustomerCode AS [客户代号], b.IsNeedPayFreight,
           b.OrderNo AS [会员订单], b.PayFreightOn AS [运费支付时间], b.BoxId, b.CabinetNo AS AbroadOrderNo, b.SynNotifiedOn,
           b.VerificationOn, b.VerificationCode, b.VerificationByName, b.UniqueId, b.ShouldIncomeCN2THFreightAmount,
           b.ShouldIncomeTH2THFreightAmount, cu.CustomerName AS CompanyName, CAST(b.CalculateFreightTypeId AS tinyint) AS CalculateFreightTypeId,
           CAST(b.CalculateFreightTypeId AS nvarchar(10)) AS CalculateType, st.StorageCode, tw.WareHouseName AS TransferName,
           gw.WareHouseName AS TargetTransferName, CAST(CASE WHEN b.CalculateFreightTypeId = 2 THEN 1 ELSE 0 END AS bit) AS IsBoxVolume,
           CAST(CASE WHEN b.PayFreightOn IS NULL THEN 0 ELSE 1 END AS bit) AS Isvoice, b.BoxLength, b.BoxWidth, b.BoxHeight,
           N'' AS pickuptype, (SELECT COUNT(*) FROM dbo.TransportPackages p WHERE p.BoxSerialNo = b.BoxSerialNo AND p.DeletionStateCode = 0) AS StockCount,
           N'' AS boxCalu, c.CollectSerialNo AS CollectionNo
    FROM #Boxes x
    JOIN logistics.StockOutBoxes b ON b.BoxId = x.BoxId
    LEFT JOIN dbo.InStockStatus s ON s.ID = b.InStockStatusId
    LEFT JOIN CRM.Customers cu ON cu.CustomerCode = b.CustomerCode
    LEFT JOIN logistics.Storages st ON st.StorageId = b.StorageId
    LEFT JOIN logistics.Warehouses tw ON tw.WarehouseId = b.TransferWarehouseId
    LEFT JOIN logistics.Warehouses gw ON gw.WarehouseId = b.TargetWarehouseId
    LEFT JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = b.CollectUniqueId
    WHERE ISNULL(@CustomerCode, '') = '' OR x.CustomerCode = @CustomerCode
    ORDER BY CASE WHEN @OrderfldName = 'BoxserialNo' AND @OrderType = 0 THEN b.BoxSerialNo END,
             CASE WHEN @OrderfldName = 'BoxserialNo' AND @OrderType = 1 THEN b.BoxSerialNo END DESC,
             CASE WHEN @OrderfldName <> 'BoxserialNo' AND @OrderType = 0 THEN b.CreatedOn END,
             CASE WHEN @OrderfldName <> 'BoxserialNo' AND @OrderType = 1 THEN b.CreatedOn END DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    SELECT CustomerCode, COUNT(*) AS [COUNT] FROM #Boxes GROUP BY CustomerCode ORDER BY CustomerCode
    DROP TABLE #Boxes
END
GO

-- SignBox/AbroadTimeoutBoxList: a page of the timeout boxes at warehouse @WarehouseId (0 any) by serial number and customer
-- code (empty any): boxes received abroad, neither stocked out nor paid, 30 days or more (chosen) after their receipt, with
-- the days since, their warehouse's name and the freight a claim charges (CN-TH and TH-TH due). Two results: TotalCount
-- and the page's rows, oldest first.
CREATE PROCEDURE [dbo].[GetAboradWarehouseTimeoutBoxes]
    @PageSize int, @PageIndex int, @WarehouseId int, @BoxSerialNo nvarchar(100), @CustomerCode nvarchar(50)
AS
BEGIN
    SELECT b.BoxId INTO #Boxes
    FROM logistics.StockOutBoxes b
    WHERE b.DeletionStateCode = 0 AND b.ReceivedOn IS NOT NULL AND b.StockOutOn IS NULL AND b.PayFreightOn IS NULL
      AND DATEDIFF(day, b.ReceivedOn, GETDATE()) >= 30
      AND (ISNULL(@WarehouseId, 0) = 0 OR b.WarehouseId = @WarehouseId)
      AND (ISNULL(@BoxSerialNo, '') = '' OR b.BoxSerialNo = @BoxSerialNo)
      AND (ISNULL(@CustomerCode, '') = '' OR b.CustomerCode = @CustomerCode)
    SELECT COUNT(*) AS TotalCount FROM #Boxes
    SELECT b.BoxId, b.BoxSerialNo, b.CustomerCode, b.ReceivedOn, DATEDIFF(day, b.ReceivedOn, GETDATE()) AS DiffDay, w.WareHouseName AS WarehouseName,
           ISNULL(b.ShouldIncomeCN2THFreightAmount, 0) + ISNULL(b.ShouldIncomeTH2THFreightAmount, 0) AS Amount
    FROM #Boxes x
    JOIN logistics.StockOutBoxes b ON b.BoxId = x.BoxId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = b.WarehouseId
    ORDER BY b.ReceivedOn
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    DROP TABLE #Boxes
END
GO

-- CTWOrder/OtherWare2CollectBoxList: a page of the collect boxes other warehouses sent here and signed in
-- (dbo.StockOutCollect2ReceiveRecords with their dbo.StockOutCollectBoxes) by date, target warehouse (0 any), numbers, VIP
-- code, freight type and payment (empty any, 0 not charged, 1 charged). @DateTypeId 1 the sign-in date, 2 the collect
-- box's creation (chosen). Two results: TotalCount and the page's rows, newest sign-in first; the settlement weight and
-- volume as BoxWeight and BoxVolume, empty while the box is unpriced.
CREATE PROCEDURE [dbo].[GetAbroadOtherWareStockOutCollectList_NEW]
    @PageSize int, @PageIndex int, @SignInFrom datetime, @SignInTo datetime, @DateTypeId nvarchar(10), @TargetWarehouseId int,
    @CtwOrderNo nvarchar(100), @CollectSerialNo nvarchar(100), @AbroadOrderNo nvarchar(100), @VipCode nvarchar(50),
    @FreightType nvarchar(10), @IsPay nvarchar(10)
AS
BEGIN
    SELECT r.UniqueId INTO #Records
    FROM dbo.StockOutCollect2ReceiveRecords r
    JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = r.CollectUniqueId
    WHERE (@SignInFrom IS NULL OR (CASE WHEN @DateTypeId = '2' THEN c.CreatedOn ELSE r.SignInOn END) >= @SignInFrom)
      AND (@SignInTo IS NULL OR (CASE WHEN @DateTypeId = '2' THEN c.CreatedOn ELSE r.SignInOn END) < DATEADD(day, 1, @SignInTo))
      AND (ISNULL(@TargetWarehouseId, 0) = 0 OR r.TargetWarehouseId = @TargetWarehouseId)
      AND (ISNULL(@CtwOrderNo, '') = '' OR r.CTWOrderNo = @CtwOrderNo)
      AND (ISNULL(@CollectSerialNo, '') = '' OR c.CollectSerialNo = @CollectSerialNo)
      AND (ISNULL(@AbroadOrderNo, '') = '' OR c.CabinetNo = @AbroadOrderNo)
      AND (ISNULL(@VipCode, '') = '' OR c.VipCode = @VipCode)
      AND (ISNULL(@FreightType, '') IN ('', '0') OR c.TranationalFreightTypeId = CAST(@FreightType AS tinyint))
      AND (ISNULL(@IsPay, '') = '' OR (@IsPay = '0' AND r.PayFreightOn IS NULL) OR (@IsPay = '1' AND r.PayFreightOn IS NOT NULL))
    SELECT COUNT(*) AS TotalCount FROM #Records
    SELECT r.UniqueId, c.UniqueId AS CollectId, c.CollectSerialNo, r.CTWOrderNo, c.CabinetNo AS AbroadOrderNo, c.CustomerCode, c.VipCode,
           w.WareHouseName AS TargetWarehouseName, r.SettlementWeight AS BoxWeight, r.SettlementVolume AS BoxVolume, r.SettlementCost,
           r.SignInOn, r.SignByName, r.PayFreightOn
    FROM #Records x
    JOIN dbo.StockOutCollect2ReceiveRecords r ON r.UniqueId = x.UniqueId
    JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = r.CollectUniqueId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = r.TargetWarehouseId
    ORDER BY r.SignInOn DESC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    DROP TABLE #Records
END
GO

-- 027's DeliveryExpressDetails: the operations recorded on a delivery order (@id, its TransnationalId), newest first.
CREATE PROCEDURE [dbo].[GetTransnationalOrderOperationList]
    @id bigint
AS
BEGIN
    SELECT o.TypeId, o.ReasonId, o.Remark, o.OperationByName, o.OperationTime
    FROM logistics.TransnationalOrderOperationRecords o
    WHERE o.TransnationalId = @id
    ORDER BY o.OperationTime DESC
END
GO

-- CTWOrder/AbroadReceiveList.aspx: page @PageIndex (1: the first) of @PageSize of the overseas receipts not deleted, at
-- @WarehouseId (0: any), received from @ReceivedFrom to @ReceivedTo and paid from @PayFrom to @PayTo (each NULL: open), with
-- a collect of CTW order @CTWOrderNo or collect serial @CollectSerialNo (each '': any), of freight type @FreightTypeId and
-- carrier @CompanyId (each 0: any), paid (@IsPay 1) or unpaid (2) or either (0), newest first. Results: the receipts (each
-- with its carrier's name, DIC.Base_Dictionary type 61, its collects' count, weight, volume and cost), their count, and the
-- freight charged of the paid ones and of the unpaid ones (TotalAmount).
CREATE PROCEDURE [dbo].[GetAbroadReceiveRecordsList]
    @PageSize int, @PageIndex int, @WarehouseId int = 0, @ReceivedFrom datetime = NULL, @ReceivedTo datetime = NULL,
    @CTWOrderNo nvarchar(100) = NULL, @CollectSerialNo nvarchar(100) = NULL, @FreightTypeId tinyint = 0, @PayFrom datetime = NULL,
    @PayTo datetime = NULL, @CompanyId nvarchar(10) = NULL, @IsPay nvarchar(10) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 10
    SELECT r.RecordId INTO #Records
    FROM dbo.AbroadReceiveRecords r
    WHERE r.DeletionStateCode = 0
      AND (ISNULL(@WarehouseId, 0) = 0 OR r.WarehouseId = @WarehouseId)
      AND (@ReceivedFrom IS NULL OR r.ReceivedOn >= @ReceivedFrom) AND (@ReceivedTo IS NULL OR r.ReceivedOn < DATEADD(day, 1, @ReceivedTo))
      AND (@PayFrom IS NULL OR r.PayFreightOn >= @PayFrom) AND (@PayTo IS NULL OR r.PayFreightOn < DATEADD(day, 1, @PayTo))
      AND (ISNULL(@CTWOrderNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.StockOutCollect2ReceiveRecords l WHERE l.RecordId = r.RecordId AND l.CTWOrderNo = @CTWOrderNo))
      AND (ISNULL(@CollectSerialNo, '') = '' OR EXISTS (SELECT 1 FROM dbo.StockOutCollect2ReceiveRecords l JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = l.CollectUniqueId
                                                      WHERE l.RecordId = r.RecordId AND c.CollectSerialNo = @CollectSerialNo))
      AND (ISNULL(@FreightTypeId, 0) = 0 OR r.FreightTypeId = @FreightTypeId)
      AND (ISNULL(@CompanyId, '') IN ('', '0') OR r.AbroadCompanyId = CAST(@CompanyId AS tinyint))
      AND (ISNULL(@IsPay, '') IN ('', '0') OR (@IsPay = '1' AND r.PayFreightOn IS NOT NULL) OR (@IsPay = '2' AND r.PayFreightOn IS NULL))
    SELECT ROW_NUMBER() OVER (ORDER BY r.ReceivedOn DESC, r.RecordId) + (@PageIndex - 1) * @PageSize AS RowSeqNo, r.RecordId, r.WarehouseId,
           ISNULL(r.FreightTypeId, 0) AS FreightTypeId, r.TotalWeight, r.TotalVoume AS TotalVolume, r.CurrencyCode, r.FreightAmount,
           r.PayFreightOn, r.PayFreightByName, r.ReceivedOn, r.TotalAmount, r.CN2THFreightAmount, NULL AS CutCN2THFreightAmount,
           r.CN2THFreightAmount AS ShouldIncomeCN2THFreightAmount, r.AbroadCompanyId,
           d.CnName, ISNULL(l.CollectCount, 0) AS CollectCount, l.comTotalWeight, l.comTotalVolume,
           CASE WHEN ISNULL(r.TotalWeight, 0) = 0 THEN 0 ELSE ISNULL(r.FreightAmount, 0) / r.TotalWeight END AS Price,
           l.CollectCalAmount, l.CollectCalWeight, r.AbroadOrderNo
    FROM #Records x
    JOIN dbo.AbroadReceiveRecords r ON r.RecordId = x.RecordId
    LEFT JOIN DIC.Base_Dictionary d ON d.Type = 61 AND d.Value = r.AbroadCompanyId AND d.DeletionStateCode = 0
    LEFT JOIN (SELECT s.RecordId, COUNT(*) AS CollectCount, SUM(c.AbroadSignWeight) AS comTotalWeight, SUM(c.AbroadSignVolume) AS comTotalVolume,
                      SUM(s.SettlementCost) AS CollectCalAmount, SUM(s.SettlementWeight) AS CollectCalWeight
               FROM dbo.StockOutCollect2ReceiveRecords s LEFT JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = s.CollectUniqueId
               GROUP BY s.RecordId) l ON l.RecordId = r.RecordId
    ORDER BY r.ReceivedOn DESC, r.RecordId
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    SELECT COUNT(*) AS TotalCount FROM #Records
    SELECT ISNULL(SUM(r.TotalAmount), 0) AS TotalAmount FROM #Records x JOIN dbo.AbroadReceiveRecords r ON r.RecordId = x.RecordId WHERE r.PayFreightOn IS NOT NULL
    SELECT ISNULL(SUM(r.TotalAmount), 0) AS TotalAmount FROM #Records x JOIN dbo.AbroadReceiveRecords r ON r.RecordId = x.RecordId WHERE r.PayFreightOn IS NULL
    DROP TABLE #Records
END
GO

-- SignBox/TransferLoadCar.aspx (its thermal labels): transfer @RecordId's serial number, its target warehouse's code, names
-- (the local name its WareHouseName, the English its code, as dbo.GetWareCollectInfoByAbroadCarRecordList gives them) and
-- phone, the day printed, and the number of labels: one for each line loaded on it (not removed).
CREATE PROCEDURE [dbo].[GetTransferTicketDetail]
    @RecordId uniqueidentifier
AS
BEGIN
    SELECT r.SerialNo, w.WareHouseCode AS Code, w.WareHouseName AS WarehouseKhName, w.WareHouseCode AS WarehouseEnName, w.Tel,
           CONVERT(nvarchar(10), GETDATE(), 23) AS PrintDate,
           (SELECT COUNT(*) FROM dbo.StockOutCollect2AbroadCardRecords x WHERE x.RecordId = r.UniqueId AND x.DeletionStateCode = 0) AS TotalNum
    FROM dbo.AbroadStockOutCardRecords r
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = r.TargetWarehouseId
    WHERE r.UniqueId = @RecordId
END
GO

-- SignBox/TransferMergeDetail.aspx (TransferSign's merge link, its detailId): the transfer sign records
-- (not deleted) merged into merge @detailId (a TransferSignRecords row of TransferMerge's, its children pointing at its
-- BusinessUniqueId through MergeParentUniqueId), each with its sign and target warehouses' names, the merge's number
-- (MergeNO), its target warehouse's phone, Khmer name and group code, and the transfer it is loaded on (RecordId; NULL
-- while not loaded). @Language is taken.
CREATE PROCEDURE [dbo].[GetTransferMergeDetailNew]
    @detailId uniqueidentifier,
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT s.BusinessOrderNo, s.BusinessEnumValue, sw.WareHouseName AS SignWarehouse, tw.WareHouseName AS TargetWarehouse, s.CreatedByName, s.CreatedOn,
           m.BusinessOrderNo AS MergeNO, w.Tel AS WarehouseTel, w.WarehouseKhName AS TargetWarehouseKnName, w.WareGroupCode,
           (SELECT MIN(x.RecordId) FROM dbo.StockOutCollect2AbroadCardRecords x WHERE x.TransferSignUniqueId = m.UniqueId AND x.DeletionStateCode = 0) AS RecordId
    FROM dbo.TransferSignRecords m
    JOIN dbo.TransferSignRecords s ON s.MergeParentUniqueId = m.BusinessUniqueId AND s.DeletionStateCode = 0
    LEFT JOIN dbo.Warehouses sw ON sw.WarehouseId = s.SignWarehouseId
    LEFT JOIN dbo.Warehouses tw ON tw.WarehouseId = s.TargetWarehouseId
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = m.TargetWarehouseId
    WHERE m.UniqueId = @detailId
    ORDER BY s.CreatedOn
END
GO

-- SignBox/TransferMergeDetail.aspx (an empty detailId, its detailIdOld), a merge made on TransferLoadCar (its 和包 button): the lines of a transfer (not
-- removed) merged under line @detailId (StockOutCollect2AbroadCardRecords, pointing at it through ParentId), each with its
-- collect's serial number (else the business number), customer, weight and volume, the merge line's number (MergeNO),
-- the transfer's target warehouse's phone, Khmer name and group code, and the transfer (RecordId). @Language is taken.
CREATE PROCEDURE [dbo].[GetTransferMergeDetail]
    @detailId uniqueidentifier,
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT ISNULL(c.CollectSerialNo, x.BusinessNo) AS CollectSerialNo, x.TypeId, c.CustomerCode, c.TotalWeight, c.TotalVolume, x.CreatedByName, x.CreatedOn,
           p.MergeNO, w.Tel AS WarehouseTel, w.WarehouseKhName AS TargetWarehouseKnName, w.WareGroupCode, p.RecordId
    FROM dbo.StockOutCollect2AbroadCardRecords p
    JOIN dbo.StockOutCollect2AbroadCardRecords x ON x.ParentId = p.UniqueId AND x.DeletionStateCode = 0
    LEFT JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = x.CollectUniqueId
    LEFT JOIN dbo.AbroadStockOutCardRecords r ON r.UniqueId = p.RecordId
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = r.TargetWarehouseId
    WHERE p.UniqueId = @detailId
    ORDER BY x.CreatedOn
END
GO
