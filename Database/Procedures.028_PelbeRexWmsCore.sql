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

-- StorageBind.GetExpressAllTargetWare: the target warehouses (one warehouse when @WareId is given).
CREATE PROCEDURE [dbo].[GetBusinessExpressWareList]
    @WareId int = NULL,
    @Language nvarchar(10)
AS
BEGIN
    SELECT w.WarehouseId, w.WareHouseName, w.Tel, w.Mobile, N'' AS LatSize, N'' AS LngSize, w.Address,
           w.DistrictId, CAST(NULL AS bigint) AS CityId, CAST(w.SortOrder AS bigint) AS SortOrder,
           ISNULL(w.ProvinceName, N'') + ISNULL(w.CityName, N'') + ISNULL(w.DistrictName, N'') + ISNULL(w.WareHouseName, N'') AS WareHouseFullName
    FROM logistics.Warehouses w
    WHERE w.DeletionStateCode = 0 AND (@WareId IS NULL OR w.WarehouseId = @WareId)
    ORDER BY w.SortOrder
END
GO

-- PublicMethod.9.GetExpressPackageOrderNo: hands out the next unused business express number of the warehouse.
-- Code 100 with ExpressNo; Code 0 when none is left.
CREATE PROCEDURE [dbo].[GetBusinessExpressNoByWare]
    @WareId int,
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

-- PublicMethod.9.GetAbroadWarehouseByType: the abroad warehouses (@TypeId 10, as StorageBind reads it) or the native ones.
CREATE PROCEDURE [dbo].[GetAbraodWarehouseByType]
    @Language nvarchar(10),
    @TypeId tinyint,
    @IsFirst bit
AS
BEGIN
    SELECT w.WarehouseId, w.WareHouseName, w.WareHouseCode, w.CountryName, w.CityName, w.SortOrder
    FROM logistics.Warehouses w
    WHERE w.DeletionStateCode = 0 AND ((@TypeId = 10 AND w.IsAbroad = 1) OR (@TypeId <> 10 AND w.IsAbroad = 0))
    ORDER BY w.SortOrder
END
GO

-- PublicMethod.9.GetWareHouseInfo: a warehouse's print and receiving information.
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

-- PublicMethod.9.GetStockOutEmployeeNo: the employee who stocks out from one warehouse to another.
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

-- PublicMethod.9.GetCustomerReceiveWarehouse: the warehouse a customer's goods of a type are received at.
CREATE PROCEDURE [dbo].[GetCustomerReceiveWarehouse]
    @CustomerId bigint,
    @TypeId tinyint
AS
BEGIN
    SELECT r.WarehouseId FROM dbo.CustomerReceiveWarehouses r WHERE r.CustomerId = @CustomerId AND r.TypeId = @TypeId
END
GO

-- PublicMethod.9.GetCustomerReceiveAddress: the customer's default receiving address.
CREATE PROCEDURE [dbo].[GetCustomerDefaultReceiveAddress]
    @CountryCode nvarchar(10),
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

-- PublicMethod.9.GetCustomerReceiveInfo / GetCustomerReceiveInfoTable: the receiver (Name, Mobile, Address) of a customer code.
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

-- PublicMethod.9.GetCustomerReceiveInfoTableByNew: as GetCustomerReceiveInfoByCode, with the express number asked about.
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
