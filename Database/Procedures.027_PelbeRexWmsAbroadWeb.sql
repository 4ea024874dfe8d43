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
-- warehouses of @WarehouseIds ("3,7,": ids each followed by a comma) and takes off it the others. Answers one cell:
-- 1 when the route to change does not exist (or is deleted), else 0. @OperatorByName is taken (routes keep no operator).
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
    SELECT 0 AS Result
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
