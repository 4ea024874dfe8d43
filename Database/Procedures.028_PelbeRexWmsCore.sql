-- Stored procedures that part 028 (PelbeRex.Wms.Core) calls through DB.GetData / DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- CommData.GetBasicValue: the items of a dictionary type in the caller's language (read as BasicDto: ID, Name, dataIndex).
CREATE PROCEDURE [dbo].[GetDictionaryValue]
    @Value int,
    @Language nvarchar(10)
AS
BEGIN
    SELECT d.Value AS ID,
           CASE UPPER(@Language) WHEN 'EN' THEN d.EnName WHEN 'TH' THEN d.THName WHEN 'KH' THEN d.KHName WHEN 'ID' THEN d.IDName ELSE d.CnName END AS Name,
           d.DataIndex AS dataIndex
    FROM DIC.Base_Dictionary d
    WHERE d.Type = @Value AND d.DeletionStateCode = 0
    ORDER BY d.DataIndex
END
GO

-- DictionaryBind.GetDictoryListById: Value, Name, Description, ImageUrl of a dictionary type.
CREATE PROCEDURE [dbo].[GetBasicDictionaryList]
    @Language nvarchar(10),
    @TypeId tinyint,
    @CustomerId bigint = NULL
AS
BEGIN
    SELECT d.Value,
           CASE UPPER(@Language) WHEN 'EN' THEN d.EnName WHEN 'TH' THEN d.THName WHEN 'KH' THEN d.KHName WHEN 'ID' THEN d.IDName ELSE d.CnName END AS Name,
           d.Code AS Description,
           N'' AS ImageUrl
    FROM DIC.Base_Dictionary d
    WHERE d.Type = @TypeId AND d.DeletionStateCode = 0
    ORDER BY d.DataIndex
END
GO

-- StorageBind.GetWareHouseByUserId: the warehouses (every valid one; no user-to-warehouse map is kept).
CREATE PROCEDURE [dbo].[GetAdminUserWarehouse]
    @UserId bigint,
    @Language nvarchar(10)
AS
BEGIN
    SELECT w.WarehouseId, w.WareHouseName, w.UniqueId, w.IsAbroad, w.IsForTest, w.IsNative,
           CAST(0 AS bit) AS IsAgent, CAST(0 AS bit) AS IsFenCang, CAST(0 AS bit) AS IsZongCang,
           CAST(w.SortOrder AS bigint) AS SortOrder
    FROM logistics.Warehouses w
    WHERE w.DeletionStateCode = 0
    ORDER BY w.SortOrder
END
GO

-- StorageBind.GetExpressAllTargetWare: the target warehouses (one warehouse when @WareId is given; NULL or 0: all).
CREATE PROCEDURE [dbo].[GetBusinessExpressWareList]
    @WareId int = NULL,
    @Language nvarchar(10)
AS
BEGIN
    SELECT w.WarehouseId, w.WareHouseName, w.Tel, w.Mobile, N'' AS LatSize, N'' AS LngSize, w.Address,
           w.DistrictId, CAST(NULL AS bigint) AS CityId, CAST(w.SortOrder AS bigint) AS SortOrder,
           ISNULL(w.ProvinceName, N'') + ISNULL(w.CityName, N'') + ISNULL(w.DistrictName, N'') + ISNULL(w.WareHouseName, N'') AS WareHouseFullName
    FROM logistics.Warehouses w
    WHERE w.DeletionStateCode = 0 AND (@WareId IS NULL OR @WareId = 0 OR w.WarehouseId = @WareId)
    ORDER BY w.SortOrder
END
GO

-- PublicMethod.StockInAndLookups.GetExpressPackageOrderNo: hands out the next unused business express number of the warehouse.
-- Code 100 with ExpressNo; Code 0 when none is left. 025's ExpressManage passes the order's package source too (unused).
CREATE PROCEDURE [dbo].[GetBusinessExpressNoByWare]
    @WareId int,
    @PackageSourceId tinyint = NULL,
    @Language nvarchar(10)
AS
BEGIN
    DECLARE @ExpressNo nvarchar(50)
    SELECT TOP 1 @ExpressNo = ExpressNo FROM dbo.BusinessExpressNos WHERE WarehouseId = @WareId AND IsUsed = 0 ORDER BY ExpressNo
    IF @ExpressNo IS NULL
    BEGIN
        SELECT 0 AS Code, N'' AS ExpressNo
        RETURN
    END
    UPDATE dbo.BusinessExpressNos SET IsUsed = 1, UsedOn = GETDATE() WHERE ExpressNo = @ExpressNo AND IsUsed = 0
    IF @@ROWCOUNT = 0
        SELECT 5 AS Code, N'' AS ExpressNo
    ELSE
        SELECT 100 AS Code, @ExpressNo AS ExpressNo
END
GO

-- PublicMethod.GetAgentWarehouseInfo: the print names and codes of a warehouse.
CREATE PROCEDURE [dbo].[GetAgentWarehouseInfoById]
    @WarehouseId int
AS
BEGIN
    SELECT w.WarehouseId, w.WareHouseName AS PrintWareName, w.WareHouseCode AS PrintWareEnName,
           CAST(0 AS tinyint) AS StockCateId, N'' AS WareColourStyle, w.WareHouseCode, w.WareHouseCode AS waregroupcode
    FROM logistics.Warehouses w
    WHERE w.WarehouseId = @WarehouseId
END
GO

-- PublicMethod.StockInAndLookups.GetAbroadWarehouseByType: the abroad warehouses (@TypeId 10, as StorageBind reads it) or the native ones;
-- with @IsFirst, led by 全部 (warehouse 0, which the lists filtering by it take as any).
CREATE PROCEDURE [dbo].[GetAbraodWarehouseByType]
    @Language nvarchar(10),
    @TypeId tinyint,
    @IsFirst bit
AS
BEGIN
    SELECT WarehouseId, WareHouseName, WareHouseCode, CountryName, CityName, SortOrder FROM (
        SELECT 0 AS WarehouseId, N'全部' AS WareHouseName, N'' AS WareHouseCode, N'' AS CountryName, N'' AS CityName, -1 AS SortOrder
        WHERE @IsFirst = 1
        UNION ALL
        SELECT w.WarehouseId, w.WareHouseName, w.WareHouseCode, w.CountryName, w.CityName, w.SortOrder
        FROM logistics.Warehouses w
        WHERE w.DeletionStateCode = 0 AND ((@TypeId = 10 AND w.IsAbroad = 1) OR (@TypeId <> 10 AND w.IsAbroad = 0))) t
    ORDER BY SortOrder
END
GO

-- PublicMethod.StockInAndLookups.GetWareHouseInfo: a warehouse's print and receiving information.
CREATE PROCEDURE [dbo].[GetWarehouseInfoByWareId]
    @WareId int
AS
BEGIN
    SELECT w.WarehouseId, w.WareHouseName AS PrintCnName, w.WareHouseCode AS PrintEnName, w.WareHouseCode AS WareGroupCode,
           CAST(CASE WHEN w.IsAbroad = 1 THEN 10 ELSE 5 END AS tinyint) AS WarehouseTypeId, w.WareHouseName AS WarehouseKhName,
           w.Tel, w.WareHouseCode AS ShippingMark, w.Address, w.Address AS ReceAddress, N'' AS PickType, w.Consignee, w.Mobile,
           CAST(NULL AS uniqueidentifier) AS RouteId, CAST(NULL AS int) AS WebsiteId, CAST(ISNULL(w.DistrictId, 0) AS bigint) AS DistrictId,
           w.DistrictName, w.CityName, N'' AS LatSize, N'' AS LngSize
    FROM logistics.Warehouses w
    WHERE w.WarehouseId = @WareId
END
GO

-- PublicMethod.StockInAndLookups.GetStockOutEmployeeNo: the employee who stocks out from one warehouse to another.
CREATE PROCEDURE [dbo].[GetStockOutEmployeeNoByWareId]
    @FromWareId int,
    @WareId int
AS
BEGIN
    SELECT e.EmployeeID, e.EmployeeNo
    FROM dbo.WarehouseStockOutEmployees e
    WHERE e.FromWarehouseId = @FromWareId AND e.WarehouseId = @WareId
END
GO

-- PublicMethod.StockInAndLookups.GetCustomerReceiveWarehouse: the warehouse a customer's goods of a type are received at.
CREATE PROCEDURE [dbo].[GetCustomerReceiveWarehouse]
    @CustomerId bigint,
    @TypeId tinyint
AS
BEGIN
    SELECT r.WarehouseId FROM dbo.CustomerReceiveWarehouses r WHERE r.CustomerId = @CustomerId AND r.TypeId = @TypeId
END
GO

-- PublicMethod.StockInAndLookups.GetCustomerReceiveAddress: the customer's default receiving address.
CREATE PROCEDURE [dbo].[GetCustomerDefaultReceiveAddress]
    @CountryCode nvarchar(10) = NULL,
    @CustomerId bigint,
    @Language nvarchar(10)
AS
BEGIN
    SELECT TOP 1 a.AddressId, a.ReceiverName, a.Mobile, a.Tel, a.Address, a.FullAddress, a.CityName, a.DistrictName, a.Postalcode
    FROM dbo.CustomerReceiveAddresses a
    WHERE a.CustomerId = @CustomerId AND a.DeletionStateCode = 0
    ORDER BY a.IsDefaultAddress DESC, a.AddressId
END
GO

-- PublicMethod.StockInAndLookups.GetCustomerReceiveInfo / GetCustomerReceiveInfoTable: the receiver (Name, Mobile, Address) of a customer code.
CREATE PROCEDURE [dbo].[GetCustomerReceiveInfoByCode]
    @CustomerCode nvarchar(50)
AS
BEGIN
    SELECT TOP 1 a.ReceiverName AS Name, a.Mobile, a.Tel, ISNULL(a.FullAddress, a.Address) AS Address, a.CustomerId, a.CustomerCode, a.CustomerName, a.AddressId
    FROM dbo.CustomerReceiveAddresses a
    WHERE a.CustomerCode = @CustomerCode AND a.DeletionStateCode = 0
    ORDER BY a.IsDefaultAddress DESC, a.AddressId
END
GO

-- PublicMethod.StockInAndLookups.GetCustomerReceiveInfoTableByNew: as GetCustomerReceiveInfoByCode, with the express number asked about.
CREATE PROCEDURE [dbo].[GetCustomerReceiveInfoByCodeByNew]
    @CustomerCode nvarchar(50),
    @ExpressNo nvarchar(50)
AS
BEGIN
    SELECT TOP 1 a.ReceiverName AS Name, a.Mobile, a.Tel, ISNULL(a.FullAddress, a.Address) AS Address, a.CustomerId, a.CustomerCode, a.CustomerName, a.AddressId,
           @ExpressNo AS ExpressNo
    FROM dbo.CustomerReceiveAddresses a
    WHERE a.CustomerCode = @CustomerCode AND a.DeletionStateCode = 0
    ORDER BY a.IsDefaultAddress DESC, a.AddressId
END
GO

-- VehicleCarsManage.GetVehicleCars: the cars, one by its id or those of a model (read as VehicleCars: Id, LicensePlate).
CREATE PROCEDURE [dbo].[GetVehicleCars]
    @UniqueId uniqueidentifier = NULL,
    @ModelId uniqueidentifier = NULL
AS
BEGIN
    SELECT c.Id, c.LicensePlate, c.ModelId
    FROM dbo.VehicleCars c
    WHERE c.DeletionStateCode = 0 AND (@UniqueId IS NULL OR c.Id = @UniqueId) AND (@ModelId IS NULL OR c.ModelId = @ModelId)
    ORDER BY c.LicensePlate
END
GO

-- VehicleCarsManage.GetVehicleModels: the vehicle models (read as VehicleModels: Id, ModelId, ModelName, ModelEnName, ModelKhName).
CREATE PROCEDURE [dbo].[GetVehicleModels]
AS
BEGIN
    SELECT m.Id, m.Id AS ModelId, m.ModelName, m.ModelEnName, m.ModelKhName
    FROM dbo.VehicleModels m
    WHERE m.DeletionStateCode = 0
    ORDER BY m.ModelName
END
GO

-- PublicMethod.StockInAndLookups.GetAbroadCurrentWarehouseStroage (027's storage drop-downs): the storages of a warehouse (StorageId, WareStorage).
CREATE PROCEDURE [dbo].[GetAbraodCurrentWarehouseStorage]
    @Language nvarchar(10),
    @WarehouseId int
AS
BEGIN
    SELECT s.StorageId, s.StorageName AS WareStorage, s.StorageCode, s.WarehouseId
    FROM logistics.Storages s
    WHERE s.WarehouseId = @WarehouseId AND s.DeletionStateCode = 0
    ORDER BY s.SortOrder, s.StorageId
END
GO

-- PublicMethod.StockInAndLookups.GetWareCollectInfoByAbroadCarRecordList and 027's load-car ticket: one summary row for each abroad
-- load-car record whose SerialNo is in @SerialNo (one, or several separated by commas): its target warehouse and the
-- collect boxes loaded on it (count, weight, volume). The counts by box kind (CoCount, ReCount, PickCount, benTu...,
-- heBaoCount, kongYunCount) come back 0: the code shows no rule that sorts the boxes into those kinds.
CREATE PROCEDURE [dbo].[GetWareCollectInfoByAbroadCarRecordList]
    @SerialNo nvarchar(max)
AS
BEGIN
    SELECT r.SerialNo, r.CardOrderNo, r.StockOutOn, w.WareHouseName, w.WareHouseCode AS Code, w.WareHouseCode AS WarehouseEnName, r.Remark,
           0 AS CoCount, 0 AS ReCount, 0 AS PickCount, 0 AS benTuCount, 0 AS benTuDuoCount, 0 AS heBaoCount, 0 AS kongYunCount,
           (SELECT COUNT(*) FROM dbo.StockOutCollect2AbroadCardRecords x WHERE x.RecordId = r.UniqueId AND x.DeletionStateCode = 0) AS BoxCount,
           (SELECT COUNT(*) FROM dbo.StockOutCollect2AbroadCardRecords x WHERE x.RecordId = r.UniqueId AND x.DeletionStateCode = 0) AS TotalCount,
           (SELECT CAST(ISNULL(SUM(c.TotalWeight), 0) AS decimal(18,4)) FROM dbo.StockOutCollect2AbroadCardRecords x JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = x.CollectUniqueId WHERE x.RecordId = r.UniqueId AND x.DeletionStateCode = 0) AS TotalWeight,
           (SELECT CAST(ISNULL(SUM(c.TotalVolume), 0) AS decimal(18,4)) FROM dbo.StockOutCollect2AbroadCardRecords x JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = x.CollectUniqueId WHERE x.RecordId = r.UniqueId AND x.DeletionStateCode = 0) AS TotalVolume,
           (SELECT CAST(ISNULL(SUM(c.TotalVolume), 0) AS decimal(18,4)) FROM dbo.StockOutCollect2AbroadCardRecords x JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = x.CollectUniqueId WHERE x.RecordId = r.UniqueId AND x.DeletionStateCode = 0) AS VolCount
    FROM dbo.AbroadStockOutCardRecords r
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = r.TargetWarehouseId
    WHERE CHARINDEX(N',' + r.SerialNo + N',', N',' + REPLACE(@SerialNo, N' ', N'') + N',') > 0
    ORDER BY r.SerialNo
END
GO

-- CreateAbroadBoxStockInToExcel.GetList: the boxes received at an abroad warehouse and not yet stocked out there.
CREATE PROCEDURE [dbo].[SDP_GetAbroadTransportBoxInStockReport]
    @WarehouseId int
AS
BEGIN
    SELECT b.BoxSerialNo AS boxserialno, b.ReceivedOn, b.CustomerCode AS customercode, ISNULL(b.CTWOrderNo, b.OrderNo) AS orderno,
           c.Email AS email, c.Mobile AS mobile, t.CnName AS freightType,
           CASE WHEN b.PayFreightOn IS NULL THEN N'否' ELSE N'是' END AS ispay
    FROM logistics.StockOutBoxes b
    LEFT JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    LEFT JOIN dic.TransnationalFreightTypes t ON t.ID = b.TranationalFreightTypeId
    WHERE b.TargetWarehouseId = @WarehouseId AND b.ReceivedOn IS NOT NULL AND b.StockOutOn IS NULL AND b.DeletionStateCode = 0
    ORDER BY b.CustomerCode, b.BoxSerialNo
END
GO

-- CreateAbroadReceiveFreightBoxToExcel.GetList: the boxes of a freight type received at an abroad warehouse between
-- @StartDate and @EndDate whose box type (BoxTypeId) is one of @TypeId's, the box types ticked on AbroadBoxToExcel
-- (comma-separated).
CREATE PROCEDURE [dbo].[SDP_GetAbroadTransportBoxListByReceive_NEW]
    @WarehouseId int,
    @FreightTypeId tinyint,
    @StartDate datetime,
    @EndDate datetime,
    @TypeId nvarchar(20)
AS
BEGIN
    SELECT b.BoxSerialNo AS boxserialno, b.CTWOrderNo AS ctworderno, b.StockOutOn AS stockouton, b.ReceivedOn,
           b.CustomerCode AS customercode, c.CustomerName AS customername, b.OrderNo AS orderno
    FROM logistics.StockOutBoxes b
    LEFT JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    WHERE b.TargetWarehouseId = @WarehouseId AND b.TranationalFreightTypeId = @FreightTypeId AND b.DeletionStateCode = 0
      AND b.ReceivedOn >= @StartDate AND b.ReceivedOn <= @EndDate
      AND CHARINDEX(',' + CAST(b.BoxTypeId AS nvarchar(10)) + ',', ',' + REPLACE(@TypeId, ' ', '') + ',') > 0
    ORDER BY b.ReceivedOn, b.BoxSerialNo
END
GO

-- CreateToExcel.ExportStockOutCarRecordDetail: the boxes of the collect boxes loaded on a car record (its check infos),
-- one row per box.
CREATE PROCEDURE [dbo].[GetStockCheckInfoByCarCabinet]
    @id uniqueidentifier
AS
BEGIN
    SELECT c.UniqueId AS CollectUniqueId, b.E3SubCataName, b.BoxSerialNo AS serialno, c.CollectSerialNo,
           (SELECT ISNULL(SUM(s.TotalQuantity), 0) FROM logistics.StockInOrders s WHERE s.BoxId = b.BoxId) AS qty,
           b.BoxWeight, b.BoxVolume, c.TotalQuantity AS totalqty, b.BoxLength, b.BoxWidth, b.BoxHeight, c.CollectBoxTypeId AS collectBoxType
    FROM dbo.StockOutCheck2CarRecords r
    JOIN dbo.StockOutCollectBoxes c ON c.CheckUniqueId = r.CheckUniqueId AND c.DeletionStateCode = 0
    JOIN logistics.StockOutBoxes b ON b.CollectUniqueId = c.UniqueId AND b.DeletionStateCode = 0
    WHERE r.CardRecordId = @id
    ORDER BY c.CollectSerialNo, b.BoxSerialNo
END
GO

-- CreateToExcel.ExportStockOutCarRecordDetail: the check infos loaded on a car record with their weight and volume.
CREATE PROCEDURE [dbo].[GetLoadTheCarListDetails]
    @RecordId uniqueidentifier
AS
BEGIN
    SELECT i.UniqueId AS CheckUniqueId, i.OrderNo, i.CustomerCode, i.TotalPcs, i.TotalQuantity,
           CAST(ISNULL(i.TotalWeight, 0) AS decimal(18,4)) AS TotalWeight, CAST(ISNULL(i.TotalVolume, 0) AS decimal(18,4)) AS TotalVolume
    FROM dbo.StockOutCheck2CarRecords r
    JOIN dbo.StockOutCheckInfoes i ON i.UniqueId = r.CheckUniqueId
    WHERE r.CardRecordId = @RecordId
    ORDER BY i.OrderNo
END
GO

-- CreateToExcel (packing list of a check info): the boxes of its collect boxes, one row per box.
CREATE PROCEDURE [dbo].[GetStockCheckInfoPackingListBy2019]
    @id uniqueidentifier
AS
BEGIN
    SELECT c.UniqueId AS CollectUniqueId, b.E3SubCataName, b.BoxSerialNo AS serialno, c.CollectSerialNo,
           (SELECT ISNULL(SUM(s.TotalQuantity), 0) FROM logistics.StockInOrders s WHERE s.BoxId = b.BoxId) AS qty,
           c.TotalQuantity AS totalqty, b.BoxLength, b.BoxWidth, b.BoxHeight, c.CollectBoxTypeId AS collectBoxType, b.BoxWeight, b.BoxVolume
    FROM dbo.StockOutCollectBoxes c
    JOIN logistics.StockOutBoxes b ON b.CollectUniqueId = c.UniqueId AND b.DeletionStateCode = 0
    WHERE c.CheckUniqueId = @id AND c.DeletionStateCode = 0
    ORDER BY c.CollectSerialNo, b.BoxSerialNo
END
GO

-- CreateToExcel (invoice-style packing list of a check info): table 0 the goods in its collect boxes (from the purchase
-- items of the stock-in orders in each box), table 1 the totals, table 2 the sender, receiver and route.
-- Brand and Material come back empty: no model keeps them on an item.
CREATE PROCEDURE [dbo].[SDP_GetStockCheckInfoPackingListByYuan]
    @id uniqueidentifier
AS
BEGIN
    SELECT c.UniqueId AS CollectUniqueId, b.E3SubCataName, c.CollectSerialNo, pi.PurchaseQuantity AS quantity, pi.GoodImgUrl,
           N'' AS Brand, N'' AS Material, pi.PurchaseSkuTitle AS SepType, pi.PurchasePrice AS purchaseprice,
           CAST(pi.PurchaseQuantity * pi.PurchasePrice AS decimal(18,4)) AS Amount, e.ExpressNo AS expressno
    FROM dbo.StockOutCollectBoxes c
    JOIN logistics.StockOutBoxes b ON b.CollectUniqueId = c.UniqueId AND b.DeletionStateCode = 0
    JOIN logistics.StockInOrders s ON s.BoxId = b.BoxId AND s.DeletionStateCode = 0
    JOIN trade.PurchaseOrders po ON po.PurchaseOrderNo = s.PurchaseOrderNo
    JOIN trade.PurchaseItems pi ON pi.PurchaseOrderId = po.PurchaseOrderId AND pi.DeletionStateCode = 0
    LEFT JOIN trade.ExpressOrders e ON e.ExpressOrderId = s.ExpressOrderId
    WHERE c.CheckUniqueId = @id AND c.DeletionStateCode = 0
    ORDER BY c.CollectSerialNo
    SELECT ISNULL(SUM(pi.PurchaseQuantity), 0) AS qty, CAST(ISNULL(SUM(pi.PurchaseQuantity * pi.PurchasePrice), 0) AS decimal(18,4)) AS Amount,
           (SELECT COUNT(*) FROM dbo.StockOutCollectBoxes x WHERE x.CheckUniqueId = @id AND x.DeletionStateCode = 0) AS CollectCount,
           N'CNY' AS CurrencyCode
    FROM dbo.StockOutCollectBoxes c
    JOIN logistics.StockOutBoxes b ON b.CollectUniqueId = c.UniqueId AND b.DeletionStateCode = 0
    JOIN logistics.StockInOrders s ON s.BoxId = b.BoxId AND s.DeletionStateCode = 0
    JOIN trade.PurchaseOrders po ON po.PurchaseOrderNo = s.PurchaseOrderNo
    JOIN trade.PurchaseItems pi ON pi.PurchaseOrderId = po.PurchaseOrderId AND pi.DeletionStateCode = 0
    WHERE c.CheckUniqueId = @id AND c.DeletionStateCode = 0
    SELECT cu.CustomerName AS CompanyName, t.Consignee AS Receiver, t.Mobile AS ReceMobile, t.Address AS ReceAddress,
           f.Consignee AS Sender, f.Address AS SendAddress, t.CountryName AS Country, i.CustomerCode AS MarkingCode, f.Mobile,
           f.CityName AS FromPlace
    FROM dbo.StockOutCheckInfoes i
    LEFT JOIN logistics.Warehouses f ON f.WarehouseId = i.WarehouseId
    LEFT JOIN logistics.Warehouses t ON t.WarehouseId = i.TargetWarehouseId
    LEFT JOIN CRM.Customers cu ON cu.CustomerCode = i.CustomerCode
    WHERE i.UniqueId = @id
END
GO

-- PublicMethod.CustomerAndContainerChecks.CheckCustomerIsRefuse: whether the warehouse refuses the customer's packages of a type (Refused 1).
CREATE PROCEDURE [dbo].[CheckCustomerIsRefusedByWarehouse]
    @CustomerCode nvarchar(50),
    @WareId int,
    @TypeId tinyint
AS
BEGIN
    SELECT CASE WHEN EXISTS (SELECT 1 FROM dbo.CustomerRefusedWarehouses WHERE CustomerCode = @CustomerCode AND WarehouseId = @WareId AND TypeId = @TypeId)
                THEN 1 ELSE 0 END AS Refused
END
GO

-- PublicMethod.CustomerAndContainerChecks.GetShippingMarkByWebsiteAndFreightType: the shipping mark of the website, freight type and warehouse.
CREATE PROCEDURE [dbo].[GetShippingMarkByWebsiteAndFreightType]
    @WebsiteId int,
    @FreightTypeId tinyint,
    @WareId int
AS
BEGIN
    SELECT m.ShippingMark FROM dbo.ShippingMarks m WHERE m.WebsiteId = @WebsiteId AND m.FreightTypeId = @FreightTypeId AND m.WarehouseId = @WareId
END
GO

-- PublicMethod.CustomerAndContainerChecks (the user's storages): every storage with its warehouse and its default website (no user-to-warehouse map is kept).
CREATE PROCEDURE [dbo].[GetAdminUserWarehouseStorages]
    @UserId bigint,
    @Language nvarchar(10)
AS
BEGIN
    SELECT s.UniqueId, s.StorageId, s.WarehouseId, CAST(s.SortOrder AS bigint) AS SortOrder, s.StorageCode, w.WareHouseName AS WarehouseName,
           ISNULL(w.WareHouseName, N'') + N'-' + ISNULL(s.StorageName, N'') AS WareStorage,
           s.DefaultWebsiteId AS WebsiteId, f.WebsiteName
    FROM logistics.Storages s
    JOIN logistics.Warehouses w ON w.WarehouseId = s.WarehouseId
    LEFT JOIN SSO.FrontWebsites f ON f.WebsiteId = s.DefaultWebsiteId
    WHERE s.DeletionStateCode = 0 AND w.DeletionStateCode = 0
    ORDER BY w.SortOrder, s.SortOrder
END
GO

-- PublicMethod.CustomerAndContainerChecks (the next self-pick number): the highest self-pick number given out at the warehouse on that day.
CREATE PROCEDURE [dbo].[GetDeliveryOrderZiTiNumberByDate]
    @WarehouseId int,
    @OperationDate datetime
AS
BEGIN
    SELECT CAST(ISNULL(MAX(t.SelfPickNumber), 0) AS int) AS Number
    FROM logistics.TransnationalExpressOrders t
    WHERE t.WarehouseId = @WarehouseId AND t.SelfPickNumberTime >= CAST(CAST(@OperationDate AS date) AS datetime)
      AND t.SelfPickNumberTime < DATEADD(day, 1, CAST(CAST(@OperationDate AS date) AS datetime))
END
GO

-- ReturnOrderCreator: how many of a customer order item (@ItemId) or purchase item (@PurItemId) are already returned.
CREATE PROCEDURE [dbo].[GetReturnOrderItemHasQty]
    @ItemId bigint = NULL,
    @PurItemId bigint = NULL
AS
BEGIN
    SELECT ISNULL(SUM(i.ReturnQuantity), 0) AS hasQty
    FROM trade.ReturnOrderItems i
    WHERE (@ItemId IS NOT NULL AND i.CustomerOrderItemId = @ItemId) OR (@PurItemId IS NOT NULL AND i.PurchaseItemId = @PurItemId)
END
GO

-- FreightReturnCalculator.GetHasReturnQty: how many items of a customer order (@OrderId) or purchase order (@PurOrderId)
-- are already returned. @ShopId is taken.
CREATE PROCEDURE [dbo].[GetReturnOrderItemHasQtyByOrder]
    @OrderId bigint = NULL,
    @PurOrderId bigint = NULL,
    @ShopId bigint = NULL
AS
BEGIN
    SELECT ISNULL(SUM(i.ReturnQuantity), 0) AS hasQty
    FROM trade.ReturnOrderItems i
    WHERE (@OrderId IS NOT NULL AND i.CustomerOrderItemId IN (SELECT c.ItemId FROM trade.CustomerOrderItems c WHERE c.OrderId = @OrderId))
       OR (@PurOrderId IS NOT NULL AND i.PurchaseItemId IN (SELECT p.PurchaseItemId FROM trade.PurchaseItems p WHERE p.PurchaseOrderId = @PurOrderId))
END
GO

-- FreightReturnCalculator.Calculate2025: how many customer orders the purchase items in @xml (EntityToXmlHelper's list of
-- PurchaseOrderItem, each with <PurchaseItemId>) belong to; the first cell of the one row.
CREATE PROCEDURE [dbo].[GetReturnOrdersForOrderItemsCount]
    @xml nvarchar(max)
AS
BEGIN
    DECLARE @pos int, @end int
    CREATE TABLE #Items (PurchaseItemId bigint)
    SET @pos = CHARINDEX(N'<PurchaseItemId>', @xml)
    WHILE @pos > 0
    BEGIN
        SET @end = CHARINDEX(N'</PurchaseItemId>', @xml, @pos)
        IF @end = 0 BREAK
        INSERT INTO #Items (PurchaseItemId) VALUES (CAST(SUBSTRING(@xml, @pos + 16, @end - @pos - 16) AS bigint))
        SET @pos = CHARINDEX(N'<PurchaseItemId>', @xml, @end)
    END
    SELECT COUNT(DISTINCT c.OrderId) AS OrderCount
    FROM #Items x
    JOIN trade.PurchaseItems p ON p.PurchaseItemId = x.PurchaseItemId
    JOIN trade.CustomerOrderItems c ON c.ItemId = p.OrderGoodId
    DROP TABLE #Items
END
GO
