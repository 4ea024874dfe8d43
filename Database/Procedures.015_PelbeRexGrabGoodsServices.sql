-- Stored procedures that part 015 (PelbeRex.GrabGoods.Services) calls through DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- CategoryManager.GetAllCategoies: every visible category (read as Categories: CategoryId, ParentId, CategoryName
-- in the caller's language, CategoryCnName, CategoryEnName, IsLeaf); the caller builds the tree from ParentId 0.
CREATE PROCEDURE [dbo].[GetFrontCategories]
    @WebsiteId int,
    @Language nvarchar(10)
AS
BEGIN
    SELECT c.CategoryId, c.ParentId,
           CASE UPPER(@Language) WHEN 'EN' THEN c.CategoryEnName WHEN 'TH' THEN c.CategoryThName ELSE c.CategoryName END AS CategoryName,
           c.CategoryName AS CategoryCnName, c.CategoryEnName,
           CAST(CASE WHEN EXISTS (SELECT 1 FROM dbo.Categories s WHERE s.ParentId = c.CategoryId AND s.DeletionStateCode = 0) THEN 0 ELSE 1 END AS bit) AS IsLeaf
    FROM dbo.Categories c
    WHERE c.DeletionStateCode = 0 AND c.IsVisible = 1
    ORDER BY c.ParentId, c.SortOrder
END
GO

-- BusinessCitiesManager.GetBusinessCities: the business cities (table 0) and their fence points (table 1, by BusinessCityId).
CREATE PROCEDURE [dbo].[GetBusinessCities]
AS
BEGIN
    SELECT c.Id, c.CityId, c.CityName, c.CnName, c.EnName FROM dbo.ShopBusinessCities c ORDER BY c.CityName
    SELECT f.BusinessCityId, f.Sort, f.LatSize, f.LngSize FROM dbo.CityElectronicFences f ORDER BY f.BusinessCityId, f.Sort
END
GO


-- SellerManage.CheckOnlyOnlinePay, TakeawayOrdersManage: whether the customer may pay deliveries online only (OkMess).
CREATE PROCEDURE [dbo].[GetDeliverBlackListCount]
    @CustomerId bigint
AS
BEGIN
    SELECT CAST(CASE WHEN EXISTS (SELECT 1 FROM dbo.DeliverBlackLists WHERE CustomerId = @CustomerId) THEN 1 ELSE 0 END AS bit) AS OkMess
END
GO

-- SellerManage.CheckActivityOrders: how many orders the customer has placed (OrdersNum).
CREATE PROCEDURE [dbo].[ExistCustomerOrders]
    @CustomerId bigint
AS
BEGIN
    SELECT COUNT(*) AS OrdersNum FROM trade.CustomerOrders WHERE CustomerId = @CustomerId AND DeletionStateCode = 0
END
GO

-- BusinessCitiesManager.CheckLatAndLngInWarehouseElectronicFence (025's WarehouseHelper): a warehouse's delivery fence points.
CREATE PROCEDURE [dbo].[GetWarehouseElectronicFences]
    @WarehouseId bigint
AS
BEGIN
    SELECT f.Sort, f.LatSize, f.LngSize FROM dbo.WarehouseElectronicFences f WHERE f.WarehouseId = @WarehouseId ORDER BY f.Sort
END
GO
