-- Stored procedures that part 025 (PelbeRex.Orders.Api.Core) calls through DB.GetData / DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- OrdersManage.CreateFromCart/.CreateSplitOrders: a customer's receiving address with its district, city, province and region; 001's
-- ReceiveAddressesManager (no @AddressId): all the customer's addresses, default first, those whose receiver, mobile or
-- address holds @SearchText when given (it filters the type itself).
CREATE PROCEDURE [dbo].[GetCustomerReceiveAddress]
    @CustomerId bigint,
    @AddressId bigint = NULL,
    @AddressTypeId bigint = NULL,
    @SearchText nvarchar(200) = NULL,
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT a.AddressId, a.ReceiverName, a.Mobile, a.Tel, a.Postalcode, a.Address,
           CAST(ISNULL(r.RegionId, 0) AS bigint) AS RegionId, r.RegionName, CAST(ISNULL(p.ProvinceId, 0) AS bigint) AS ProvinceId, p.ProvinceName,
           CAST(ISNULL(c.CityId, 0) AS bigint) AS CityId, ISNULL(c.CityName, a.CityName) AS CityName, CAST(ISNULL(a.DistrictId, 0) AS bigint) AS DistrictId, ISNULL(d.DistrictName, a.DistrictName) AS DistrictName,
           ISNULL(c.CityName, a.CityName) AS City, a.AddressTypeId, CASE WHEN a.IsDefaultAddress = 1 THEN 1 ELSE 0 END AS IsDefaultAddress,
           CASE WHEN a.IsVerify = 1 THEN 1 ELSE 0 END AS IsVerify, a.LatSize, a.LngSize, a.UniqueId
    FROM dbo.CustomerReceiveAddresses a
    LEFT JOIN dbo.Districts d ON d.DistrictId = a.DistrictId
    LEFT JOIN dbo.Cities c ON c.CityId = d.CityId
    LEFT JOIN dbo.Provinces p ON p.ProvinceId = c.ProvinceId
    LEFT JOIN dbo.Regions r ON r.RegionId = p.RegionId
    WHERE a.CustomerId = @CustomerId AND (@AddressId IS NULL OR a.AddressId = @AddressId) AND a.DeletionStateCode = 0
      AND (@SearchText IS NULL OR @SearchText = '' OR a.ReceiverName LIKE '%' + @SearchText + '%' OR a.Mobile LIKE '%' + @SearchText + '%'
           OR a.Address LIKE '%' + @SearchText + '%')
    ORDER BY CASE WHEN a.IsDefaultAddress = 1 THEN 0 ELSE 1 END, a.AddressId DESC
END
GO

-- TakeawayOrdersManage (by @AddressId) and 013's CustomerAddressNewController (by @AddressUniqueId): a receiving address
-- of the customer (table 0) and its photos (table 1, ImageUrl).
CREATE PROCEDURE [dbo].[GetCustomerReceiveAddressDetail]
    @CustomerId bigint,
    @AddressId bigint = NULL,
    @AddressUniqueId uniqueidentifier = NULL,
    @Language nvarchar(10)
AS
BEGIN
    SELECT a.AddressId, a.UniqueId, a.CustomerId, a.CustomerCode, a.CustomerName, a.ReceiverName, a.Mobile, a.Tel, a.Postalcode,
           a.Address, a.FullAddress, a.AddressLabel, a.AddressTypeId, CASE WHEN a.IsVerify = 1 THEN 1 ELSE 0 END AS IsVerify,
           a.IsDefaultAddress, a.CityName, a.DistrictId, a.DistrictName, a.LatSize, a.LngSize, a.Remark
    FROM dbo.CustomerReceiveAddresses a
    WHERE a.CustomerId = @CustomerId AND a.DeletionStateCode = 0
      AND ((@AddressId IS NOT NULL AND a.AddressId = @AddressId) OR (@AddressUniqueId IS NOT NULL AND a.UniqueId = @AddressUniqueId))
    SELECT i.ImageUrl
    FROM dbo.CustomerReceiveAddressImages i
    JOIN dbo.CustomerReceiveAddresses a ON a.AddressId = i.AddressId
    WHERE a.CustomerId = @CustomerId
      AND ((@AddressId IS NOT NULL AND a.AddressId = @AddressId) OR (@AddressUniqueId IS NOT NULL AND a.UniqueId = @AddressUniqueId))
    ORDER BY i.Id
END
GO

-- DeliveryExpressManage.FlashDelivery, 028 PublicMethod.AbroadTransport, 029 ExpressService: whether the customer's flash deliveries go free.
-- Code 100 with IsReduction: no free-delivery rule is kept here, so IsReduction is 0.
CREATE PROCEDURE [dbo].[CheckCustomerIsReduction]
    @CustomerId bigint,
    @SourceId tinyint
AS
BEGIN
    SELECT 100 AS Code, 0 AS IsReduction, CAST(0 AS decimal(18,4)) AS Freight
END
GO

-- DeliveryExpressManage.FlashDelivery, 028 PublicMethod.AbroadTransport, 029 ExpressService: the flash-delivery freight estimate, Code 100 with the
-- freight of the site's band (dbo.FlashDeliveryFreightQuotes: MinWeight < weight <= MaxWeight) that holds the weight. Code 1
-- tells the callers the freight calculator is not turned on (no band of the site holds the weight); Freight 0.
CREATE PROCEDURE [dbo].[GetExpressFlashPackageEstimateFreight]
    @WebsiteId int,
    @TranToolId nvarchar(20),
    @Weight decimal(18,4),
    @SendLatSize nvarchar(50),
    @SendLngSize nvarchar(50),
    @ReceiveLatSize nvarchar(50),
    @ReceiveLngSize nvarchar(50),
    @Language nvarchar(10),
    @CustomerId bigint = NULL,
    @SourceId tinyint = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM dbo.FlashDeliveryFreightQuotes WHERE WebsiteId = @WebsiteId AND MinWeight < @Weight AND @Weight <= MaxWeight)
        SELECT TOP 1 100 AS Code, Freight, 0 AS IsReduction FROM dbo.FlashDeliveryFreightQuotes
        WHERE WebsiteId = @WebsiteId AND MinWeight < @Weight AND @Weight <= MaxWeight ORDER BY MinWeight
    ELSE
        SELECT 1 AS Code, CAST(0 AS decimal(18,4)) AS Freight, 0 AS IsReduction
END
GO

-- AccountManage.GetMallAgentAccountList (026's CheckAccountController): the malls' purchasing agent accounts in use
-- (not deleted), each with its AccountName and bigint AccountId.
CREATE PROCEDURE [dbo].[GetAgentAccountList]
AS
BEGIN
    SELECT a.AccountId, a.AccountName
    FROM [trade].[MallAgentAccounts] a
    WHERE a.DeletionStateCode = 0
    ORDER BY a.SortOrder, a.AccountId
END
GO

-- TransportPackageManage.GetCustomerTransportPackageListByNew2025 (TransportPackageController's list): page @PageIndex (from 1)
-- of @PageSize of the customer's transport packages that are not deleted, newest first (table 0), and how many there are
-- (table 1). The filters come as text: a status, freight type or source of '' or '0' takes all; @CombineStatuId '1' takes
-- the combined packages, '2' the others; @ExpressNo matches part of the number; @StartDate and @EndDate bound CreatedOn.
-- The status, delivery, type and source tables keep no names here, so their names are the ids; no country is kept for the
-- warehouses, so FromCountryCode is empty.
CREATE PROCEDURE [dbo].[GetTransportPackagesFromCustomer]
    @PageSize int,
    @PageIndex int,
    @CustomerID bigint,
    @StatuId nvarchar(10) = NULL,
    @Language nvarchar(10) = NULL,
    @FreightTypeId nvarchar(10) = NULL,
    @CombineStatuId nvarchar(10) = NULL,
    @SourceTypeId nvarchar(10) = NULL,
    @StartDate nvarchar(30) = NULL,
    @EndDate nvarchar(30) = NULL,
    @ExpressNo nvarchar(100) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT t.StatuName, t.ExpressNo, t.UniqueId, t.CustomerCode, t.CreatedOn, t.TransportPackageStatuId, t.FreightType, t.CustomerRemark,
           t.Address, t.ReceiverName, t.CompanyName, t.ModifiedOn, t.ChinaSignInOn, t.ChinaStockInOn, t.ChinaStockOutOn, t.ChinaSendAbroad,
           t.AbroadSignInOn, t.AbroadStockOutOn, t.Quantity, t.E3CataCode, t.E3CataName, t.DeliveryTypeId, t.DeliveryName,
           t.CombinedShippingIdentifier, t.TransportPackageTypeName, t.TransportPackageTypeId, t.SourceTypeId, t.SourceType,
           t.FromCountryCode, t.WarehouseId, t.WarehouseName
    FROM (SELECT CAST(p.TransportPackageStatuId AS nvarchar(10)) AS StatuName, p.ExpressNo, p.UniqueId, p.CustomerCode, p.CreatedOn,
                 p.TransportPackageStatuId,
                 ISNULL(CASE @Language WHEN 'EN' THEN f.EnName WHEN 'KH' THEN f.KHName ELSE f.CnName END, p.TransnationalFreightTypes) AS FreightType,
                 p.CustomerRemark, p.Address, p.ReceiverName, c.CompanyName, p.ModifiedOn, p.ChinaSignInOn, p.ChinaStockInOn, p.ChinaStockOutOn,
                 p.ChinaSendAbroad, p.AbroadSignInOn, p.AbroadStockOutOn, p.Quantity, p.E3CataCode,
                 CASE @Language WHEN 'EN' THEN e.E3CataEnName ELSE e.E3CataCnName END AS E3CataName,
                 p.DeliveryTypeId, CAST(p.DeliveryTypeId AS nvarchar(10)) AS DeliveryName, p.CombinedShippingIdentifier,
                 CAST(p.TransportPackageTypeId AS nvarchar(10)) AS TransportPackageTypeName, p.TransportPackageTypeId, p.SourceTypeId,
                 CAST(p.SourceTypeId AS nvarchar(10)) AS SourceType, '' AS FromCountryCode, p.WarehouseId, w.WareHouseName AS WarehouseName,
                 ROW_NUMBER() OVER (ORDER BY p.CreatedOn DESC, p.ExpressNo) AS RowNo
          FROM dbo.TransportPackages p
          LEFT JOIN dic.TransnationalFreightTypes f ON f.ID = p.TransnationalFreightTypeId
          LEFT JOIN basic.Companies c ON c.CompanyId = p.NativeLogisticsCompanyId
          LEFT JOIN dbo.E3Categories e ON e.E3CataCode = p.E3CataCode
          LEFT JOIN logistics.Warehouses w ON w.WarehouseId = p.WarehouseId
          WHERE p.CustomerId = @CustomerID AND p.DeletionStateCode = 0
            AND (@StatuId IS NULL OR @StatuId = '' OR @StatuId = '0' OR p.TransportPackageStatuId = CAST(@StatuId AS int))
            AND (@FreightTypeId IS NULL OR @FreightTypeId = '' OR @FreightTypeId = '0' OR p.TransnationalFreightTypeId = CAST(@FreightTypeId AS int))
            AND (@SourceTypeId IS NULL OR @SourceTypeId = '' OR @SourceTypeId = '0' OR p.SourceTypeId = CAST(@SourceTypeId AS int))
            AND (@CombineStatuId IS NULL OR (@CombineStatuId = '1' AND p.CombinedShippingIdentifier IS NOT NULL)
                 OR (@CombineStatuId = '2' AND p.CombinedShippingIdentifier IS NULL) OR @CombineStatuId NOT IN ('1', '2'))
            AND (@ExpressNo IS NULL OR @ExpressNo = '' OR p.ExpressNo LIKE '%' + @ExpressNo + '%')
            AND (@StartDate IS NULL OR @StartDate = '' OR p.CreatedOn >= CAST(@StartDate AS datetime))
            AND (@EndDate IS NULL OR @EndDate = '' OR p.CreatedOn < DATEADD(day, 1, CAST(@EndDate AS datetime)))) t
    WHERE t.RowNo > (@PageIndex - 1) * @PageSize AND t.RowNo <= @PageIndex * @PageSize
    ORDER BY t.RowNo
    SELECT COUNT(*) AS Total
    FROM dbo.TransportPackages p
    WHERE p.CustomerId = @CustomerID AND p.DeletionStateCode = 0
      AND (@StatuId IS NULL OR @StatuId = '' OR @StatuId = '0' OR p.TransportPackageStatuId = CAST(@StatuId AS int))
      AND (@FreightTypeId IS NULL OR @FreightTypeId = '' OR @FreightTypeId = '0' OR p.TransnationalFreightTypeId = CAST(@FreightTypeId AS int))
      AND (@SourceTypeId IS NULL OR @SourceTypeId = '' OR @SourceTypeId = '0' OR p.SourceTypeId = CAST(@SourceTypeId AS int))
      AND (@CombineStatuId IS NULL OR (@CombineStatuId = '1' AND p.CombinedShippingIdentifier IS NOT NULL)
           OR (@CombineStatuId = '2' AND p.CombinedShippingIdentifier IS NULL) OR @CombineStatuId NOT IN ('1', '2'))
      AND (@ExpressNo IS NULL OR @ExpressNo = '' OR p.ExpressNo LIKE '%' + @ExpressNo + '%')
      AND (@StartDate IS NULL OR @StartDate = '' OR p.CreatedOn >= CAST(@StartDate AS datetime))
      AND (@EndDate IS NULL OR @EndDate = '' OR p.CreatedOn < DATEADD(day, 1, CAST(@EndDate AS datetime)))
END
GO

-- TransportBoxManage.GetDeliveryDetail (DeliveryDetailController): the boxes of a cross-border express order (the boxes'
-- OrderNo) that belong to the customer (by its code), not deleted, with their volume and weight abroad (0 when not
-- measured) and when they were received.
CREATE PROCEDURE [dbo].[GetTransnationalExpressBoxList]
    @OrderNo nvarchar(100),
    @CustomerId bigint
AS
BEGIN
    SELECT b.BoxSerialNo, ISNULL(b.AbroadBoxVolume, 0) AS AbroadBoxVolume, ISNULL(b.AbroadBoxWeight, 0) AS AbroadBoxWeight, b.ReceivedOn
    FROM logistics.StockOutBoxes b
    JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    WHERE b.OrderNo = @OrderNo AND c.CustomerId = @CustomerId AND b.DeletionStateCode = 0
    ORDER BY b.BoxSerialNo
END
GO

-- The table type of the photos of a parcel's claim: one ExpressPic (the photo's OSS path) a row, the column that 027's
-- ClaimUnownedPackages page gives its table.
CREATE TYPE [dbo].[udt_ExpressPicList] AS TABLE (
    [ExpressPic] nvarchar(500) NULL
)
GO

-- ClaimUnownedPackagesManage.OperActionPackagesManage (027's ClaimUnownedPackages page also passes @Remark): a customer's
-- claim of an unowned parcel by its express number, written as a claim in status 1 (waiting for approval, the status in
-- which 027's detail page approves or rejects it) by the operator, with its photos (the rows of @udt_ExpressPicList).
-- Answers one row: OkStaus 0 and an empty StatusErrorcode. The claims table keeps no parcel name (@PackageName).
CREATE PROCEDURE [dbo].[OperActionClaimUnownedPackages]
    @ExpressNo nvarchar(100),
    @CustomerId bigint,
    @PackageName nvarchar(200),
    @OperUserId bigint,
    @OperUserName nvarchar(50),
    @udt_ExpressPicList [dbo].[udt_ExpressPicList] READONLY,
    @Remark nvarchar(500) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Id uniqueidentifier = NEWID()
    INSERT INTO dbo.ClaimUnownedPackages (Id, CustomerId, ExpressNo, ModifiedById, ModifiedByName, ModifiedOn, PrintedById, Remark, StatuId)
    VALUES (@Id, @CustomerId, @ExpressNo, @OperUserId, @OperUserName, GETDATE(), 0, @Remark, 1)
    INSERT INTO dbo.ClaimUnownedPackagePics (PackageId, PicOssPath)
    SELECT @Id, p.ExpressPic FROM @udt_ExpressPicList p WHERE p.ExpressPic IS NOT NULL AND p.ExpressPic <> ''
    SELECT 0 AS OkStaus, '' AS StatusErrorcode
END
GO

-- OrdersManage.GetReturnOrderList (ReturnOrderController's list): a page of 20 of the customer's return orders (those of the
-- customer's orders, not deleted), newest first, one row a returned item: the return and order numbers, when it was made,
-- the goods (name, page, product id: the item's own id when it has no product), the audit state (the id, as no names are
-- kept) and the amount (the item's price times the quantity returned) (table 0), and the number of all that match (table
-- 1). @Status '' takes every audit state; @KeyWord matches part of the return or order number; @FromDate and @ToDate bound
-- the creation date.
CREATE PROCEDURE [dbo].[GetReturnOrderList]
    @PageIndex nvarchar(10) = NULL,
    @CustomerID bigint,
    @FromDate nvarchar(30) = NULL,
    @ToDate nvarchar(30) = NULL,
    @Status nvarchar(10) = NULL,
    @KeyWord nvarchar(100) = NULL,
    @Language nvarchar(10) = NULL
AS
BEGIN
    DECLARE @Page int = 1
    IF @PageIndex IS NOT NULL AND @PageIndex <> '' SET @Page = CAST(@PageIndex AS int)
    IF @Page < 1 SET @Page = 1
    SELECT t.ReturnOrderNo, t.CustomerOrderNo, t.CreatedOn, t.GoodsName, t.GoodsURL, t.ProductUniqueId, t.Status, t.ActualPayment
    FROM (SELECT r.ReturnOrderNo, r.CustomerOrderNo, r.CreatedOn, i.GoodsName, i.GoodsURL, ISNULL(i.ProductUniqueId, i.UniqueId) AS ProductUniqueId,
                 CAST(r.ReturnOrderAuditId AS nvarchar(10)) AS Status, i.Price * ri.ReturnQuantity AS ActualPayment,
                 ROW_NUMBER() OVER (ORDER BY r.CreatedOn DESC, r.ReturnOrderId DESC) AS RowNo
          FROM trade.ReturnOrders r
          JOIN trade.CustomerOrders o ON o.OrderNo = r.CustomerOrderNo
          JOIN trade.ReturnOrderItems ri ON ri.ReturnOrderId = r.ReturnOrderId
          JOIN trade.CustomerOrderItems i ON i.ItemId = ri.CustomerOrderItemId
          WHERE o.CustomerId = @CustomerID AND r.DeletionStateCode = 0
            AND (@Status IS NULL OR @Status = '' OR r.ReturnOrderAuditId = CAST(@Status AS int))
            AND (@KeyWord IS NULL OR @KeyWord = '' OR r.ReturnOrderNo LIKE '%' + @KeyWord + '%' OR r.CustomerOrderNo LIKE '%' + @KeyWord + '%')
            AND (@FromDate IS NULL OR @FromDate = '' OR r.CreatedOn >= CAST(@FromDate AS datetime))
            AND (@ToDate IS NULL OR @ToDate = '' OR r.CreatedOn < DATEADD(day, 1, CAST(@ToDate AS datetime)))) t
    WHERE t.RowNo > (@Page - 1) * 20 AND t.RowNo <= @Page * 20
    ORDER BY t.RowNo
    SELECT COUNT(*) AS Total
    FROM trade.ReturnOrders r
    JOIN trade.CustomerOrders o ON o.OrderNo = r.CustomerOrderNo
    JOIN trade.ReturnOrderItems ri ON ri.ReturnOrderId = r.ReturnOrderId
    WHERE o.CustomerId = @CustomerID AND r.DeletionStateCode = 0
      AND (@Status IS NULL OR @Status = '' OR r.ReturnOrderAuditId = CAST(@Status AS int))
      AND (@KeyWord IS NULL OR @KeyWord = '' OR r.ReturnOrderNo LIKE '%' + @KeyWord + '%' OR r.CustomerOrderNo LIKE '%' + @KeyWord + '%')
      AND (@FromDate IS NULL OR @FromDate = '' OR r.CreatedOn >= CAST(@FromDate AS datetime))
      AND (@ToDate IS NULL OR @ToDate = '' OR r.CreatedOn < DATEADD(day, 1, CAST(@ToDate AS datetime)))
END
GO

-- SaleServiceManage.SaleList (SaleListController): a page of the after-sale orders the customer asked for (their
-- CreationUserId, the customer's id), newest first, by state, type, order number and creation dates when given: the
-- count (table 0), the page (table 1) and the items of its orders (table 2).
CREATE PROCEDURE [dbo].[GetAfterSaleOrderListByCustomer_New]
    @PageSize int,
    @PageIndex int,
    @CustomerId bigint,
    @StatuId tinyint = NULL,
    @TypeId tinyint = NULL,
    @OrderNo nvarchar(100) = NULL,
    @StartDate nvarchar(30) = NULL,
    @EndDate nvarchar(30) = NULL,
    @Language nvarchar(10) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT COUNT(*) AS Total
    FROM dbo.AfterSaleOrders s
    WHERE s.CreationUserId = CAST(@CustomerId AS nvarchar(20))
      AND (@StatuId IS NULL OR @StatuId = 0 OR s.StatuId = @StatuId)
      AND (@TypeId IS NULL OR @TypeId = 0 OR s.SaleTypeId = @TypeId)
      AND (@OrderNo IS NULL OR @OrderNo = '' OR s.OrderNo = @OrderNo)
      AND (@StartDate IS NULL OR @StartDate = '' OR s.CreationTime >= CAST(@StartDate AS datetime))
      AND (@EndDate IS NULL OR @EndDate = '' OR s.CreationTime < DATEADD(day, 1, CAST(@EndDate AS datetime)))
    SELECT t.Id, t.SaleOrderNo, t.OrderNo, t.SaleTypeId, t.StatuId, t.Amount, t.CreationTime
    INTO #Page
    FROM (SELECT s.Id, s.SaleOrderNo, s.OrderNo, s.SaleTypeId, s.StatuId, s.Amount, s.CreationTime,
                 ROW_NUMBER() OVER (ORDER BY s.CreationTime DESC, s.SaleOrderNo DESC) AS RowNo
          FROM dbo.AfterSaleOrders s
          WHERE s.CreationUserId = CAST(@CustomerId AS nvarchar(20))
            AND (@StatuId IS NULL OR @StatuId = 0 OR s.StatuId = @StatuId)
            AND (@TypeId IS NULL OR @TypeId = 0 OR s.SaleTypeId = @TypeId)
            AND (@OrderNo IS NULL OR @OrderNo = '' OR s.OrderNo = @OrderNo)
            AND (@StartDate IS NULL OR @StartDate = '' OR s.CreationTime >= CAST(@StartDate AS datetime))
            AND (@EndDate IS NULL OR @EndDate = '' OR s.CreationTime < DATEADD(day, 1, CAST(@EndDate AS datetime)))) t
    WHERE t.RowNo > (@PageIndex - 1) * @PageSize AND t.RowNo <= @PageIndex * @PageSize
    SELECT p.Id, p.SaleOrderNo, p.OrderNo, p.SaleTypeId, p.StatuId, p.Amount, p.CreationTime FROM #Page p ORDER BY p.CreationTime DESC, p.SaleOrderNo DESC
    SELECT i.SaleOrderId, i.ProductName, i.SkuTitle, i.Quantity
    FROM dbo.AfterSaleOrderItems i
    JOIN #Page p ON p.Id = i.SaleOrderId
    DROP TABLE #Page
END
GO

-- SaleServiceManage.GetSaleOrderListByOrderNo (SaleOrderListController): the after-sale orders of an order, newest
-- first: their count (table 0), the orders (table 1) and their items (table 2).
CREATE PROCEDURE [dbo].[GetAfterSaleOrderListByOrderNo]
    @OrderNo nvarchar(100),
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT COUNT(*) AS Total FROM dbo.AfterSaleOrders s WHERE s.OrderNo = @OrderNo
    SELECT s.Id, s.SaleOrderNo, s.OrderNo, s.SaleTypeId, s.StatuId, s.Amount, s.CreationTime
    FROM dbo.AfterSaleOrders s
    WHERE s.OrderNo = @OrderNo
    ORDER BY s.CreationTime DESC, s.SaleOrderNo DESC
    SELECT i.SaleOrderId, i.ProductName, i.SkuTitle, i.Quantity
    FROM dbo.AfterSaleOrderItems i
    JOIN dbo.AfterSaleOrders s ON s.Id = i.SaleOrderId
    WHERE s.OrderNo = @OrderNo
END
GO

-- SaleServiceManage.SaleOrderDetail (SaleOrderDetailController): an after-sale order by its number (table 0; its type and
-- state named by their ids, no names being kept here), its items with the order items' picture and price (table 1), its
-- operations, newest first, with the express company's name (table 2), their pictures (table 3) and the address where
-- the order's shop takes parcels back (table 4).
CREATE PROCEDURE [dbo].[GetSaleOrderDetail]
    @SaleOrderNo nvarchar(100),
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT s.Id, s.SaleOrderNo, CAST(s.SaleTypeId AS nvarchar(10)) AS SaleType, CAST(s.StatuId AS nvarchar(10)) AS Statu, s.StatuId, s.Amount
    FROM dbo.AfterSaleOrders s
    WHERE s.SaleOrderNo = @SaleOrderNo
    SELECT oi.ProductImgUrl, i.ProductName, i.SkuTitle, i.Remark, CAST(i.ReasonId AS nvarchar(10)) AS Reason, ISNULL(oi.Price, 0) AS Price, i.Quantity
    FROM dbo.AfterSaleOrderItems i
    JOIN dbo.AfterSaleOrders s ON s.Id = i.SaleOrderId
    LEFT JOIN dbo.OrderItems oi ON oi.ItemId = i.ItemUniqueId
    WHERE s.SaleOrderNo = @SaleOrderNo
    SELECT r.Id, r.CreationName, r.CreationTime, CAST(r.OperationTypeId AS nvarchar(10)) AS OperationType, r.Remark, c.CompanyName AS Company, r.ExpressNo
    FROM dbo.AfterSaleOrderOperationRecords r
    JOIN dbo.AfterSaleOrders s ON s.Id = r.SaleOrderId
    LEFT JOIN basic.Companies c ON c.CompanyId = r.CompanyId
    WHERE s.SaleOrderNo = @SaleOrderNo
    ORDER BY r.CreationTime DESC
    SELECT g.RecordId, g.ImgUrl
    FROM dbo.AfterSaleOrder2Images g
    JOIN dbo.AfterSaleOrderOperationRecords r ON r.Id = g.RecordId
    JOIN dbo.AfterSaleOrders s ON s.Id = r.SaleOrderId
    WHERE s.SaleOrderNo = @SaleOrderNo
    SELECT TOP 1 a.Address, a.Mobile
    FROM dbo.ShopContactAddresses a
    JOIN dbo.Orders o ON o.ShopId = a.ShopId
    JOIN dbo.AfterSaleOrders s ON s.OrderNo = o.OrderNo
    WHERE s.SaleOrderNo = @SaleOrderNo
END
GO

-- SaleServiceManage.GetOrderItemByItemId (ShopOrderItemController): the order items of the ids given (@ItemIds, the
-- items' ItemId joined by commas) (table 0), what they come to after discounts (table 1), the receiver of their order
-- (table 2) and the address where its shop takes parcels back (table 3).
CREATE PROCEDURE [dbo].[GetOrderItemListByItemId]
    @ItemIds nvarchar(max),
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT i.ItemId, i.OrderId, i.ProductImgUrl, i.ProductName, i.SkuTitle, i.Price, i.DiscountPrice, i.Quantity
    INTO #Items
    FROM dbo.OrderItems i
    WHERE CHARINDEX(CAST(i.ItemId AS nvarchar(36)), UPPER(@ItemIds)) > 0
    SELECT t.ProductImgUrl, t.ProductName, t.SkuTitle, t.Price, t.Quantity FROM #Items t
    SELECT ISNULL(SUM((t.Price - ISNULL(t.DiscountPrice, 0)) * t.Quantity), 0) AS TotalAmount FROM #Items t
    SELECT TOP 1 o.ReceiverAddress, o.Mobile, o.ReceiverName
    FROM dbo.Orders o
    JOIN #Items t ON t.OrderId = o.OrderId
    SELECT TOP 1 a.Address, a.Mobile
    FROM dbo.ShopContactAddresses a
    JOIN dbo.Orders o ON o.ShopId = a.ShopId
    JOIN #Items t ON t.OrderId = o.OrderId
    DROP TABLE #Items
END
GO

-- SaleServiceManage.GetShopContactAddress (ShopContactAddressController): where a shop takes parcels back.
CREATE PROCEDURE [dbo].[GetShopContactAddresseList]
    @ShopId bigint,
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT a.Address, a.Mobile
    FROM dbo.ShopContactAddresses a
    WHERE a.ShopId = @ShopId
END
GO

-- ==== procs: procedures that compiled code calls and Database/ lacked (branch procs) ====

-- TransportPackageManage.GetTransportPackageStatus (TransportPackageController): the transport package statuses
-- (dbo.TransportPackageStatus). The table keeps no names, so StatuName is the id; @Language is taken.
CREATE PROCEDURE [dbo].[GetTransportPackageStatuList]
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT s.ID AS StatuId, CAST(s.ID AS nvarchar(10)) AS StatuName
    FROM dbo.TransportPackageStatus s
    ORDER BY s.ID
END
GO

-- TransportPackageManage.GetPackageIsCombineByCustomer (GetPackageIsCombineController, 包裹是否允许合箱): IsCombine 1 when
-- the customer may have its packages boxed together (its VVipUser2Customers row says IsCombine), else 0; always one row.
CREATE PROCEDURE [dbo].[GetCustomerPackageIsCombine]
    @Language nvarchar(10) = NULL,
    @CustomerId bigint
AS
BEGIN
    SELECT CASE WHEN EXISTS (SELECT 1 FROM dbo.VVipUser2Customers v WHERE v.CustomerId = @CustomerId AND v.IsCombine = 1)
                THEN 1 ELSE 0 END AS IsCombine
END
GO

-- TransportPackageManage.GetCombinePackageList (TransportPackageCombineController): the customer's transport packages (not
-- deleted) combined under @CombineId (CombinedShippingIdentifier), with their box. The status table keeps no names, so
-- StatuName is the status id; @Language is taken.
CREATE PROCEDURE [dbo].[GetCombinePackageListById]
    @CustomerId bigint,
    @CombineId uniqueidentifier,
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT p.ExpressNo, CAST(p.TransportPackageStatuId AS nvarchar(10)) AS StatuName, p.BoxSerialNo
    FROM dbo.TransportPackages p
    WHERE p.CustomerId = @CustomerId AND p.CombinedShippingIdentifier = @CombineId AND p.DeletionStateCode = 0
    ORDER BY p.CreatedOn, p.ExpressNo
END
GO

-- ClaimUnownedPackagesManage.GetList (ClaimUnownedPackagesListController), 027's ClaimUnownedPackagesDal.GetList (the claims'
-- list and detail pages): page @page_number (from 1) of @page_size of the claims of unowned parcels, newest change first.
-- @query_value holds the filters as CommDataDealResult.SearchSplicingForSting writes them after "1;": "|Name||Value|;" each,
-- a free-text value ending in a comma (matched as part of the text): CustomerId, CustomerCode, ExpressNo, StatuId,
-- ClaimUnownedPackagesId (the claim), BoxStatuId and StorageId (of the box that holds the parcel), StartTime and EndTime
-- (yyyy-MM-dd, bounding CreatedOn, the claim's last change: the claims table keeps no creation time). @sort is taken.
-- First result set: the page's claims, each with row_count (how many match), its customer, the parcel's box and its goods
-- (PackageName: the express order's Commodity; the claims table keeps no parcel name); StatuName is the status id (no table
-- names the claim statuses). Second: the photos of those claims (PackageId, PicOssPath). Third: their audit trail, the last
-- change each claim keeps (who, when, status, remark).
CREATE PROCEDURE [dbo].[GetClaimUnownedPackagesList]
    @page_size int,
    @page_number int,
    @query_value nvarchar(max) = NULL,
    @sort nvarchar(100) = NULL
AS
BEGIN
    DECLARE @rest nvarchar(max), @p int, @e int, @n nvarchar(100), @v nvarchar(400)
    DECLARE @CustomerId nvarchar(50), @CustomerCode nvarchar(100), @ExpressNo nvarchar(100), @StatuId nvarchar(10),
            @ClaimId nvarchar(50), @BoxStatuId nvarchar(10), @StorageId nvarchar(20), @StartTime nvarchar(30), @EndTime nvarchar(30)
    IF @page_number IS NULL OR @page_number < 1 SET @page_number = 1
    IF @page_size IS NULL OR @page_size < 1 SET @page_size = 20
    SET @rest = ISNULL(@query_value, '')
    SET @p = CHARINDEX('|', @rest)
    WHILE @p > 0
    BEGIN
        SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest))
        SET @e = CHARINDEX('||', @rest)
        IF @e = 0 BREAK
        SET @n = SUBSTRING(@rest, 1, @e - 1)
        SET @rest = SUBSTRING(@rest, @e + 2, LEN(@rest))
        SET @e = CHARINDEX('|;', @rest)
        IF @e = 0 BREAK
        SET @v = SUBSTRING(@rest, 1, @e - 1)
        SET @rest = SUBSTRING(@rest, @e + 2, LEN(@rest))
        IF RIGHT(@v, 1) = ',' SET @v = LEFT(@v, LEN(@v) - 1)
        IF @n = 'CustomerId' SET @CustomerId = @v
        IF @n = 'CustomerCode' SET @CustomerCode = @v
        IF @n = 'ExpressNo' SET @ExpressNo = @v
        IF @n = 'StatuId' SET @StatuId = @v
        IF @n = 'ClaimUnownedPackagesId' SET @ClaimId = @v
        IF @n = 'BoxStatuId' SET @BoxStatuId = @v
        IF @n = 'StorageId' SET @StorageId = @v
        IF @n = 'StartTime' SET @StartTime = @v
        IF @n = 'EndTime' SET @EndTime = @v
        SET @p = CHARINDEX('|', @rest)
    END

    CREATE TABLE #Claims (Id uniqueidentifier, CustomerId bigint, CustomerName nvarchar(200), CustomerCode nvarchar(100), ExpressNo nvarchar(100),
                          StatuId int, Remark nvarchar(max), ModifiedOn datetime, ModifiedByName nvarchar(100), BoxSerialNo nvarchar(100),
                          PackageName nvarchar(400), RowNo int)
    INSERT INTO #Claims (Id, CustomerId, CustomerName, CustomerCode, ExpressNo, StatuId, Remark, ModifiedOn, ModifiedByName, BoxSerialNo, PackageName, RowNo)
    SELECT t.Id, t.CustomerId, t.CustomerName, t.CustomerCode, t.ExpressNo, t.StatuId, t.Remark, t.ModifiedOn, t.ModifiedByName, t.BoxSerialNo,
           t.PackageName, ROW_NUMBER() OVER (ORDER BY t.ModifiedOn DESC, t.ExpressNo)
    FROM (SELECT c.Id, c.CustomerId, u.CustomerName, u.CustomerCode, c.ExpressNo, c.StatuId, c.Remark, c.ModifiedOn, c.ModifiedByName,
                 (SELECT MAX(b.BoxSerialNo) FROM trade.ExpressOrders e JOIN logistics.StockInOrders s ON s.ExpressOrderId = e.ExpressOrderId
                  JOIN logistics.StockOutBoxes b ON b.BoxId = s.BoxId WHERE e.ExpressNo = c.ExpressNo) AS BoxSerialNo,
                 (SELECT MAX(e.Commodity) FROM trade.ExpressOrders e WHERE e.ExpressNo = c.ExpressNo) AS PackageName
          FROM dbo.ClaimUnownedPackages c
          LEFT JOIN CRM.Customers u ON u.CustomerId = c.CustomerId
          WHERE (@CustomerId IS NULL OR CAST(c.CustomerId AS nvarchar(50)) = @CustomerId)
            AND (@CustomerCode IS NULL OR u.CustomerCode LIKE '%' + @CustomerCode + '%')
            AND (@ExpressNo IS NULL OR c.ExpressNo LIKE '%' + @ExpressNo + '%')
            AND (@StatuId IS NULL OR CAST(c.StatuId AS nvarchar(10)) = @StatuId)
            AND (@ClaimId IS NULL OR c.Id = CAST(@ClaimId AS uniqueidentifier))
            AND (@StartTime IS NULL OR c.ModifiedOn >= CAST(@StartTime AS datetime))
            AND (@EndTime IS NULL OR c.ModifiedOn < DATEADD(day, 1, CAST(@EndTime AS datetime)))
            AND (@BoxStatuId IS NULL OR @BoxStatuId = '0' OR EXISTS (SELECT 1 FROM trade.ExpressOrders e
                 JOIN logistics.StockInOrders s ON s.ExpressOrderId = e.ExpressOrderId JOIN logistics.StockOutBoxes b ON b.BoxId = s.BoxId
                 WHERE e.ExpressNo = c.ExpressNo AND CAST(b.InStockStatusId AS nvarchar(10)) = @BoxStatuId))
            AND (@StorageId IS NULL OR @StorageId = '0' OR EXISTS (SELECT 1 FROM trade.ExpressOrders e
                 JOIN logistics.StockInOrders s ON s.ExpressOrderId = e.ExpressOrderId JOIN logistics.StockOutBoxes b ON b.BoxId = s.BoxId
                 WHERE e.ExpressNo = c.ExpressNo AND CAST(b.StorageId AS nvarchar(20)) = @StorageId))) t

    SELECT (SELECT COUNT(*) FROM #Claims) AS row_count, x.Id, x.CustomerId, x.CustomerName, x.CustomerCode, x.ExpressNo, x.StatuId,
           CAST(x.StatuId AS nvarchar(10)) AS StatuName, x.Remark, x.ModifiedOn, x.ModifiedOn AS CreatedOn, x.BoxSerialNo, x.PackageName
    FROM #Claims x
    WHERE x.RowNo > (@page_number - 1) * @page_size AND x.RowNo <= @page_number * @page_size
    ORDER BY x.RowNo
    SELECT p.PackageId, p.PicOssPath
    FROM dbo.ClaimUnownedPackagePics p
    JOIN #Claims x ON x.Id = p.PackageId
    WHERE x.RowNo > (@page_number - 1) * @page_size AND x.RowNo <= @page_number * @page_size
    ORDER BY x.RowNo, p.PicOssPath
    SELECT x.Id AS PackageId, x.StatuId, CAST(x.StatuId AS nvarchar(10)) AS StatuName, x.ModifiedByName, x.ModifiedOn, x.Remark
    FROM #Claims x
    WHERE x.RowNo > (@page_number - 1) * @page_size AND x.RowNo <= @page_number * @page_size
    ORDER BY x.RowNo
    DROP TABLE #Claims
END
GO

-- UnownedPackagesManage.AutoAuditUnownedPackage (026's UnownedPackageAudit, the scheduled run): the claims of unowned
-- parcels still waiting for approval (status 1, as OperActionClaimUnownedPackages writes them), one Id a row, oldest first;
-- the manager moves each to its claimant and sets it 2.
CREATE PROCEDURE [dbo].[GetWaitAuditUnownedPackage]
AS
BEGIN
    SET NOCOUNT ON
    SELECT Id FROM dbo.ClaimUnownedPackages WHERE StatuId = 1 ORDER BY ModifiedOn
END
GO

-- ==== procs2: the Orders API's order routes ====

-- OrdersManage.GetCustomerOrdersList (OrdersController's list): page @PageIndex (from 1) of @PageSize of the customer's
-- orders that are not deleted (table 0), the items of those orders (table 1), how many orders match (table 2) and how
-- many of the customer's orders stand at each status (table 3: ID, Count; the status tabs). @OrderfldName is the
-- controller's order_by (0 order number, 1 order time, 2 total amount, 3 paid or not, 4 payment time, 5 status; else
-- the order time), @OrderType its sort_order (1 ascending, else descending). Filters, each taking all when empty:
-- @FromDate and @ToDate bound the order time; @CustomerOrderSourceId the source (1: all sources, as the controller says);
-- @Status; @CustomerOrderNo part of the order number; @Keys part of the order number or of an item's goods name;
-- @ShopId an item's shop. Names (status, freight type, source) are in @Language. An order's ShopId is the shop of its
-- items; HaveEvaluation counts its items not yet evaluated (the reader takes 0 as evaluated); nothing here records an
-- order's cabinets, supplementary freight or free buy, so OutDate is NULL, SupplyFeightAmount 0 and IsFreeBuy 0;
-- HaveAfterSale is left empty for the reader to set from the after-sale orders.
CREATE PROCEDURE [dbo].[GetCustomerOrderList]
    @OrderfldName nvarchar(10) = NULL,
    @PageSize int,
    @PageIndex int,
    @OrderType int = 0,
    @CustomerID bigint,
    @FromDate nvarchar(30) = NULL,
    @ToDate nvarchar(30) = NULL,
    @CustomerOrderSourceId tinyint = NULL,
    @Status tinyint = NULL,
    @Language nvarchar(10) = NULL,
    @CustomerOrderNo nvarchar(50) = NULL,
    @Keys nvarchar(200) = NULL,
    @ShopId nvarchar(20) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    CREATE TABLE #Page (OrderId bigint, RowNo int)
    INSERT INTO #Page (OrderId, RowNo)
    SELECT o.OrderId,
           ROW_NUMBER() OVER (ORDER BY
               CASE WHEN @OrderType = 1 AND @OrderfldName = '0' THEN o.OrderNo END,
               CASE WHEN @OrderType <> 1 AND @OrderfldName = '0' THEN o.OrderNo END DESC,
               CASE WHEN @OrderType = 1 AND @OrderfldName = '2' THEN o.TotalAmount END,
               CASE WHEN @OrderType <> 1 AND @OrderfldName = '2' THEN o.TotalAmount END DESC,
               CASE WHEN @OrderType = 1 AND @OrderfldName = '3' THEN CASE WHEN o.PayAuditOn IS NULL THEN 0 ELSE 1 END END,
               CASE WHEN @OrderType <> 1 AND @OrderfldName = '3' THEN CASE WHEN o.PayAuditOn IS NULL THEN 0 ELSE 1 END END DESC,
               CASE WHEN @OrderType = 1 AND @OrderfldName = '4' THEN o.PayAuditOn END,
               CASE WHEN @OrderType <> 1 AND @OrderfldName = '4' THEN o.PayAuditOn END DESC,
               CASE WHEN @OrderType = 1 AND @OrderfldName = '5' THEN o.Status END,
               CASE WHEN @OrderType <> 1 AND @OrderfldName = '5' THEN o.Status END DESC,
               CASE WHEN @OrderType = 1 THEN o.CreatedOn END,
               CASE WHEN @OrderType <> 1 THEN o.CreatedOn END DESC,
               o.OrderId DESC) AS RowNo
    FROM trade.CustomerOrders o
    WHERE o.CustomerId = @CustomerID AND o.DeletionStateCode = 0
      AND (@FromDate IS NULL OR @FromDate = '' OR o.CreatedOn >= CAST(@FromDate AS datetime))
      AND (@ToDate IS NULL OR @ToDate = '' OR o.CreatedOn < DATEADD(day, 1, CAST(@ToDate AS datetime)))
      AND (@CustomerOrderSourceId IS NULL OR @CustomerOrderSourceId = 1 OR o.CustomerOrderSourceId = @CustomerOrderSourceId)
      AND (@Status IS NULL OR o.Status = @Status)
      AND (@CustomerOrderNo IS NULL OR @CustomerOrderNo = '' OR o.OrderNo LIKE '%' + @CustomerOrderNo + '%')
      AND (@Keys IS NULL OR @Keys = '' OR o.OrderNo LIKE '%' + @Keys + '%'
           OR EXISTS (SELECT 1 FROM trade.CustomerOrderItems k WHERE k.OrderId = o.OrderId AND k.GoodsName LIKE '%' + @Keys + '%'))
      AND (@ShopId IS NULL OR @ShopId = '' OR EXISTS (SELECT 1 FROM trade.CustomerOrderItems s WHERE s.OrderId = o.OrderId AND s.ShopId = CAST(@ShopId AS bigint)))

    SELECT o.OrderNo, o.OrderId AS OrderID, o.AssignedById, o.AssignedName, o.CustomerCurrencyCode, o.CreatedOn, o.CreateById,
           o.CreateByName, o.ModifiedById, o.LabelMessage, o.ModifiedByName, o.ModifiedOn, o.UniqueId, o.ExchangeRate,
           (SELECT SUM(f.Cn2CnActualFreight) FROM trade.CustomerOrder2Shops f WHERE f.OrderId = o.OrderId) AS Cn2CnActualFreight,
           o.Country, o.CustomerCode, o.CustomerId, o.CustomerName,
           (SELECT MAX(i.ShopId) FROM trade.CustomerOrderItems i WHERE i.OrderId = o.OrderId) AS ShopId,
           CASE @Language WHEN 'EN' THEN t.EnName WHEN 'TH' THEN t.ThName WHEN 'KH' THEN t.KHName WHEN 'ID' THEN t.IdName WHEN 'VN' THEN t.VNName ELSE t.CnName END AS TransnationalFreightType,
           (SELECT SUM(i.CN2THFreight) FROM trade.CustomerOrderItems i WHERE i.OrderId = o.OrderId) AS CN2THFreight,
           o.TransnationalFreightDiscount, o.NativeLogisticsAmout,
           CASE @Language WHEN 'EN' THEN s.EnName WHEN 'TH' THEN s.ThName WHEN 'KH' THEN s.KHName WHEN 'ID' THEN s.IdName WHEN 'VN' THEN s.VNName ELSE s.CnName END AS OrderStatus,
           o.Status, o.PaymentTypeId, o.ReceiverName, o.Address, o.CityName, o.DistrictName, o.Postalcode, o.ProvinceName,
           o.RegionName, o.Mobile, o.Phone, o.PurchasingSiteId,
           (SELECT COUNT(*) FROM trade.CustomerOrderItems i WHERE i.OrderId = o.OrderId AND ISNULL(i.HaveEvaluation, 0) = 0) AS HaveEvaluation,
           CAST(NULL AS datetime) AS OutDate, o.TotalAmountCurrencyCode, o.TotalPaymentCurrencyCode,
           (SELECT SUM(i.Quantity) FROM trade.CustomerOrderItems i WHERE i.OrderId = o.OrderId) AS GoodsQuantity,
           o.PaidAmountCurrencyCode, o.PaidAmount, o.CustomerRemark, CAST(0 AS decimal(18,4)) AS SupplyFeightAmount,
           o.TotalAmount, o.TotalPayment,
           (SELECT SUM(i.Price * i.Quantity) FROM trade.CustomerOrderItems i WHERE i.OrderId = o.OrderId) AS GoodsAmount,
           o.CustomerOrderSourceId,
           CASE @Language WHEN 'EN' THEN c.EnName WHEN 'TH' THEN c.ThName WHEN 'KH' THEN c.KHName WHEN 'ID' THEN c.IdName WHEN 'VN' THEN c.VNName ELSE c.CnName END AS CustomerOrderSourcesName,
           CAST(0 AS bit) AS IsFreeBuy, N'' AS HaveAfterSale
    FROM #Page p
    INNER JOIN trade.CustomerOrders o ON o.OrderId = p.OrderId
    LEFT JOIN DIC.MemberOrdersStatus s ON s.ID = o.Status
    LEFT JOIN dic.TransnationalFreightTypes t ON t.ID = o.TransnationalFreightTypeId
    LEFT JOIN DIC.CustomerOrderSources c ON c.ID = o.CustomerOrderSourceId
    WHERE p.RowNo > (@PageIndex - 1) * @PageSize AND p.RowNo <= @PageIndex * @PageSize
    ORDER BY p.RowNo

    SELECT i.OrderId, i.ItemId, i.OutId AS OutID, i.GoodsURL, i.GoodsId AS GoodsID, i.GoodsName, i.OutSkuTitle,
           ISNULL(i.MallId, 0) AS MallId, i.GoodsImgURL, i.Price, i.Quantity,
           CASE @Language WHEN 'EN' THEN r.EnName WHEN 'TH' THEN r.ThName WHEN 'KH' THEN r.KHName WHEN 'ID' THEN r.IdName WHEN 'VN' THEN r.VNName ELSE r.CnName END AS FailureReasonTypeName,
           CASE @Language WHEN 'EN' THEN s.EnName WHEN 'TH' THEN s.ThName WHEN 'KH' THEN s.KHName WHEN 'ID' THEN s.IdName WHEN 'VN' THEN s.VNName ELSE s.CnName END AS ItemStatus,
           i.Status AS ItemStatusID, i.HaveEvaluation
    FROM #Page p
    INNER JOIN trade.CustomerOrderItems i ON i.OrderId = p.OrderId
    LEFT JOIN DIC.MemberOrdersStatus s ON s.ID = i.Status
    LEFT JOIN dbo.FailureReasonTypes r ON r.ID = i.FailureReasonTypeID
    WHERE p.RowNo > (@PageIndex - 1) * @PageSize AND p.RowNo <= @PageIndex * @PageSize AND i.DeletionStateCode = 0
    ORDER BY i.OrderId, i.ItemId

    SELECT COUNT(*) AS Total FROM #Page

    SELECT o.Status AS ID, COUNT(*) AS [Count]
    FROM trade.CustomerOrders o
    WHERE o.CustomerId = @CustomerID AND o.DeletionStateCode = 0
    GROUP BY o.Status
    ORDER BY o.Status

    DROP TABLE #Page
END
GO

-- OrdersManage.GetCanReturnOrders (CanReturnOrderController's list: the delivered orders a return can be asked on): a
-- page of 20 (as the return list's) of the customer's orders, not deleted, newest first (table 0: OrderId, OrderNo,
-- CreatedOn), the items of those orders that can still be returned (table 1), and how many orders match (table 2). An
-- item can be returned when it is delivered (at or past POST, 180, as ConfirmReceipt counts it, and not refunded, 190),
-- has a quantity, and not all of it was asked back already (CreateReturnOrder refuses that); an order is listed when
-- one of its items can. @KeyWord matches part of the order number or of a goods name; @FromDate and @ToDate bound the
-- order's creation date.
CREATE PROCEDURE [dbo].[GetCanReturnOrderList]
    @PageIndex nvarchar(10) = NULL,
    @CustomerID bigint,
    @FromDate nvarchar(30) = NULL,
    @ToDate nvarchar(30) = NULL,
    @KeyWord nvarchar(100) = NULL,
    @Language nvarchar(10) = NULL
AS
BEGIN
    DECLARE @Page int = 1
    IF @PageIndex IS NOT NULL AND @PageIndex <> '' SET @Page = CAST(@PageIndex AS int)
    IF @Page < 1 SET @Page = 1
    CREATE TABLE #Items (ItemId bigint, OrderId bigint)
    INSERT INTO #Items (ItemId, OrderId)
    SELECT i.ItemId, i.OrderId
    FROM trade.CustomerOrderItems i
    JOIN trade.CustomerOrders o ON o.OrderId = i.OrderId
    WHERE o.CustomerId = @CustomerID AND o.DeletionStateCode = 0 AND i.DeletionStateCode = 0
      AND i.Quantity > 0 AND i.Status >= 180 AND i.Status <> 190
      AND i.Quantity > ISNULL((SELECT SUM(ri.ReturnQuantity) FROM trade.ReturnOrderItems ri JOIN trade.ReturnOrders r ON r.ReturnOrderId = ri.ReturnOrderId
                               WHERE ri.CustomerOrderItemId = i.ItemId AND r.DeletionStateCode = 0), 0)
      AND (@KeyWord IS NULL OR @KeyWord = '' OR o.OrderNo LIKE '%' + @KeyWord + '%'
           OR EXISTS (SELECT 1 FROM trade.CustomerOrderItems k WHERE k.OrderId = o.OrderId AND k.GoodsName LIKE '%' + @KeyWord + '%'))
      AND (@FromDate IS NULL OR @FromDate = '' OR o.CreatedOn >= CAST(@FromDate AS datetime))
      AND (@ToDate IS NULL OR @ToDate = '' OR o.CreatedOn < DATEADD(day, 1, CAST(@ToDate AS datetime)))

    CREATE TABLE #Page (OrderId bigint, RowNo int)
    INSERT INTO #Page (OrderId, RowNo)
    SELECT o.OrderId, ROW_NUMBER() OVER (ORDER BY o.CreatedOn DESC, o.OrderId DESC)
    FROM trade.CustomerOrders o
    WHERE o.OrderId IN (SELECT OrderId FROM #Items)

    SELECT o.OrderId, o.OrderNo, o.CreatedOn
    FROM #Page p JOIN trade.CustomerOrders o ON o.OrderId = p.OrderId
    WHERE p.RowNo > (@Page - 1) * 20 AND p.RowNo <= @Page * 20
    ORDER BY p.RowNo

    SELECT i.OrderId, i.ItemId, i.GoodsURL, i.GoodsName, i.GoodsImgURL, i.Price, ISNULL(i.PurchaseServiceFees, 0) AS PurchaseServiceFees, i.Quantity
    FROM #Page p
    JOIN #Items x ON x.OrderId = p.OrderId
    JOIN trade.CustomerOrderItems i ON i.ItemId = x.ItemId
    WHERE p.RowNo > (@Page - 1) * 20 AND p.RowNo <= @Page * 20
    ORDER BY i.OrderId, i.ItemId

    SELECT COUNT(*) AS Total FROM #Page

    DROP TABLE #Page
    DROP TABLE #Items
END
GO

-- OrdersManage.GetPackageTraces (PackageTracesController) and 027's GetTransportPackageTraces report: the traces of the
-- transport packages of an express number (the packages' ExpressNo), newest first: when (OperationTime), the
-- package's warehouse (WareHouseName) and what happened (typeName: the trace's type, dbo.TrackTypes, whose names are
-- kept nowhere here, so the id).
CREATE PROCEDURE [dbo].[SDP_GetTransportPackageTraces]
    @ExpressNo nvarchar(100),
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT t.OperationTime, w.WareHouseName, CAST(t.TypeId AS nvarchar(10)) AS typeName
    FROM dbo.TransportPackageTraces t
    JOIN dbo.TransportPackages p ON p.UniqueId = t.PackageId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = p.WarehouseId
    WHERE p.ExpressNo = @ExpressNo
    ORDER BY t.OperationTime DESC
END
GO

-- ExpressManage.GetExpressPackageList and GetExpressPackageListByNew (ExpressPackageListController, ExpressPackageNewListController):
-- a page of the customer's business expresses of the source (SourceId: 1 the customer's, 2 the city's), newest first, filtered
-- by number, creation dates, status, type and COD (1: with a COD amount, 0: without), their count, and their totals (packages,
-- freight, COD, amount). The names of modes,
-- statuses, types and sources are kept nowhere here, so their ids; FeeAmount the fee items' credits but the freight's (fee items 2
-- and 3, FinancialCategory), TotalAmount with the freight.
-- The customer's list (the types but pickup-local and transport boxes).
CREATE PROCEDURE [dbo].[GetExpressPackageListByCustomerMobile]
    @PageSize int,
    @PageIndex int,
    @CustomerId bigint,
    @SourceId tinyint,
    @Language nvarchar(10) = NULL,
    @ExpressNo nvarchar(100) = NULL,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @ExpressStatuId nvarchar(10) = NULL,
    @PackageSourceId nvarchar(10) = NULL,
    @ExpressTypeId nvarchar(10) = NULL,
    @IsCod nvarchar(10) = NULL
AS
BEGIN
    SELECT CAST(e.ExpressModeId AS nvarchar(10)) AS ExpressMode, CAST(e.ExpressStatuId AS nvarchar(10)) AS ExpressStatu,
           w.WareHouseName, tw.WareHouseName AS TarWareHouseName, CAST(e.ExpressTranTypeId AS nvarchar(10)) AS ExpressTranType,
           e.FreightAmount, e.ExpressSourceId, e.ExpressStatuId, e.ExpressTranTypeId, e.PayTypeId, e.CurrencyCode,
           CAST(e.PayTypeId AS nvarchar(10)) AS PayType, e.GoodAmount, f.FeeAmount, ISNULL(e.FreightAmount, 0) + ISNULL(f.FeeAmount, 0) AS TotalAmount,
           e.CustomerRemark, e.WarehouseId, e.TargetWarehouseId, CAST(e.ExpressTypeId AS nvarchar(10)) AS ExpressType,
           CAST(e.SourceId AS nvarchar(10)) AS ExpressSource, e.SourceId AS ExpressPackageSourceId, e.ExpressSourceId AS OrderSourceId,
           e.ExpressNo, e.ExpressId, c.SendName AS Sender, c.SendMobile, c.SendAddress, c.SendLatSize, c.SendLngSize,
           c.ReceiverName AS Receiver, c.ReceiverMobile AS ReceiveMobile, c.ReceiverAddress, c.ReceiverLatSize, c.ReceiverLngSize,
           x.CodAmount, x.TranToolId, x.LicensePlate AS TranTool, x.Rate, x.ExpectPickUpTime, x.ExpectPickUpEndTime,
           CAST(e.SourceId AS nvarchar(10)) AS ExpressPackageSourceName, 0 AS IsComment, 0 AS IsNeedComment, CAST(NULL AS nvarchar(10)) AS IsRefuse,
           CAST(NULL AS nvarchar(200)) AS ErrorRemark, e.CreatedOn, e.Weight AS weight, CAST(NULL AS decimal(18,4)) AS volume
    FROM dbo.BusinessExpresses e
    LEFT JOIN dbo.Express2ContactInfoes c ON c.ExpressId = e.ExpressId
    LEFT JOIN dbo.BusinessExpressExtends x ON x.ExpressId = e.ExpressId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = e.WarehouseId
    LEFT JOIN logistics.Warehouses tw ON tw.WarehouseId = e.TargetWarehouseId
    LEFT JOIN (SELECT PackageId, SUM(Credit) AS FeeAmount FROM dbo.PackageItem2FinanceDetails WHERE FeeItem NOT IN (2, 3) GROUP BY PackageId) f ON f.PackageId = e.ExpressId
    WHERE e.CustomerId = @CustomerId AND e.SourceId = @SourceId
      AND (@ExpressNo IS NULL OR @ExpressNo = N'' OR e.ExpressNo = @ExpressNo)
      AND (@StartDate IS NULL OR e.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR e.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@ExpressStatuId IS NULL OR @ExpressStatuId = N'' OR e.ExpressStatuId = @ExpressStatuId)
      AND (@ExpressTypeId IS NULL OR @ExpressTypeId = N'' OR e.ExpressTypeId = @ExpressTypeId)
      AND (@IsCod IS NULL OR @IsCod = N'' OR (@IsCod = N'1' AND x.CodAmount > 0) OR (@IsCod = N'0' AND ISNULL(x.CodAmount, 0) = 0))
    ORDER BY e.CreatedOn DESC
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY

    SELECT COUNT(*) AS Total
    FROM dbo.BusinessExpresses e
    LEFT JOIN dbo.Express2ContactInfoes c ON c.ExpressId = e.ExpressId
    LEFT JOIN dbo.BusinessExpressExtends x ON x.ExpressId = e.ExpressId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = e.WarehouseId
    LEFT JOIN logistics.Warehouses tw ON tw.WarehouseId = e.TargetWarehouseId
    LEFT JOIN (SELECT PackageId, SUM(Credit) AS FeeAmount FROM dbo.PackageItem2FinanceDetails WHERE FeeItem NOT IN (2, 3) GROUP BY PackageId) f ON f.PackageId = e.ExpressId
    WHERE e.CustomerId = @CustomerId AND e.SourceId = @SourceId
      AND (@ExpressNo IS NULL OR @ExpressNo = N'' OR e.ExpressNo = @ExpressNo)
      AND (@StartDate IS NULL OR e.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR e.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@ExpressStatuId IS NULL OR @ExpressStatuId = N'' OR e.ExpressStatuId = @ExpressStatuId)
      AND (@ExpressTypeId IS NULL OR @ExpressTypeId = N'' OR e.ExpressTypeId = @ExpressTypeId)
      AND (@IsCod IS NULL OR @IsCod = N'' OR (@IsCod = N'1' AND x.CodAmount > 0) OR (@IsCod = N'0' AND ISNULL(x.CodAmount, 0) = 0))

    SELECT SUM(ISNULL(pi.PackageCount, 1)) AS PackageCount, SUM(e.FreightAmount) AS TotalFreight, SUM(x.CodAmount) AS CodAmount,
           SUM(ISNULL(e.FreightAmount, 0) + ISNULL(f.FeeAmount, 0)) AS TotalAmount
    FROM dbo.BusinessExpresses e
    LEFT JOIN (SELECT ExpressId, SUM(PackageCount) AS PackageCount FROM dbo.ExpressPackageItems GROUP BY ExpressId) pi ON pi.ExpressId = e.ExpressId
    LEFT JOIN dbo.Express2ContactInfoes c ON c.ExpressId = e.ExpressId
    LEFT JOIN dbo.BusinessExpressExtends x ON x.ExpressId = e.ExpressId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = e.WarehouseId
    LEFT JOIN logistics.Warehouses tw ON tw.WarehouseId = e.TargetWarehouseId
    LEFT JOIN (SELECT PackageId, SUM(Credit) AS FeeAmount FROM dbo.PackageItem2FinanceDetails WHERE FeeItem NOT IN (2, 3) GROUP BY PackageId) f ON f.PackageId = e.ExpressId
    WHERE e.CustomerId = @CustomerId AND e.SourceId = @SourceId
      AND (@ExpressNo IS NULL OR @ExpressNo = N'' OR e.ExpressNo = @ExpressNo)
      AND (@StartDate IS NULL OR e.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR e.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@ExpressStatuId IS NULL OR @ExpressStatuId = N'' OR e.ExpressStatuId = @ExpressStatuId)
      AND (@ExpressTypeId IS NULL OR @ExpressTypeId = N'' OR e.ExpressTypeId = @ExpressTypeId)
      AND (@IsCod IS NULL OR @IsCod = N'' OR (@IsCod = N'1' AND x.CodAmount > 0) OR (@IsCod = N'0' AND ISNULL(x.CodAmount, 0) = 0))
END
GO

-- The same list for the pickup-local and transport-box types.
CREATE PROCEDURE [dbo].[GetExpressPackageListByCustomerByNew]
    @PageSize int,
    @PageIndex int,
    @CustomerId bigint,
    @SourceId tinyint,
    @Language nvarchar(10) = NULL,
    @ExpressNo nvarchar(100) = NULL,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @ExpressStatuId nvarchar(10) = NULL,
    @PackageSourceId nvarchar(10) = NULL,
    @ExpressTypeId nvarchar(10) = NULL,
    @IsCod nvarchar(10) = NULL
AS
BEGIN
    SELECT CAST(e.ExpressModeId AS nvarchar(10)) AS ExpressMode, CAST(e.ExpressStatuId AS nvarchar(10)) AS ExpressStatu,
           w.WareHouseName, tw.WareHouseName AS TarWareHouseName, CAST(e.ExpressTranTypeId AS nvarchar(10)) AS ExpressTranType,
           e.FreightAmount, e.ExpressSourceId, e.ExpressStatuId, e.ExpressTranTypeId, e.PayTypeId, e.CurrencyCode,
           CAST(e.PayTypeId AS nvarchar(10)) AS PayType, e.GoodAmount, f.FeeAmount, ISNULL(e.FreightAmount, 0) + ISNULL(f.FeeAmount, 0) AS TotalAmount,
           e.CustomerRemark, e.WarehouseId, e.TargetWarehouseId, CAST(e.ExpressTypeId AS nvarchar(10)) AS ExpressType,
           CAST(e.SourceId AS nvarchar(10)) AS ExpressSource, e.SourceId AS ExpressPackageSourceId, e.ExpressSourceId AS OrderSourceId,
           e.ExpressNo, e.ExpressId, c.SendName AS Sender, c.SendMobile, c.SendAddress, c.SendLatSize, c.SendLngSize,
           c.ReceiverName AS Receiver, c.ReceiverMobile AS ReceiveMobile, c.ReceiverAddress, c.ReceiverLatSize, c.ReceiverLngSize,
           x.CodAmount, x.TranToolId, x.LicensePlate AS TranTool, x.Rate, x.ExpectPickUpTime, x.ExpectPickUpEndTime,
           CAST(e.SourceId AS nvarchar(10)) AS ExpressPackageSourceName, 0 AS IsComment, 0 AS IsNeedComment, CAST(NULL AS nvarchar(10)) AS IsRefuse,
           CAST(NULL AS nvarchar(200)) AS ErrorRemark, e.CreatedOn, e.Weight AS weight, CAST(NULL AS decimal(18,4)) AS volume
    FROM dbo.BusinessExpresses e
    LEFT JOIN dbo.Express2ContactInfoes c ON c.ExpressId = e.ExpressId
    LEFT JOIN dbo.BusinessExpressExtends x ON x.ExpressId = e.ExpressId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = e.WarehouseId
    LEFT JOIN logistics.Warehouses tw ON tw.WarehouseId = e.TargetWarehouseId
    LEFT JOIN (SELECT PackageId, SUM(Credit) AS FeeAmount FROM dbo.PackageItem2FinanceDetails WHERE FeeItem NOT IN (2, 3) GROUP BY PackageId) f ON f.PackageId = e.ExpressId
    WHERE e.CustomerId = @CustomerId AND e.SourceId = @SourceId
      AND (@ExpressNo IS NULL OR @ExpressNo = N'' OR e.ExpressNo = @ExpressNo)
      AND (@StartDate IS NULL OR e.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR e.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@ExpressStatuId IS NULL OR @ExpressStatuId = N'' OR e.ExpressStatuId = @ExpressStatuId)
      AND (@ExpressTypeId IS NULL OR @ExpressTypeId = N'' OR e.ExpressTypeId = @ExpressTypeId)
      AND (@IsCod IS NULL OR @IsCod = N'' OR (@IsCod = N'1' AND x.CodAmount > 0) OR (@IsCod = N'0' AND ISNULL(x.CodAmount, 0) = 0))
    ORDER BY e.CreatedOn DESC
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY

    SELECT COUNT(*) AS Total
    FROM dbo.BusinessExpresses e
    LEFT JOIN dbo.Express2ContactInfoes c ON c.ExpressId = e.ExpressId
    LEFT JOIN dbo.BusinessExpressExtends x ON x.ExpressId = e.ExpressId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = e.WarehouseId
    LEFT JOIN logistics.Warehouses tw ON tw.WarehouseId = e.TargetWarehouseId
    LEFT JOIN (SELECT PackageId, SUM(Credit) AS FeeAmount FROM dbo.PackageItem2FinanceDetails WHERE FeeItem NOT IN (2, 3) GROUP BY PackageId) f ON f.PackageId = e.ExpressId
    WHERE e.CustomerId = @CustomerId AND e.SourceId = @SourceId
      AND (@ExpressNo IS NULL OR @ExpressNo = N'' OR e.ExpressNo = @ExpressNo)
      AND (@StartDate IS NULL OR e.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR e.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@ExpressStatuId IS NULL OR @ExpressStatuId = N'' OR e.ExpressStatuId = @ExpressStatuId)
      AND (@ExpressTypeId IS NULL OR @ExpressTypeId = N'' OR e.ExpressTypeId = @ExpressTypeId)
      AND (@IsCod IS NULL OR @IsCod = N'' OR (@IsCod = N'1' AND x.CodAmount > 0) OR (@IsCod = N'0' AND ISNULL(x.CodAmount, 0) = 0))

    SELECT SUM(ISNULL(pi.PackageCount, 1)) AS PackageCount, SUM(e.FreightAmount) AS TotalFreight, SUM(x.CodAmount) AS CodAmount,
           SUM(ISNULL(e.FreightAmount, 0) + ISNULL(f.FeeAmount, 0)) AS TotalAmount
    FROM dbo.BusinessExpresses e
    LEFT JOIN (SELECT ExpressId, SUM(PackageCount) AS PackageCount FROM dbo.ExpressPackageItems GROUP BY ExpressId) pi ON pi.ExpressId = e.ExpressId
    LEFT JOIN dbo.Express2ContactInfoes c ON c.ExpressId = e.ExpressId
    LEFT JOIN dbo.BusinessExpressExtends x ON x.ExpressId = e.ExpressId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = e.WarehouseId
    LEFT JOIN logistics.Warehouses tw ON tw.WarehouseId = e.TargetWarehouseId
    LEFT JOIN (SELECT PackageId, SUM(Credit) AS FeeAmount FROM dbo.PackageItem2FinanceDetails WHERE FeeItem NOT IN (2, 3) GROUP BY PackageId) f ON f.PackageId = e.ExpressId
    WHERE e.CustomerId = @CustomerId AND e.SourceId = @SourceId
      AND (@ExpressNo IS NULL OR @ExpressNo = N'' OR e.ExpressNo = @ExpressNo)
      AND (@StartDate IS NULL OR e.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR e.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@ExpressStatuId IS NULL OR @ExpressStatuId = N'' OR e.ExpressStatuId = @ExpressStatuId)
      AND (@ExpressTypeId IS NULL OR @ExpressTypeId = N'' OR e.ExpressTypeId = @ExpressTypeId)
      AND (@IsCod IS NULL OR @IsCod = N'' OR (@IsCod = N'1' AND x.CodAmount > 0) OR (@IsCod = N'0' AND ISNULL(x.CodAmount, 0) = 0))
END
GO

-- The same list for the pickup-local and transport-box types, filtered by payment too (@PayStatus 1 paid, 2 unpaid, else all).
CREATE PROCEDURE [dbo].[GetExpressPackageListByCustomer]
    @PageSize int,
    @PageIndex int,
    @CustomerId bigint,
    @SourceId tinyint,
    @Language nvarchar(10) = NULL,
    @ExpressNo nvarchar(100) = NULL,
    @StartDate datetime = NULL,
    @EndDate datetime = NULL,
    @ExpressStatuId nvarchar(10) = NULL,
    @PackageSourceId nvarchar(10) = NULL,
    @ExpressTypeId nvarchar(10) = NULL,
    @IsCod nvarchar(10) = NULL,
    @PayStatus nvarchar(10) = NULL
AS
BEGIN
    SELECT CAST(e.ExpressModeId AS nvarchar(10)) AS ExpressMode, CAST(e.ExpressStatuId AS nvarchar(10)) AS ExpressStatu,
           w.WareHouseName, tw.WareHouseName AS TarWareHouseName, CAST(e.ExpressTranTypeId AS nvarchar(10)) AS ExpressTranType,
           e.FreightAmount, e.ExpressSourceId, e.ExpressStatuId, e.ExpressTranTypeId, e.PayTypeId, e.CurrencyCode,
           CAST(e.PayTypeId AS nvarchar(10)) AS PayType, e.GoodAmount, f.FeeAmount, ISNULL(e.FreightAmount, 0) + ISNULL(f.FeeAmount, 0) AS TotalAmount,
           e.CustomerRemark, e.WarehouseId, e.TargetWarehouseId, CAST(e.ExpressTypeId AS nvarchar(10)) AS ExpressType,
           CAST(e.SourceId AS nvarchar(10)) AS ExpressSource, e.SourceId AS ExpressPackageSourceId, e.ExpressSourceId AS OrderSourceId,
           e.ExpressNo, e.ExpressId, c.SendName AS Sender, c.SendMobile, c.SendAddress, c.SendLatSize, c.SendLngSize,
           c.ReceiverName AS Receiver, c.ReceiverMobile AS ReceiveMobile, c.ReceiverAddress, c.ReceiverLatSize, c.ReceiverLngSize,
           x.CodAmount, x.TranToolId, x.LicensePlate AS TranTool, x.Rate, x.ExpectPickUpTime, x.ExpectPickUpEndTime,
           CAST(e.SourceId AS nvarchar(10)) AS ExpressPackageSourceName, 0 AS IsComment, 0 AS IsNeedComment, CAST(NULL AS nvarchar(10)) AS IsRefuse,
           CAST(NULL AS nvarchar(200)) AS ErrorRemark, e.CreatedOn, e.Weight AS weight, CAST(NULL AS decimal(18,4)) AS volume
    FROM dbo.BusinessExpresses e
    LEFT JOIN dbo.Express2ContactInfoes c ON c.ExpressId = e.ExpressId
    LEFT JOIN dbo.BusinessExpressExtends x ON x.ExpressId = e.ExpressId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = e.WarehouseId
    LEFT JOIN logistics.Warehouses tw ON tw.WarehouseId = e.TargetWarehouseId
    LEFT JOIN (SELECT PackageId, SUM(Credit) AS FeeAmount FROM dbo.PackageItem2FinanceDetails WHERE FeeItem NOT IN (2, 3) GROUP BY PackageId) f ON f.PackageId = e.ExpressId
    WHERE e.CustomerId = @CustomerId AND e.SourceId = @SourceId
      AND (@ExpressNo IS NULL OR @ExpressNo = N'' OR e.ExpressNo = @ExpressNo)
      AND (@StartDate IS NULL OR e.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR e.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@ExpressStatuId IS NULL OR @ExpressStatuId = N'' OR e.ExpressStatuId = @ExpressStatuId)
      AND (@ExpressTypeId IS NULL OR @ExpressTypeId = N'' OR e.ExpressTypeId = @ExpressTypeId)
      AND (@IsCod IS NULL OR @IsCod = N'' OR (@IsCod = N'1' AND x.CodAmount > 0) OR (@IsCod = N'0' AND ISNULL(x.CodAmount, 0) = 0))
      AND (@PayStatus IS NULL OR @PayStatus = N'' OR @PayStatus = N'0' OR (@PayStatus = N'1' AND e.PayOn IS NOT NULL) OR (@PayStatus = N'2' AND e.PayOn IS NULL))
    ORDER BY e.CreatedOn DESC
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY

    SELECT COUNT(*) AS Total
    FROM dbo.BusinessExpresses e
    LEFT JOIN dbo.Express2ContactInfoes c ON c.ExpressId = e.ExpressId
    LEFT JOIN dbo.BusinessExpressExtends x ON x.ExpressId = e.ExpressId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = e.WarehouseId
    LEFT JOIN logistics.Warehouses tw ON tw.WarehouseId = e.TargetWarehouseId
    LEFT JOIN (SELECT PackageId, SUM(Credit) AS FeeAmount FROM dbo.PackageItem2FinanceDetails WHERE FeeItem NOT IN (2, 3) GROUP BY PackageId) f ON f.PackageId = e.ExpressId
    WHERE e.CustomerId = @CustomerId AND e.SourceId = @SourceId
      AND (@ExpressNo IS NULL OR @ExpressNo = N'' OR e.ExpressNo = @ExpressNo)
      AND (@StartDate IS NULL OR e.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR e.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@ExpressStatuId IS NULL OR @ExpressStatuId = N'' OR e.ExpressStatuId = @ExpressStatuId)
      AND (@ExpressTypeId IS NULL OR @ExpressTypeId = N'' OR e.ExpressTypeId = @ExpressTypeId)
      AND (@IsCod IS NULL OR @IsCod = N'' OR (@IsCod = N'1' AND x.CodAmount > 0) OR (@IsCod = N'0' AND ISNULL(x.CodAmount, 0) = 0))
      AND (@PayStatus IS NULL OR @PayStatus = N'' OR @PayStatus = N'0' OR (@PayStatus = N'1' AND e.PayOn IS NOT NULL) OR (@PayStatus = N'2' AND e.PayOn IS NULL))

    SELECT SUM(ISNULL(pi.PackageCount, 1)) AS PackageCount, SUM(e.FreightAmount) AS TotalFreight, SUM(x.CodAmount) AS CodAmount,
           SUM(ISNULL(e.FreightAmount, 0) + ISNULL(f.FeeAmount, 0)) AS TotalAmount
    FROM dbo.BusinessExpresses e
    LEFT JOIN (SELECT ExpressId, SUM(PackageCount) AS PackageCount FROM dbo.ExpressPackageItems GROUP BY ExpressId) pi ON pi.ExpressId = e.ExpressId
    LEFT JOIN dbo.Express2ContactInfoes c ON c.ExpressId = e.ExpressId
    LEFT JOIN dbo.BusinessExpressExtends x ON x.ExpressId = e.ExpressId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = e.WarehouseId
    LEFT JOIN logistics.Warehouses tw ON tw.WarehouseId = e.TargetWarehouseId
    LEFT JOIN (SELECT PackageId, SUM(Credit) AS FeeAmount FROM dbo.PackageItem2FinanceDetails WHERE FeeItem NOT IN (2, 3) GROUP BY PackageId) f ON f.PackageId = e.ExpressId
    WHERE e.CustomerId = @CustomerId AND e.SourceId = @SourceId
      AND (@ExpressNo IS NULL OR @ExpressNo = N'' OR e.ExpressNo = @ExpressNo)
      AND (@StartDate IS NULL OR e.CreatedOn >= @StartDate) AND (@EndDate IS NULL OR e.CreatedOn < DATEADD(day, 1, @EndDate))
      AND (@ExpressStatuId IS NULL OR @ExpressStatuId = N'' OR e.ExpressStatuId = @ExpressStatuId)
      AND (@ExpressTypeId IS NULL OR @ExpressTypeId = N'' OR e.ExpressTypeId = @ExpressTypeId)
      AND (@IsCod IS NULL OR @IsCod = N'' OR (@IsCod = N'1' AND x.CodAmount > 0) OR (@IsCod = N'0' AND ISNULL(x.CodAmount, 0) = 0))
      AND (@PayStatus IS NULL OR @PayStatus = N'' OR @PayStatus = N'0' OR (@PayStatus = N'1' AND e.PayOn IS NOT NULL) OR (@PayStatus = N'2' AND e.PayOn IS NULL))
END
GO

-- ExpressManage.GetExpressPackageDetail (ExpressPackageDetailController): a business express by its id: its warehouses
-- (their cities by name), amounts, sender and receiver, extend (COD, pickup, rate); its images; its package items.
CREATE PROCEDURE [dbo].[GetExpressPackageDetail]
    @Language nvarchar(10) = NULL,
    @ExpressId uniqueidentifier
AS
BEGIN
    SELECT e.WarehouseId, e.TargetWarehouseId, ISNULL(fc.CityId, 0) AS FromCityId, ISNULL(tc.CityId, 0) AS ToCityId,
           w.WareHouseName, tw.WareHouseName AS TarWareHouseName, e.ExpressSourceId, e.ExpressTypeId, e.ExpressTranTypeId, e.PayTypeId,
           e.ExpressModeId, e.CurrencyCode, e.GoodAmount, e.Weight, e.CustomerRemark, f.FeeAmount,
           ISNULL(e.FreightAmount, 0) + ISNULL(f.FeeAmount, 0) AS TotalAmount, e.FreightAmount, x.CodAmount, e.ExpressId, e.ExpressNo,
           c.SendName AS Sender, c.SendMobile, c.SendAddress, c.SendLatSize, c.SendLngSize, c.ReceiverName AS Receiver,
           c.ReceiverMobile AS ReceiveMobile, c.ReceiverAddress, c.ReceiverLatSize, c.ReceiverLngSize, x.LicensePlate AS TranTool,
           c.AddressLabel, x.TranToolId, x.ExpectPickUpTime, x.ExpectPickUpEndTime, x.Rate, e.SourceId AS ExpressPackageSourceId,
           ISNULL(x.PickupMethodId, 1) AS PickMethondId, x.CodCurrencyCode
    FROM dbo.BusinessExpresses e
    LEFT JOIN dbo.Express2ContactInfoes c ON c.ExpressId = e.ExpressId
    LEFT JOIN dbo.BusinessExpressExtends x ON x.ExpressId = e.ExpressId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = e.WarehouseId
    LEFT JOIN logistics.Warehouses tw ON tw.WarehouseId = e.TargetWarehouseId
    LEFT JOIN dbo.Cities fc ON fc.CityId = (SELECT MIN(CityId) FROM dbo.Cities WHERE CityName = w.CityName)
    LEFT JOIN dbo.Cities tc ON tc.CityId = (SELECT MIN(CityId) FROM dbo.Cities WHERE CityName = tw.CityName)
    LEFT JOIN (SELECT PackageId, SUM(Credit) AS FeeAmount FROM dbo.PackageItem2FinanceDetails WHERE FeeItem NOT IN (2, 3) GROUP BY PackageId) f ON f.PackageId = e.ExpressId
    WHERE e.ExpressId = @ExpressId

    SELECT ImageUrl FROM dbo.Express2ImageInfos WHERE ExpressId = @ExpressId

    SELECT PackageCount, ItemName AS PackageName FROM dbo.ExpressPackageItems WHERE ExpressId = @ExpressId
END
GO

-- ExpressManage.GetDeliveryExpressFeeItemList and GetBatchExpresssFeeItemList (ExpressPayController's GET,
-- BatchGetExpressPayFeeItemController): a business express's fee items (PackageItem2FinanceDetails' credits, named by their
-- fee item's id: no names are kept here), with its freight (item 2) while no freight item is written yet (before payment).
-- The amounts are in the express's currency already, so @Rate is not applied.
CREATE PROCEDURE [dbo].[GetBussiessExpressFeeItemList]
    @UniqueId uniqueidentifier,
    @Rate decimal(18,6) = NULL,
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT CAST(FeeItem AS nvarchar(10)) AS FeeItemName, CAST(Credit AS decimal(18,4)) AS Amount
    FROM dbo.PackageItem2FinanceDetails
    WHERE PackageId = @UniqueId AND Credit IS NOT NULL
    UNION ALL
    SELECT N'2' AS FeeItemName, CAST(FreightAmount AS decimal(18,4)) AS Amount
    FROM dbo.BusinessExpresses
    WHERE ExpressId = @UniqueId AND FreightAmount IS NOT NULL
      AND NOT EXISTS (SELECT 1 FROM dbo.PackageItem2FinanceDetails WHERE PackageId = @UniqueId AND FeeItem IN (2, 3))
END
GO

-- ExpressManage.GetExpressPackageTraceList (GetExpressPackageTraceController): the customer's business express by its number,
-- with its warehouses (names, phones, the target's address and code), amounts and extend; its traces, oldest first (the status
-- named by its id: no names are kept here); its images; its package items; its split numbers.
CREATE PROCEDURE [dbo].[GetExpressPackageTraceList]
    @CustomerId bigint,
    @Language nvarchar(10) = NULL,
    @ExpressNo nvarchar(100)
AS
BEGIN
    DECLARE @ExpressId uniqueidentifier
    SELECT @ExpressId = ExpressId FROM dbo.BusinessExpresses WHERE ExpressNo = @ExpressNo AND CustomerId = @CustomerId

    SELECT e.ExpressId, e.ExpressNo, c.SendName AS Sender, c.SendMobile, c.SendAddress, c.ReceiverName AS Receiver,
           c.ReceiverMobile AS ReceiveMobile, c.ReceiverAddress, w.WareHouseName, w.Tel AS WarehouseTel, tw.WareHouseName AS TarWareHouseName,
           tw.Tel AS TarWarehouseTel, tw.Address AS TarWarehouseAddress, tw.WareHouseCode AS TarWareGroupCode, N'' AS PrintSource,
           e.ExpressStatuId, e.ExpressModeId, CAST(ISNULL(x.PickupMethodId, 1) AS tinyint) AS PickMethondId,
           CAST(e.ExpressStatuId AS nvarchar(10)) AS ExpressStatu, CAST(e.PayTypeId AS nvarchar(10)) AS PayType,
           CAST(e.ExpressTypeId AS nvarchar(10)) AS ExpressType, CAST(e.ExpressModeId AS nvarchar(10)) AS ExpressModeName,
           CAST(ISNULL(x.PickupMethodId, 1) AS nvarchar(10)) AS PickMethondName, e.VerificationCode, e.CustomerRemark,
           CAST(NULL AS nvarchar(50)) AS ReleaseParcelCode, x.Destination, CAST(NULL AS uniqueidentifier) AS TemplateUniqueId,
           ISNULL(e.FreightAmount, 0) + ISNULL(f.FeeAmount, 0) AS TotalAmount, e.GoodAmount, e.Weight, CAST(NULL AS decimal(18,4)) AS Volume,
           f.FeeAmount, e.FreightAmount, CAST(NULL AS decimal(18,4)) AS PriWeight, x.CodAmount, CAST(NULL AS decimal(18,4)) AS LoadingFee,
           CAST(NULL AS nvarchar(10)) AS IsRefuse, CAST(NULL AS nvarchar(200)) AS ReasonRemark, c.SendLatSize, c.SendLngSize,
           c.ReceiverLatSize, c.ReceiverLngSize, x.LicensePlate AS TranTool, x.TranToolId, x.ExpectPickUpTime, x.ExpectPickUpEndTime, x.Rate,
           e.SourceId AS ExpressPackageSourceId, x.CodCurrencyCode
    FROM dbo.BusinessExpresses e
    LEFT JOIN dbo.Express2ContactInfoes c ON c.ExpressId = e.ExpressId
    LEFT JOIN dbo.BusinessExpressExtends x ON x.ExpressId = e.ExpressId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = e.WarehouseId
    LEFT JOIN logistics.Warehouses tw ON tw.WarehouseId = e.TargetWarehouseId
    LEFT JOIN (SELECT PackageId, SUM(Credit) AS FeeAmount FROM dbo.PackageItem2FinanceDetails WHERE FeeItem NOT IN (2, 3) GROUP BY PackageId) f ON f.PackageId = e.ExpressId
    WHERE e.ExpressId = @ExpressId

    SELECT t.ExpressStatuId, t.OperationOn, CAST(t.ExpressStatuId AS nvarchar(10)) AS ExpressStatu, t.OperationName,
           w.WareHouseName AS FromWare, tw.WareHouseName AS ToWare
    FROM dbo.ExpressOperationTraces t
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = t.WarehouseId
    LEFT JOIN logistics.Warehouses tw ON tw.WarehouseId = t.TargetWarehouseId
    WHERE t.ExpressId = @ExpressId
    ORDER BY t.OperationOn

    SELECT TypeId, ImageUrl FROM dbo.Express2ImageInfos WHERE ExpressId = @ExpressId

    SELECT PackageCount, ItemName AS PackageName FROM dbo.ExpressPackageItems WHERE ExpressId = @ExpressId

    SELECT Sort, SplitNo FROM dbo.BusinessExpressSplitNoes WHERE ExpressId = @ExpressId ORDER BY Sort
END
GO

-- ExpressManage.CheckExpressTransportLineIsExist (an express order between two chosen warehouses): ReturnCode 10 when a
-- line runs from the one to the other (dbo.ExpressTransportLines); 0 when the start warehouse is unknown, 1 the target, 2 no line.
CREATE PROCEDURE [dbo].[CheckExpressTransportLineIsExist]
    @FromWareId int,
    @ToWareId int,
    @Language nvarchar(10) = NULL
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM logistics.Warehouses WHERE WarehouseId = @FromWareId)
        SELECT 0 AS ReturnCode
    ELSE IF NOT EXISTS (SELECT 1 FROM logistics.Warehouses WHERE WarehouseId = @ToWareId)
        SELECT 1 AS ReturnCode
    ELSE IF NOT EXISTS (SELECT 1 FROM dbo.ExpressTransportLines WHERE FromWarehouseId = @FromWareId AND ToWarehouseId = @ToWareId AND DeletionStateCode = 0)
        SELECT 2 AS ReturnCode
    ELSE
        SELECT 10 AS ReturnCode
END
GO

-- ExpresseCodManage.GetCodData (ExpresseCodController's GET) and GenerateCodDetail (the detail file, by @RecordId: the
-- filters of the customer's request, dbo.ExpressCodDetailRecords): the customer's business expresses made in the period
-- (the end day included), filtered by number or receiver's phone (@Filtering, a part of either), settlement (settled: its
-- settlement row stamped) and COD (a COD amount); the totals first, then each order. The service fee is the COD amount at the
-- order's fee rate in percent (BusinessExpressExtends.FeeRate, from CustomerCodServices: nothing tells its scale, percent chosen);
-- CIF the goods' amount; CollectFee the service fees of the COD orders, AccountFee none.
CREATE PROCEDURE [dbo].[GetExpresseCodData]
    @CustomerId bigint = NULL,
    @StartTime datetime = NULL,
    @EndTime datetime = NULL,
    @Filtering nvarchar(200) = NULL,
    @IsSettlement bit = NULL,
    @IsCod bit = NULL,
    @RecordId uniqueidentifier = NULL
AS
BEGIN
    IF @RecordId IS NOT NULL
        SELECT @CustomerId = CustomerId, @StartTime = StartTime, @EndTime = EndTime, @Filtering = Filtering,
               @IsSettlement = IsSettlement, @IsCod = IsCod
        FROM dbo.ExpressCodDetailRecords WHERE UniqueId = @RecordId

    SELECT e.CreatedOn AS ExpressOn, e.ExpressNo, c.ReceiverMobile, e.ExpressStatuId, ISNULL(e.FreightAmount, 0) AS FreightAmount,
           ISNULL(x.CodAmount, 0) AS CodAmount, ISNULL(e.GoodAmount, 0) AS CifAmount,
           ROUND(ISNULL(x.CodAmount, 0) * ISNULL(x.FeeRate, 0) / 100, 2) AS ServiceFee, ISNULL(s.SettAmount, 0) AS SettAmount,
           s.SettmentOn, ISNULL(x.FeeRate, 0) AS FeeRate, x.IsCodFreightDeduction, CAST(NULL AS nvarchar(200)) AS ErrorRemark
    INTO #Cod
    FROM dbo.BusinessExpresses e
    LEFT JOIN dbo.Express2ContactInfoes c ON c.ExpressId = e.ExpressId
    LEFT JOIN dbo.BusinessExpressExtends x ON x.ExpressId = e.ExpressId
    LEFT JOIN dbo.Express2AgentSettlements s ON s.ExpressId = e.ExpressId AND s.CustomerId = e.CustomerId
    WHERE e.CustomerId = @CustomerId
      AND (@StartTime IS NULL OR e.CreatedOn >= @StartTime) AND (@EndTime IS NULL OR e.CreatedOn < DATEADD(day, 1, @EndTime))
      AND (@Filtering IS NULL OR @Filtering = N'' OR e.ExpressNo LIKE N'%' + @Filtering + N'%' OR c.ReceiverMobile LIKE N'%' + @Filtering + N'%')
      AND (@IsSettlement IS NULL OR (@IsSettlement = 1 AND s.SettmentOn IS NOT NULL) OR (@IsSettlement = 0 AND s.SettmentOn IS NULL))
      AND (@IsCod IS NULL OR (@IsCod = 1 AND ISNULL(x.CodAmount, 0) > 0) OR (@IsCod = 0 AND ISNULL(x.CodAmount, 0) = 0))

    SELECT ISNULL(SUM(CASE WHEN CodAmount > 0 THEN ServiceFee ELSE 0 END), 0) AS CollectFee, CAST(NULL AS decimal(18,4)) AS AccountFee,
           COUNT(*) AS TotalOrderCount, ISNULL(SUM(CodAmount), 0) AS TotalCodAmount, ISNULL(SUM(CifAmount), 0) AS TotalCifAmount,
           ISNULL(SUM(ServiceFee), 0) AS TotalServiceFee,
           SUM(CASE WHEN SettmentOn IS NULL THEN 1 ELSE 0 END) AS UnsettledOrderCount,
           ISNULL(SUM(CASE WHEN SettmentOn IS NULL THEN CodAmount ELSE 0 END), 0) AS UnsettledCodAmount,
           ISNULL(SUM(CASE WHEN SettmentOn IS NULL THEN CifAmount ELSE 0 END), 0) AS UnsettledCifAmount,
           ISNULL(SUM(CASE WHEN SettmentOn IS NULL THEN ServiceFee ELSE 0 END), 0) AS UnsettledServiceFee,
           SUM(CASE WHEN SettmentOn IS NULL THEN 0 ELSE 1 END) AS SettledOrderCount,
           ISNULL(SUM(CASE WHEN SettmentOn IS NULL THEN 0 ELSE CodAmount END), 0) AS SettledCodAmount,
           ISNULL(SUM(CASE WHEN SettmentOn IS NULL THEN 0 ELSE CifAmount END), 0) AS SettledCifAmount,
           ISNULL(SUM(CASE WHEN SettmentOn IS NULL THEN 0 ELSE ServiceFee END), 0) AS SettledServiceFee,
           SUM(CASE WHEN CodAmount > 0 THEN 1 ELSE 0 END) AS IsCodCount, SUM(CASE WHEN CodAmount > 0 THEN 0 ELSE 1 END) AS NoCodCount
    FROM #Cod

    SELECT ExpressOn, ExpressNo, ReceiverMobile, ExpressStatuId, FreightAmount, CodAmount, CifAmount, ServiceFee, SettAmount,
           SettmentOn, FeeRate, IsCodFreightDeduction, ErrorRemark
    FROM #Cod ORDER BY ExpressOn

    DROP TABLE #Cod
END
GO

-- ExpresseCodManage.GenerateAgentSettlements (ExpresseCodSettlementController's GET): a settlement row for each COD business
-- express whose cash was collected (status 8 ReceivedCash, or 20 complete) and that has none yet: to its customer, in its COD
-- currency, the COD amount less the service fee (at the fee rate in percent, as dbo.GetExpresseCodData takes it) and, when the
-- freight is deducted from it, less the freight; not settled (AutoApplyCodSettlement pays them into the balance).
CREATE PROCEDURE [dbo].[SystemCreateCodSettlementByBussinessExpress]
AS
BEGIN
    INSERT INTO dbo.Express2AgentSettlements (UniqueId, CreatedOn, CurrencyCode, CustomerId, ExpressId, IsSett, SettAmount, WarehouseId)
    SELECT NEWID(), GETDATE(), ISNULL(x.CodCurrencyCode, e.CurrencyCode), e.CustomerId, e.ExpressId, 0,
           x.CodAmount - ROUND(x.CodAmount * ISNULL(x.FeeRate, 0) / 100, 2)
               - CASE WHEN x.IsCodFreightDeduction = 1 THEN ISNULL(e.FreightAmount, 0) ELSE 0 END,
           NULL
    FROM dbo.BusinessExpresses e
    JOIN dbo.BusinessExpressExtends x ON x.ExpressId = e.ExpressId
    WHERE x.CodAmount > 0 AND e.ExpressStatuId IN (8, 20)
      AND NOT EXISTS (SELECT 1 FROM dbo.Express2AgentSettlements s WHERE s.ExpressId = e.ExpressId)
END
GO

-- PopWarehouseInfo's WarehouseHelper.GetWarehouseByLatAndLng (025's seller express: its sending and target warehouses;
-- EndParcelManage's FBA pickup warehouse): the site's warehouses of the business type (the passport's Warehouses.WarehouseTypeId)
-- with a position, nearest to the point first (by the squares of the coordinates' differences), the first @TopNum; the name in
-- @Language.
CREATE PROCEDURE [dbo].[GetWarehouseByLatAndLngSizeByType]
    @WebsiteId int,
    @LatSize nvarchar(50),
    @LngSize nvarchar(50),
    @Language nvarchar(10) = NULL,
    @TopNum int,
    @WarehouseBusinessType int
AS
BEGIN
    SELECT w.WarehouseId,
           CASE UPPER(ISNULL(@Language, '')) WHEN 'EN' THEN ISNULL(w.WarehouseEnName, w.WareHouseName) ELSE w.WareHouseName END AS WarehouseName,
           w.WarehouseEnName, w.WarehouseKhName, w.WareHouseCode AS WarehouseCode,
           w.Address, w.Tel, w.Mobile, w.LatSize, w.LngSize, w.WebsiteId, w.UniqueId
    FROM dbo.Warehouses w
    WHERE w.WebsiteId = @WebsiteId AND (@WarehouseBusinessType IS NULL OR w.WarehouseTypeId = @WarehouseBusinessType) AND w.DeletionStateCode = 0
      AND w.LatSize IS NOT NULL AND w.LatSize <> N'' AND w.LngSize IS NOT NULL AND w.LngSize <> N''
    ORDER BY (CAST(w.LatSize AS float) - CAST(@LatSize AS float)) * (CAST(w.LatSize AS float) - CAST(@LatSize AS float))
           + (CAST(w.LngSize AS float) - CAST(@LngSize AS float)) * (CAST(w.LngSize AS float) - CAST(@LngSize AS float))
    OFFSET 0 ROWS FETCH NEXT @TopNum ROWS ONLY
END
GO

-- OrdersManage.GetExpressTraces (ExpressTracesController): the traces of an express number, newest first: when
-- (OperationTime), where (WarehouseName) and what happened (TraceMessage). @DocumentType tells what the number is: 0 EMS,
-- an express whose carrier's tracking text is kept (dbo.ExpressNoTraces: the text, when it was signed in); 1 a domestic
-- express, a local delivery (dbo.BusinessExpresses) with its operation traces; 2 an international express, a transport
-- package with its traces; 3 international to domestic, both. No table names the delivery states or trace types, so the
-- message is the state's or type's id.
CREATE PROCEDURE [dbo].[SDP_GetTransportExpressTraces]
    @ExpressNo nvarchar(100),
    @DocumentType int,
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT x.OperationTime, x.WarehouseName, x.TraceMessage
    FROM (SELECT n.SignInOn AS OperationTime, w.WareHouseName AS WarehouseName, n.Traces AS TraceMessage
          FROM dbo.ExpressNoTraces n
          LEFT JOIN logistics.Warehouses w ON w.WarehouseId = n.WarehouseId
          WHERE @DocumentType = 0 AND n.ExpressNo = @ExpressNo
          UNION ALL
          SELECT t.OperationOn, w.WareHouseName, CAST(t.ExpressStatuId AS nvarchar(10))
          FROM dbo.ExpressOperationTraces t
          JOIN dbo.BusinessExpresses e ON e.ExpressId = t.ExpressId
          LEFT JOIN logistics.Warehouses w ON w.WarehouseId = t.WarehouseId
          WHERE @DocumentType IN (1, 3) AND e.ExpressNo = @ExpressNo
          UNION ALL
          SELECT t.OperationTime, w.WareHouseName, CAST(t.TypeId AS nvarchar(10))
          FROM dbo.TransportPackageTraces t
          JOIN dbo.TransportPackages p ON p.UniqueId = t.PackageId
          LEFT JOIN logistics.Warehouses w ON w.WarehouseId = p.WarehouseId
          WHERE @DocumentType IN (2, 3) AND p.ExpressNo = @ExpressNo) x
    ORDER BY x.OperationTime DESC
END
GO

-- OrdersManage.SyncTbTrackNo (SyncTbTrackNoController, in the shop database): the packing details of the cabinet (car
-- record) @id, one row a box that its collect boxes hold: the box, its customer, order, goods category, weight and volume.
-- The caller runs it for the list it builds and reads none of it.
CREATE PROCEDURE [dbo].[SDP_BuilderCabintPackingDetailsById2026]
    @id uniqueidentifier
AS
BEGIN
    SELECT r.RecordId, r.AbroadOrderNo, c.CollectSerialNo, b.BoxSerialNo, b.CustomerCode, b.OrderNo, b.E3SubCataName, b.BoxWeight, b.BoxVolume
    FROM dbo.StockOutCarRecords r
    JOIN dbo.StockOutCheck2CarRecords k ON k.CardRecordId = r.RecordId
    JOIN dbo.StockOutCollectBoxes c ON c.CheckUniqueId = k.CheckUniqueId AND c.DeletionStateCode = 0
    JOIN logistics.StockOutBoxes b ON b.CollectUniqueId = c.UniqueId AND b.DeletionStateCode = 0
    WHERE r.RecordId = @id
    ORDER BY c.CollectSerialNo, b.BoxSerialNo
END
GO

-- CabintCarInvoiceManage.GenerateCabintCarInvoiceDetail (GenerateCabintCarInvoiceController): the declaration of the
-- cabinet that the car record @uniqueIdPara took out, with its totals (amount, pieces, weight) and pick-up number, written
-- once a car record (a second call takes the new totals); answers the declaration, and no row when no such car record is.
CREATE PROCEDURE [dbo].[CreateDeclarationByCabinetNumber]
    @uniqueIdPara uniqueidentifier,
    @AllAmountPara decimal(18,4),
    @NumberPara int,
    @AllWeight decimal(18,4),
    @PickNo nvarchar(100) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM dbo.StockOutCarRecords WHERE RecordId = @uniqueIdPara)
    BEGIN
        DELETE FROM dbo.CabinetDeclarations WHERE RecordId = @uniqueIdPara
        INSERT INTO dbo.CabinetDeclarations (RecordId, CabinetNo, AllAmount, AllNumber, AllWeight, PickNo, CreatedOn)
        SELECT r.RecordId, r.AbroadOrderNo, @AllAmountPara, @NumberPara, @AllWeight, @PickNo, GETDATE()
        FROM dbo.StockOutCarRecords r WHERE r.RecordId = @uniqueIdPara
    END
    SELECT d.RecordId, d.CabinetNo, d.AllAmount, d.AllNumber, d.AllWeight, d.PickNo, d.CreatedOn
    FROM dbo.CabinetDeclarations d WHERE d.RecordId = @uniqueIdPara
END
GO

-- CabintCarInvoiceManage.SyncDeclarationTime (SyncDeclarationTimeController): the cabinet of car record @RecordId is
-- declared now: its declaration takes the time, and each transport package in its boxes gets a declaration trace
-- (TypeId 20, a chosen value: nothing here names the trace types) by the system, or has that trace's time moved to now.
CREATE PROCEDURE [dbo].[UpdatePackageTraceDeclarationTime]
    @RecordId uniqueidentifier
AS
BEGIN
    SET NOCOUNT ON
    UPDATE dbo.CabinetDeclarations SET DeclaredOn = GETDATE() WHERE RecordId = @RecordId
    SELECT p.UniqueId, p.CustomerCode
    INTO #Packages
    FROM dbo.StockOutCheck2CarRecords k
    JOIN dbo.StockOutCollectBoxes c ON c.CheckUniqueId = k.CheckUniqueId AND c.DeletionStateCode = 0
    JOIN logistics.StockOutBoxes b ON b.CollectUniqueId = c.UniqueId AND b.DeletionStateCode = 0
    JOIN dbo.TransportPackages p ON p.BoxId = b.BoxId AND p.DeletionStateCode = 0
    WHERE k.CardRecordId = @RecordId
    UPDATE dbo.TransportPackageTraces SET OperationTime = GETDATE()
    WHERE TypeId = 20 AND PackageId IN (SELECT UniqueId FROM #Packages)
    INSERT INTO dbo.TransportPackageTraces (ID, CustomerCode, OperationByName, OperationTime, PackageId, TypeId)
    SELECT NEWID(), x.CustomerCode, 'system', GETDATE(), x.UniqueId, 20
    FROM #Packages x
    WHERE NOT EXISTS (SELECT 1 FROM dbo.TransportPackageTraces t WHERE t.PackageId = x.UniqueId AND t.TypeId = 20)
    SELECT COUNT(*) FROM #Packages
    DROP TABLE #Packages
END
GO

-- TransportPackageManage.GetCustomerTransportPackageListByNew2022 (TransportPackageNewController): the customer's transport
-- packages as GetTransportPackagesFromCustomer lists them, of every source.
CREATE PROCEDURE [dbo].[GetTransportPackagesFromCustomer_NEW2022]
    @PageSize int,
    @PageIndex int,
    @CustomerID bigint,
    @StatuId nvarchar(10) = NULL,
    @Language nvarchar(10) = NULL,
    @FreightTypeId nvarchar(10) = NULL,
    @CombineStatuId nvarchar(10) = NULL,
    @StartDate nvarchar(30) = NULL,
    @EndDate nvarchar(30) = NULL,
    @ExpressNo nvarchar(100) = NULL
AS
BEGIN
    EXEC dbo.GetTransportPackagesFromCustomer @PageSize = @PageSize, @PageIndex = @PageIndex, @CustomerID = @CustomerID, @StatuId = @StatuId,
        @Language = @Language, @FreightTypeId = @FreightTypeId, @CombineStatuId = @CombineStatuId, @SourceTypeId = NULL,
        @StartDate = @StartDate, @EndDate = @EndDate, @ExpressNo = @ExpressNo
END
GO

-- TransportPackageManage.GetE3CategoriesList (GetE3CatagoriesController): the customs (E3) categories in use, each with its
-- UniqueId, code and name (e3Cata) in @Language (TH Thai, EN English, else Chinese), in code order.
CREATE PROCEDURE [dbo].[GetE3CatagoriesList]
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT e.UniqueId, e.E3CataCode,
           ISNULL(CASE @Language WHEN 'EN' THEN e.E3CataEnName WHEN 'TH' THEN e.E3CataThName END, e.E3CataCnName) AS e3Cata
    FROM dbo.E3Categories e
    WHERE e.DeletionStateCode = 0
    ORDER BY e.E3CataCode
END
GO

-- TransportBoxManage.GetTransportBoxDetial (TransportBoxDetailController): the goods a transport box holds, one row a line
-- of the stock-in orders packed in it (not deleted): the customer's order, the quantity, and the goods' name, price, page
-- and picture as the customer's order item (through the purchase item) has them, else as the purchase has them.
CREATE PROCEDURE [dbo].[GetTransportBoxDetailList]
    @BoxSerialNo nvarchar(100),
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT s.CustomerOrderNo AS OrderNo, d.Quantity, ISNULL(i.Price, ISNULL(p.PurchasePrice, 0)) AS Price,
           ISNULL(i.GoodsImgURL, p.GoodImgUrl) AS GoodsImgURL, ISNULL(i.GoodsURL, p.GoodUrl) AS GoodsURL, ISNULL(i.GoodsName, d.GoodName) AS GoodsName
    FROM logistics.StockOutBoxes b
    JOIN logistics.StockInOrders s ON s.BoxId = b.BoxId AND s.DeletionStateCode = 0
    JOIN dbo.StockInOrderDetails d ON d.StockInOrderId = s.StockInOrderId AND d.DeletionStateCode = 0
    LEFT JOIN trade.PurchaseItems p ON p.PurchaseItemId = d.PurchaseItemId
    LEFT JOIN trade.CustomerOrderItems i ON i.ItemId = p.CustomerOrderItem_ItemId
    WHERE b.BoxSerialNo = @BoxSerialNo AND b.DeletionStateCode = 0
    ORDER BY s.CustomerOrderNo, d.OrderDetailsId
END
GO

-- TransportBoxManage.GetTransportBoxFeeItemList (TransportBoxFeeItemController): the fees charged on the box @UniqueId, one
-- row a fee item (its name in @Language: EN English, else Chinese) with what was charged less what was given back
-- (BoxFreightItem2FinanceDetails' Debit less Credit), turned into the customer's currency by @Rate as the box list turns
-- the box cost.
CREATE PROCEDURE [dbo].[GetTransportBoxFeeItemList]
    @UniqueId uniqueidentifier,
    @Rate decimal(18,6),
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT ISNULL(CASE @Language WHEN 'EN' THEN f.FeeEnName END, ISNULL(f.FeeCnName, f.FeeItemName)) AS FeeItemName,
           CAST(SUM(ISNULL(d.Debit, 0) - ISNULL(d.Credit, 0)) * 1.0 / @Rate AS decimal(18,4)) AS Amount
    FROM logistics.StockOutBoxes b
    JOIN dbo.BoxFreightItem2FinanceDetails d ON d.BoxSerialNo = b.BoxSerialNo
    LEFT JOIN dbo.FeeItems f ON f.FeeItemId = d.FeeItem
    WHERE b.UniqueId = @UniqueId
    GROUP BY d.FeeItem, f.FeeEnName, f.FeeCnName, f.FeeItemName
    ORDER BY d.FeeItem
END
GO

-- TransportBoxManage.GetWaitDeliveryBoxList (WaitDeliveryBoxController): page @PageIndex (from 1) of @PageSize of the
-- customer's boxes that wait for delivery: received abroad, not yet out to the customer, not deleted, oldest first
-- (table 0), and how many there are (table 1). The box states keep their Chinese names only (dbo.InStockStatus); a box
-- has a delivery service (dbo.DistributionServiceBoxes) to check its range; no delivery fee is kept for a box, so it is 0.
CREATE PROCEDURE [dbo].[GetWaitDeliveryBoxListFromCustomer]
    @PageSize int,
    @PageIndex int,
    @CustomerID bigint,
    @Language nvarchar(10) = NULL
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT t.BoxId, t.BoxSerialNo, t.ReceivedOn, t.StatuName, t.AbroadBoxWeight, t.BoxWeight, t.AbroadBoxVolume, t.BoxVolume,
           t.InStockStatusId, t.DeliveryFee, t.DefaultCurrencyCode, t.IsNeedCheckRange, t.WarehouseId
    FROM (SELECT b.BoxId, b.BoxSerialNo, b.ReceivedOn, ISNULL(s.CnName, CAST(b.InStockStatusId AS nvarchar(10))) AS StatuName,
                 b.AbroadBoxWeight, ISNULL(b.BoxWeight, 0) AS BoxWeight, b.AbroadBoxVolume, ISNULL(b.BoxVolume, 0) AS BoxVolume,
                 b.InStockStatusId, CAST(0 AS decimal(18,4)) AS DeliveryFee, c.DefaultCurrencyCode,
                 CASE WHEN EXISTS (SELECT 1 FROM dbo.DistributionServiceBoxes d WHERE d.BoxSerialNo = b.BoxSerialNo) THEN 1 ELSE 0 END AS IsNeedCheckRange,
                 ISNULL(b.TargetWarehouseId, b.WarehouseId) AS WarehouseId,
                 ROW_NUMBER() OVER (ORDER BY b.ReceivedOn, b.BoxSerialNo) AS RowNo
          FROM logistics.StockOutBoxes b
          JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
          LEFT JOIN dbo.InStockStatus s ON s.ID = b.InStockStatusId
          WHERE c.CustomerId = @CustomerID AND b.DeletionStateCode = 0 AND b.ReceivedOn IS NOT NULL AND b.StockOutOn IS NULL) t
    WHERE t.RowNo > (@PageIndex - 1) * @PageSize AND t.RowNo <= @PageIndex * @PageSize
    ORDER BY t.RowNo
    SELECT COUNT(*) AS Total
    FROM logistics.StockOutBoxes b
    JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    WHERE c.CustomerId = @CustomerID AND b.DeletionStateCode = 0 AND b.ReceivedOn IS NOT NULL AND b.StockOutOn IS NULL
END
GO

-- DeliveryExpressManage.GetGetDeliveryOrderExpectFreightByBoxIds (DeliveryOrderExpectFreightController): the expected freight of
-- delivering the customer's boxes @BoxIds (ids, each followed by a comma), from the warehouse @WarehouseId when one is given
-- (a box's target warehouse, else its own): the boxes' local delivery freight (TH2THFreightAmount) in all (table 0, Amount)
-- and box by box (table 1, the box's number as FeeItemName, and its Amount). @IsThirdParty (a third party's transport) and
-- @Language select nothing here.
CREATE PROCEDURE [dbo].[GetDeliveryOrderExpectFreight]
    @CustomerId bigint,
    @WarehouseId int = NULL,
    @IsThirdParty bit = NULL,
    @BoxIds nvarchar(max),
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT CAST(ISNULL(SUM(ISNULL(b.TH2THFreightAmount, 0)), 0) AS decimal(18,4)) AS Amount
    FROM logistics.StockOutBoxes b
    JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    WHERE c.CustomerId = @CustomerId AND b.DeletionStateCode = 0
      AND CHARINDEX(',' + CAST(b.BoxId AS nvarchar(20)) + ',', ',' + ISNULL(@BoxIds, '')) > 0
      AND (@WarehouseId IS NULL OR ISNULL(b.TargetWarehouseId, b.WarehouseId) = @WarehouseId)
    SELECT b.BoxSerialNo AS FeeItemName, CAST(ISNULL(b.TH2THFreightAmount, 0) AS decimal(18,4)) AS Amount
    FROM logistics.StockOutBoxes b
    JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    WHERE c.CustomerId = @CustomerId AND b.DeletionStateCode = 0
      AND CHARINDEX(',' + CAST(b.BoxId AS nvarchar(20)) + ',', ',' + ISNULL(@BoxIds, '')) > 0
      AND (@WarehouseId IS NULL OR ISNULL(b.TargetWarehouseId, b.WarehouseId) = @WarehouseId)
    ORDER BY b.BoxId
END
GO

-- WarehouseHelper.GetPopWarehouseByDistrictAdnStreet (EndParcelManage.SynchronizeEndParcels): the site's service outlets in
-- the receiver's district (@StreetId narrows nothing: no outlet names a street), each with its region, province, city and
-- district, its distance from the receiver (Size, the square of the degrees between them, which orders them as the distance does) and IsNotSure 0, nearest first.
CREATE PROCEDURE [dbo].[GetPopWarehouseByDistrictAndStreet]
    @DistrictId bigint = NULL,
    @StreetId bigint = NULL,
    @LatSize nvarchar(50),
    @LngSize nvarchar(50),
    @WebsiteId int
AS
BEGIN
    SELECT ISNULL(p.RegionId, 0) AS RegionId, ISNULL(c.ProvinceId, 0) AS ProvinceId, ISNULL(d.CityId, 0) AS CityId, w.DistrictId, w.WarehouseId,
           CAST((CAST(w.LatSize AS float) - CAST(@LatSize AS float)) * (CAST(w.LatSize AS float) - CAST(@LatSize AS float))
             + (CAST(w.LngSize AS float) - CAST(@LngSize AS float)) * (CAST(w.LngSize AS float) - CAST(@LngSize AS float)) AS decimal(18,8)) AS Size,
           CAST(0 AS bit) AS IsNotSure
    FROM dbo.Warehouses w
    LEFT JOIN dbo.Districts d ON d.DistrictId = w.DistrictId
    LEFT JOIN dbo.Cities c ON c.CityId = d.CityId
    LEFT JOIN dbo.Provinces p ON p.ProvinceId = c.ProvinceId
    WHERE w.WebsiteId = @WebsiteId AND w.DeletionStateCode = 0 AND w.DistrictId = @DistrictId AND w.LatSize IS NOT NULL AND w.LngSize IS NOT NULL
    ORDER BY Size
END
GO

-- WarehouseHelper.GetPopWarehouseByDistrictAdnStreet, when the district holds no outlet: the site's @TopNum outlets nearest to
-- the point, with the columns above; the nearest is not known to serve the point (IsNotSure 1).
CREATE PROCEDURE [dbo].[GetPopWarehouseByLatAndLngSize]
    @LatSize nvarchar(50),
    @LngSize nvarchar(50),
    @WebsiteId int,
    @TopNum int,
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT TOP (@TopNum) ISNULL(p.RegionId, 0) AS RegionId, ISNULL(c.ProvinceId, 0) AS ProvinceId, ISNULL(d.CityId, 0) AS CityId, w.DistrictId, w.WarehouseId,
           CAST((CAST(w.LatSize AS float) - CAST(@LatSize AS float)) * (CAST(w.LatSize AS float) - CAST(@LatSize AS float))
             + (CAST(w.LngSize AS float) - CAST(@LngSize AS float)) * (CAST(w.LngSize AS float) - CAST(@LngSize AS float)) AS decimal(18,8)) AS Size,
           CAST(1 AS bit) AS IsNotSure
    FROM dbo.Warehouses w
    LEFT JOIN dbo.Districts d ON d.DistrictId = w.DistrictId
    LEFT JOIN dbo.Cities c ON c.CityId = d.CityId
    LEFT JOIN dbo.Provinces p ON p.ProvinceId = c.ProvinceId
    WHERE w.WebsiteId = @WebsiteId AND w.DeletionStateCode = 0 AND w.LatSize IS NOT NULL AND w.LngSize IS NOT NULL
    ORDER BY Size
END
GO

-- TemuParcelManage.TemuStockOutTraces (TemuParcelStatusAsyncController): the stock-out traces of the Temu collections' boxes
-- (dbo.TemuImportRecords consumed into boxes, the boxes stocked out): the collection as OrderNo, when and by whom, the step in
-- Chinese and English (no Khmer text is kept), the warehouse, the box as remark, and Status 30 (stocked out; a plain chosen value).
CREATE PROCEDURE [dbo].[GetTemuTraces]
AS
BEGIN
    SELECT t.CollectionNo AS OrderNo, b.StockOutOn AS OpTime, ISNULL(b.StockOutByName, N'') AS OpUserName, N'已出库' AS Operate,
           N'Out of warehouse' AS EnOperate, N'' AS KhOperate, ISNULL(w.WareHouseName, N'') AS OpLocation, b.BoxSerialNo AS Remark, 30 AS Status
    FROM dbo.TemuImportRecords t
    JOIN logistics.StockOutBoxes b ON b.BoxSerialNo = t.BoxSerialNo
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = b.WarehouseId
    WHERE t.ConsumeStatus = 1 AND b.StockOutOn IS NOT NULL AND b.DeletionStateCode = 0
    ORDER BY b.StockOutOn
END
GO

-- TemuParcelManage.TemuSyncAllWarehouse (TemuSyncWarehouseController): every site (warehouse not deleted), with its station
-- (group) code, names, address and coordinates (Mellatec.Api.Eto.SyncAllWarehousEto).
CREATE PROCEDURE [dbo].[GetAllWarehousesByPop]
AS
BEGIN
    SELECT w.WarehouseId, w.WareGroupCode, w.WareHouseCode, w.WareHouseName, w.WarehouseEnName, w.CountryCode, w.ProvinceName,
           w.CityName, w.DistrictName, w.Address, w.LatSize, w.LngSize
    FROM dbo.Warehouses w
    WHERE w.DeletionStateCode = 0
    ORDER BY w.WarehouseId
END
GO

-- DeliveryExpressManage.GetPickUpExpectTimeList (GetPickUpExpectTimeController): the days a customer may pick up on, today and
-- the two days after it (table 0, ChoseDate as yyyy-mm-dd; three days is a plain chosen span), and each day's slots of
-- dbo.PickUpExpectTimes (table 1: ChoseDate, StartTime, EndTime, HourTag), today's only those that start later than now.
CREATE PROCEDURE [dbo].[GetPickUpAvailableExpectTime]
AS
BEGIN
    SELECT CONVERT(nvarchar(10), GETDATE(), 23) AS ChoseDate
    UNION ALL SELECT CONVERT(nvarchar(10), DATEADD(day, 1, GETDATE()), 23)
    UNION ALL SELECT CONVERT(nvarchar(10), DATEADD(day, 2, GETDATE()), 23)
    SELECT d.ChoseDate, t.StartTime, t.EndTime, t.HourTag
    FROM (SELECT CONVERT(nvarchar(10), GETDATE(), 23) AS ChoseDate, 0 AS DayNo
          UNION ALL SELECT CONVERT(nvarchar(10), DATEADD(day, 1, GETDATE()), 23), 1
          UNION ALL SELECT CONVERT(nvarchar(10), DATEADD(day, 2, GETDATE()), 23), 2) d
    CROSS JOIN dbo.PickUpExpectTimes t
    WHERE d.DayNo > 0 OR t.StartTime > CONVERT(nvarchar(5), GETDATE(), 108)
    ORDER BY d.DayNo, t.Sort, t.StartTime
END
GO

-- ExpressManage.CheckFlashDeliveryPackageIsNormal (a flash express, package source 4: CreateExpressOrder, UpdateExpressOrder,
-- the batch, DeliveryExpressManage): whether the flash delivery takes the package, and its pickup station (WareId). Code 3
-- (100.255.214) when neither a pickup warehouse nor the sender's position is given; else 100 with the warehouse given, or
-- the site's warehouse nearest to the sender (NULL when the site has none with a position: the caller takes its default).
-- No weight or area limits are kept here, so codes 1 and 2 (100.255.216 and .217) are not answered.
CREATE PROCEDURE [dbo].[CheckFlashDeliveryPackageIsNormal]
    @WebsiteId int,
    @Weight decimal(18,4),
    @FromWareId int = NULL,
    @TargetWareId int = NULL,
    @SendLatSize nvarchar(50) = NULL,
    @SendLngSize nvarchar(50) = NULL,
    @ReceiveLatSize nvarchar(50) = NULL,
    @ReceiveLngSize nvarchar(50) = NULL,
    @Language nvarchar(10) = NULL
AS
BEGIN
    DECLARE @WareId int = @FromWareId
    IF @WareId IS NULL AND (@SendLatSize IS NULL OR @SendLatSize = N'' OR @SendLngSize IS NULL OR @SendLngSize = N'')
    BEGIN
        SELECT 3 AS Code, @WareId AS WareId
        RETURN
    END
    IF @WareId IS NULL
        SELECT TOP 1 @WareId = w.WarehouseId
        FROM dbo.Warehouses w
        WHERE w.WebsiteId = @WebsiteId AND w.DeletionStateCode = 0
          AND w.LatSize IS NOT NULL AND w.LatSize <> N'' AND w.LngSize IS NOT NULL AND w.LngSize <> N''
        ORDER BY (CAST(w.LatSize AS float) - CAST(@SendLatSize AS float)) * (CAST(w.LatSize AS float) - CAST(@SendLatSize AS float))
               + (CAST(w.LngSize AS float) - CAST(@SendLngSize AS float)) * (CAST(w.LngSize AS float) - CAST(@SendLngSize AS float))
    SELECT 100 AS Code, @WareId AS WareId
END
GO

-- CreatedOrderManage.CreateShoppingOrder: what a new order of the customer needs. First the customer (lock and mobile check,
-- site, sales, currency), the receive address (its district's city, province and region), the site's country, and the
-- transport type asked (dic.TransnationalFreightTypes: TypeId and FreightType, its code, which starts the order number)
-- and the warehouse's type; then the warehouse the order is audited at (the passport's warehouse row).
CREATE PROCEDURE [dbo].[GetCreateOrderMustInfo]
    @CustomerId bigint,
    @AddressId bigint,
    @WarehouseId int,
    @TransportationType int
AS
BEGIN
    SELECT c.CustomerId, c.CustomerCode, c.CustomerName, c.FrontWebsiteId, c.IsLock, c.IsMobileVerified, c.SalesId, c.SalesName,
           c.DefaultCurrencyCode, w.CountryCode, a.AddressId, a.Address, a.Mobile, a.Tel, a.Postalcode, a.ReceiverName, a.LatSize, a.LngSize,
           ISNULL(r.RegionName, '') AS RegionName, CAST(ISNULL(p.RegionId, 0) AS bigint) AS RegionId,
           ISNULL(p.ProvinceName, '') AS ProvinceName, CAST(ISNULL(ci.ProvinceId, 0) AS bigint) AS ProvinceId,
           a.CityName, CAST(ISNULL(d.CityId, 0) AS bigint) AS CityId, a.DistrictName, a.DistrictId,
           f.ID AS TypeId, f.Code AS FreightType, wh.WarehouseTypeId
    FROM CRM.Customers c
    JOIN dbo.CustomerReceiveAddresses a ON a.CustomerId = c.CustomerId AND a.AddressId = @AddressId AND a.DeletionStateCode = 0
    LEFT JOIN SSO.FrontWebsites w ON w.WebsiteId = c.FrontWebsiteId
    LEFT JOIN dbo.Districts d ON d.DistrictId = a.DistrictId
    LEFT JOIN dbo.Cities ci ON ci.CityId = d.CityId
    LEFT JOIN dbo.Provinces p ON p.ProvinceId = ci.ProvinceId
    LEFT JOIN dbo.Regions r ON r.RegionId = p.RegionId
    LEFT JOIN dic.TransnationalFreightTypes f ON f.ID = @TransportationType AND f.DeletionStateCode = 0
    LEFT JOIN PelbeRex_Passport.dbo.Warehouses wh ON wh.WarehouseId = @WarehouseId AND wh.DeletionStateCode = 0
    WHERE c.CustomerId = @CustomerId
    SELECT wh.WarehouseId, wh.WareHouseName AS WarehouseName, wh.WareHouseCode AS WarehouseCode, wh.WarehouseTypeId, wh.WebsiteId,
           wh.Address, wh.Postalcode, wh.Mobile, wh.ProvinceName, wh.CityName, wh.DistrictName
    FROM PelbeRex_Passport.dbo.Warehouses wh
    WHERE wh.WarehouseId = @WarehouseId AND wh.DeletionStateCode = 0
END
GO

-- CreatedOrderManage.AgentOrderHandle: the customer's site's rates (BaseRates: type 4 no purchase fee above MinimumCharge,
-- 5 an exchange rate above it, the others a packing fee rate), then the ladder of exchange rates as JSON and the coin freight,
-- which no table here keeps (no rows).
CREATE PROCEDURE [dbo].[GetFreeBuyInfo]
    @CustomerId bigint
AS
BEGIN
    SELECT b.TypeId, b.MinimumCharge, b.Rate
    FROM dbo.BaseRates b
    JOIN CRM.Customers c ON c.FrontWebsiteId = b.WebsiteId
    WHERE c.CustomerId = @CustomerId AND b.DeletionStateCode = 0
    ORDER BY b.MinimumCharge
    SELECT CAST(NULL AS nvarchar(max)) AS Ladder WHERE 1 = 0
    SELECT CAST(NULL AS decimal(18,4)) AS CoinFreight WHERE 1 = 0
END
GO

-- The lines of a takeaway order (CreatedOrderManage.CreateTakeawayOrder's GetDataTableForSql): product, sku (0 without one), quantity.
CREATE TYPE [dbo].[udt_TakeawayOrderItemInfo] AS TABLE (
    [ProductId] bigint NULL,
    [ProductSkuId] bigint NULL,
    [PurchasNum] int NULL
)
GO

-- CreatedOrderManage.CreateTakeawayOrder: what a takeaway order at the shop needs. 1: a status (0 well; 3 a delivery asked of a
-- shop that delivers nowhere, its DistributionScope 0; 2 a receive address beyond the shop's DistributionScope, in km) with the
-- customer; 2: the shop's business status (ShopTakeawayDetails.BusinessStatusId, 2 closed) with the order's address: the
-- customer's receive address, or for a self pickup the shop's contact address (no receiver nor mobile: the request's are taken);
-- none when the shop has no takeaway details; 3: the distance in km from the shop to the address (0 for a self pickup);
-- 4: the customer's site, which the order is given as its warehouse; 5: the order number's prefix (FIN, the takeaway goods
-- orders, as the route says) and the shop's delivery type; 6: the lines the shop can't sell (not its product, a sku gone
-- from it, or less stock than asked).
CREATE PROCEDURE [dbo].[GetCreateTakeawayOrderMustInfo]
    @CustomerId bigint,
    @AddressId nvarchar(50) = NULL,
    @ShopId bigint,
    @IsSelf bit,
    @PaymentType tinyint = NULL,
    @udt_TakeawayOrderItemInfo [dbo].[udt_TakeawayOrderItemInfo] READONLY
AS
BEGIN
    DECLARE @ShopLat float, @ShopLng float, @Lat float, @Lng float, @Scope int, @Distance decimal(18,4) = 0, @Status int = 0
    SELECT TOP 1 @ShopLat = CAST(s.LatSize AS float), @ShopLng = CAST(s.LngSize AS float), @Scope = t.DistributionScope
    FROM dbo.ShopTakeawayDetails t
    LEFT JOIN dbo.ShopContactAddresses s ON s.ShopId = t.ShopId
    WHERE t.ShopId = @ShopId
    IF @IsSelf = 0
    BEGIN
        SELECT @Lat = CAST(a.LatSize AS float), @Lng = CAST(a.LngSize AS float)
        FROM dbo.CustomerReceiveAddresses a
        WHERE a.CustomerId = @CustomerId AND CAST(a.AddressId AS nvarchar(50)) = @AddressId AND a.DeletionStateCode = 0
        SET @Distance = ROUND(111.32 * POWER(POWER(@Lat - @ShopLat, 2) + POWER((@Lng - @ShopLng) * COS(RADIANS(@ShopLat)), 2), 0.5), 2)
        IF ISNULL(@Scope, 0) = 0 SET @Status = 3
        ELSE IF @Distance > @Scope SET @Status = 2
    END
    SELECT @Status AS Status, N'' AS Message, c.CustomerId, c.CustomerCode, c.CustomerName, c.FrontWebsiteId, c.IsLock, c.SalesId, c.SalesName,
           c.DefaultCurrencyCode, c.Country
    FROM CRM.Customers c
    WHERE c.CustomerId = @CustomerId
    IF @IsSelf = 1
        SELECT t.BusinessStatusId, ISNULL(r.RegionName, '') AS Region, CAST(ISNULL(p.RegionId, 0) AS int) AS RegionId, ISNULL(p.ProvinceName, '') AS Province,
               CAST(ISNULL(ci.ProvinceId, 0) AS int) AS ProvinceId, ISNULL(ci.CityName, '') AS City, CAST(ISNULL(d.CityId, 0) AS int) AS CityId,
               ISNULL(d.DistrictName, '') AS DistrictName, s.DistrictId, s.Address, CAST(0 AS bigint) AS AddressId, CAST(NULL AS nvarchar(50)) AS Mobile,
               d.Postalcode, CAST(NULL AS nvarchar(50)) AS ReceiverName, s.LatSize, s.LngSize
        FROM dbo.ShopTakeawayDetails t
        JOIN dbo.ShopContactAddresses s ON s.ShopId = t.ShopId
        LEFT JOIN dbo.Districts d ON d.DistrictId = s.DistrictId
        LEFT JOIN dbo.Cities ci ON ci.CityId = d.CityId
        LEFT JOIN dbo.Provinces p ON p.ProvinceId = ci.ProvinceId
        LEFT JOIN dbo.Regions r ON r.RegionId = p.RegionId
        WHERE t.ShopId = @ShopId
    ELSE
        SELECT t.BusinessStatusId, ISNULL(r.RegionName, '') AS Region, CAST(ISNULL(p.RegionId, 0) AS int) AS RegionId, ISNULL(p.ProvinceName, '') AS Province,
               CAST(ISNULL(ci.ProvinceId, 0) AS int) AS ProvinceId, ISNULL(ci.CityName, a.CityName) AS City, CAST(ISNULL(d.CityId, 0) AS int) AS CityId,
               a.DistrictName, a.DistrictId, a.Address, a.AddressId, a.Mobile, a.Postalcode, a.ReceiverName, a.LatSize, a.LngSize
        FROM dbo.ShopTakeawayDetails t
        JOIN dbo.CustomerReceiveAddresses a ON a.CustomerId = @CustomerId AND CAST(a.AddressId AS nvarchar(50)) = @AddressId AND a.DeletionStateCode = 0
        LEFT JOIN dbo.Districts d ON d.DistrictId = a.DistrictId
        LEFT JOIN dbo.Cities ci ON ci.CityId = d.CityId
        LEFT JOIN dbo.Provinces p ON p.ProvinceId = ci.ProvinceId
        LEFT JOIN dbo.Regions r ON r.RegionId = p.RegionId
        WHERE t.ShopId = @ShopId
    SELECT ISNULL(@Distance, 0) AS Distance
    SELECT c.FrontWebsiteId AS WebsiteId FROM CRM.Customers c WHERE c.CustomerId = @CustomerId
    SELECT N'FIN' AS OrderPrefix, t.DeliveryType FROM dbo.ShopTakeawayDetails t WHERE t.ShopId = @ShopId
    SELECT i.ProductId, i.ProductSkuId
    FROM @udt_TakeawayOrderItemInfo i
    LEFT JOIN dbo.Products pr ON pr.Id = i.ProductId AND pr.ShopId = @ShopId
    LEFT JOIN dbo.ProductSkus k ON k.Id = i.ProductSkuId AND k.ProductId = i.ProductId AND k.IsDeleted = 0
    WHERE pr.Id IS NULL
       OR (ISNULL(i.ProductSkuId, 0) <> 0 AND (k.Id IS NULL OR k.StockQty < i.PurchasNum))
       OR (ISNULL(i.ProductSkuId, 0) = 0 AND pr.StockQty < i.PurchasNum)
END
GO

-- CreatedOrderManage.CreatePhoneRechargeOrder: the check of a phone recharge. 1: a status (0 well; chosen, as no caller tells the
-- others: 1 with its order number when a recharge of this number (order source 40) is still as made and unpaid, 5 when the customer
-- has no receive address to write the order with); 2: the customer; 3: the customer's receive address (the default first) with its
-- district's city, province and region, and the warehouse of the customer's site (FrontWebsites.NativeWarehouseId).
CREATE PROCEDURE [dbo].[CheckPhoneRecharge]
    @Mobile nvarchar(50),
    @CustomerId bigint,
    @Amount decimal(18,4)
AS
BEGIN
    DECLARE @OrderNo nvarchar(50) = NULL, @Status int = 0
    SELECT TOP 1 @OrderNo = o.OrderNo FROM trade.CustomerOrders o
    WHERE o.CustomerId = @CustomerId AND o.Mobile = @Mobile AND o.CustomerOrderSourceId = 40 AND o.Status = 3 AND ISNULL(o.PaidAmount, 0) = 0
    IF @OrderNo IS NOT NULL SET @Status = 1
    ELSE IF NOT EXISTS (SELECT 1 FROM dbo.CustomerReceiveAddresses a WHERE a.CustomerId = @CustomerId AND a.DeletionStateCode = 0) SET @Status = 5
    SELECT @Status AS Status, @OrderNo AS Message
    SELECT c.CustomerId, c.CustomerCode, c.CustomerName, c.FrontWebsiteId, c.IsLock, c.SalesId, c.SalesName, c.DefaultCurrencyCode, c.Country
    FROM CRM.Customers c WHERE c.CustomerId = @CustomerId
    SELECT TOP 1 ISNULL(r.RegionName, '') AS RegionName, CAST(ISNULL(p.RegionId, 0) AS bigint) AS RegionId, ISNULL(p.ProvinceName, '') AS ProvinceName,
           CAST(ISNULL(ci.ProvinceId, 0) AS bigint) AS ProvinceId, ISNULL(ci.CityName, a.CityName) AS CityName, CAST(ISNULL(d.CityId, 0) AS bigint) AS CityId,
           a.DistrictName, CAST(a.DistrictId AS bigint) AS DistrictId, a.Address, a.Mobile, a.Postalcode, ISNULL(w.WareHouseName, '') AS WareHouseName,
           CAST(ISNULL(w.WarehouseId, 0) AS int) AS WarehouseId
    FROM dbo.CustomerReceiveAddresses a
    JOIN CRM.Customers c ON c.CustomerId = a.CustomerId
    LEFT JOIN SSO.FrontWebsites f ON f.WebsiteId = c.FrontWebsiteId
    LEFT JOIN dbo.Warehouses w ON w.WarehouseId = f.NativeWarehouseId
    LEFT JOIN dbo.Districts d ON d.DistrictId = a.DistrictId
    LEFT JOIN dbo.Cities ci ON ci.CityId = d.CityId
    LEFT JOIN dbo.Provinces p ON p.ProvinceId = ci.ProvinceId
    LEFT JOIN dbo.Regions r ON r.RegionId = p.RegionId
    WHERE a.CustomerId = @CustomerId AND a.DeletionStateCode = 0
    ORDER BY ISNULL(a.IsDefaultAddress, 0) DESC, a.AddressId
END
GO

-- SyncOrdersManage.GetSyncOrders: the purchase orders of the agent account (trade.MallAgentAccounts.AccountName) that are paid
-- (an Alipay number, OutPaySN) and whose Taobao sending information is not synched yet, the oldest first.
CREATE PROCEDURE [dbo].[GetSynPurchaseOrders]
    @AccountName nvarchar(100)
AS
BEGIN
    SELECT p.PurchaseOrderNo AS PURCHASEORDERNO, p.OutTradeSN, p.OutPaySN, p.MallId AS mallid
    FROM trade.PurchaseOrders p
    JOIN trade.MallAgentAccounts a ON a.AccountId = p.MallAgentAccountsId
    WHERE a.AccountName = @AccountName AND ISNULL(p.OutPaySN, '') <> '' AND ISNULL(p.IsTaobaoSendingInfoSynched, 0) = 0
    ORDER BY p.PurchaseOrderId
END
GO

-- SyncOrdersManage.GetTaobaoRebateList: the goods to ask a rebate link for, @pagesize of them, the newest first: the items of paid
-- customer orders bought on Taobao (mall 1) or 1688 (mall 15, whose link the route's GetAliUrl asks).
CREATE PROCEDURE [dbo].[GetTaoRebate]
    @pagesize int
AS
BEGIN
    SELECT TOP (@pagesize) i.ItemId, i.OutId AS OUTID, i.MallId AS mallid
    FROM trade.CustomerOrderItems i
    JOIN trade.CustomerOrders o ON o.OrderId = i.OrderId
    WHERE i.MallId IN (1, 15) AND ISNULL(i.OutId, '') <> '' AND ISNULL(o.PaidAmount, 0) > 0 AND o.DeletionStateCode = 0 AND i.DeletionStateCode = 0
    ORDER BY i.ItemId DESC
END
GO

-- SyncOrdersManage.GetTaobaoRebateListByNew: the same goods by page, @OrderIndex the page (from 1) of @pagesize.
CREATE PROCEDURE [dbo].[GetTaoRebateByNew]
    @pagesize int,
    @OrderIndex int
AS
BEGIN
    SELECT i.ItemId, i.OutId AS OUTID, i.MallId AS mallid
    FROM trade.CustomerOrderItems i
    JOIN trade.CustomerOrders o ON o.OrderId = i.OrderId
    WHERE i.MallId IN (1, 15) AND ISNULL(i.OutId, '') <> '' AND ISNULL(o.PaidAmount, 0) > 0 AND o.DeletionStateCode = 0 AND i.DeletionStateCode = 0
    ORDER BY i.ItemId DESC
    OFFSET (@OrderIndex - 1) * @pagesize ROWS FETCH NEXT @pagesize ROWS ONLY
END
GO

-- SyncOrdersManage.GetEncryptionIds: the items of trade.EncryptionTaskQueue, which wait for their encrypted goods id, with their goods id.
CREATE PROCEDURE [dbo].[GetTaoEncryptionIdInfo]
AS
BEGIN
    SELECT q.ItemId, i.OutId
    FROM trade.EncryptionTaskQueue q
    JOIN trade.CustomerOrderItems i ON i.ItemId = q.ItemId
    ORDER BY q.ItemId
END
GO

-- TakeawayOrdersManage.GetTakeawayOrders: the customer's takeaway orders (CreateTakeawayOrder's sources 50, 55 and 65; @OrderSource
-- one of them, 0 all) in the status tab @Status (1, the default tab, all: a chosen value) by page, the newest first, each with the
-- shop's phone (goods.Shops.Tel) and keyed by its UniqueId; 2: their items; 3: their count; 4: the tabs, each status with its orders.
-- @FromDate and @ToDate (days, empty any) and @Keys (in the order number or a goods name, empty any) filter them as GetCustomerOrderList's.
CREATE PROCEDURE [dbo].[GetTakeawayOrders_New]
    @PageSize int,
    @PageIndex int,
    @CustomerId bigint,
    @Status tinyint,
    @Language nvarchar(10) = NULL,
    @OrderSource tinyint = 0,
    @FromDate nvarchar(30) = NULL,
    @ToDate nvarchar(30) = NULL,
    @Keys nvarchar(200) = NULL
AS
BEGIN
    SELECT o.UniqueId AS OrderId, o.OrderNo, o.Status AS StatusId, o.TotalAmount, o.TotalAmountCurrencyCode, o.CreatedOn,
           (SELECT TOP 1 s.Tel FROM trade.CustomerOrder2Shops os JOIN goods.Shops s ON s.ShopId = os.ShopId WHERE os.OrderId = o.OrderId) AS ShopMobile
    INTO #orders
    FROM trade.CustomerOrders o
    WHERE o.CustomerId = @CustomerId AND o.DeletionStateCode = 0 AND o.CustomerOrderSourceId IN (50, 55, 65)
      AND (ISNULL(@OrderSource, 0) = 0 OR o.CustomerOrderSourceId = @OrderSource)
      AND (@FromDate IS NULL OR @FromDate = '' OR o.CreatedOn >= CAST(@FromDate AS datetime))
      AND (@ToDate IS NULL OR @ToDate = '' OR o.CreatedOn < DATEADD(day, 1, CAST(@ToDate AS datetime)))
      AND (@Keys IS NULL OR @Keys = '' OR o.OrderNo LIKE '%' + @Keys + '%'
           OR EXISTS (SELECT 1 FROM trade.CustomerOrderItems k WHERE k.OrderId = o.OrderId AND k.GoodsName LIKE '%' + @Keys + '%'))
    SELECT * FROM #orders WHERE @Status = 1 OR StatusId = @Status
    ORDER BY CreatedOn DESC, OrderNo
    OFFSET (@PageIndex - 1) * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY
    SELECT o.UniqueId AS OrderId, i.OutId AS ProductId, i.OutSkuId AS SkuId, i.OutSkuTitle AS SkuTitle, CAST(i.Quantity AS nvarchar(20)) AS Qty,
           i.GoodsImgURL AS ImgUrl, i.ShopName
    FROM trade.CustomerOrderItems i
    JOIN trade.CustomerOrders o ON o.OrderId = i.OrderId
    WHERE o.UniqueId IN (SELECT OrderId FROM #orders WHERE @Status = 1 OR StatusId = @Status)
    SELECT COUNT(*) FROM #orders WHERE @Status = 1 OR StatusId = @Status
    SELECT CAST(StatusId AS bigint) AS StatuId, CAST(StatusId AS nvarchar(10)) AS StatusName, COUNT(*) AS OrderCount
    FROM #orders GROUP BY StatusId ORDER BY StatusId
    DROP TABLE #orders
END
GO

-- TakeawayOrdersManage.GetTakeawayOrderDetail: the customer's takeaway order of that number as the list has it; 2: its items;
-- 3: its traces (trade.CustomerOrderTraces, OperationTime the trace's time); 4: its delivery's tracking (none is kept here);
-- 5: its discounts (trade.Order2Discounts); 6: its express (none is kept for a takeaway).
CREATE PROCEDURE [dbo].[GetTakeawayOrderDetail]
    @CustomerId bigint,
    @Language nvarchar(10) = NULL,
    @CustomerOrderNo nvarchar(50)
AS
BEGIN
    DECLARE @OrderId bigint
    SELECT @OrderId = o.OrderId FROM trade.CustomerOrders o
    WHERE o.CustomerId = @CustomerId AND o.OrderNo = @CustomerOrderNo AND o.DeletionStateCode = 0 AND o.CustomerOrderSourceId IN (50, 55, 65)
    SELECT o.UniqueId AS OrderId, o.OrderNo, o.Status AS StatusId, o.TotalAmount, o.TotalAmountCurrencyCode, o.CreatedOn,
           (SELECT TOP 1 s.Tel FROM trade.CustomerOrder2Shops os JOIN goods.Shops s ON s.ShopId = os.ShopId WHERE os.OrderId = o.OrderId) AS ShopMobile
    FROM trade.CustomerOrders o WHERE o.OrderId = @OrderId
    SELECT o.UniqueId AS OrderId, i.OutId AS ProductId, i.OutSkuId AS SkuId, i.OutSkuTitle AS SkuTitle, CAST(i.Quantity AS nvarchar(20)) AS Qty,
           i.GoodsImgURL AS ImgUrl, i.ShopName
    FROM trade.CustomerOrderItems i JOIN trade.CustomerOrders o ON o.OrderId = i.OrderId
    WHERE i.OrderId = @OrderId
    SELECT t.CreateOn AS OperationTime, t.OperatorName, t.Remark FROM trade.CustomerOrderTraces t WHERE t.OrderId = @OrderId
    SELECT CAST(NULL AS tinyint) AS DeliveryType WHERE 1 = 0
    SELECT d.* FROM trade.Order2Discounts d WHERE d.OrderId = @OrderId
    SELECT CAST(NULL AS nvarchar(50)) AS ExpressNo WHERE 1 = 0
END
GO

-- PopParcelManage.PopAutoMakeUpTask: the stock-out orders holding a platform parcel (an end parcel by its express number)
-- that no box holds yet, whose outbound notice goes again.
CREATE PROCEDURE [dbo].[GetPopMakeUpStockOutOrders]
AS
BEGIN
    SELECT DISTINCT o.StockOutSerialNo, o.UniqueId, o.WarehouseId, o.TargetWarehouseId
    FROM dbo.StockOutOrders o
    JOIN logistics.StockInOrders i ON i.StockOutOrderId = o.StockOutOrderId AND i.BoxId IS NOT NULL
    JOIN trade.ExpressOrders e ON e.ExpressOrderId = i.ExpressOrderId
    JOIN dbo.EndParcelDetails d ON d.LogisticsOrderCode = e.ExpressNo
    WHERE o.DeletionStateCode = 0 AND (d.ParentOrder IS NULL OR d.ParentOrder = '')
END
GO

-- PopParcelManage.SyncFinanceStockOutOrderInfo: the Pinduoduo bill items whose bundle is a stocked-out box take the box's
-- warehouse and stock-out time.
CREATE PROCEDURE [dbo].[SyncPopFinanceStockOut]
AS
BEGIN
    UPDATE dbo.PopFinancialBillItems
    SET WarehouseId = (SELECT TOP 1 b.WarehouseId FROM logistics.StockOutBoxes b WHERE b.BoxSerialNo = BundleNumber AND b.StockOutOn IS NOT NULL),
        ShipOutTime = (SELECT TOP 1 b.StockOutOn FROM logistics.StockOutBoxes b WHERE b.BoxSerialNo = BundleNumber AND b.StockOutOn IS NOT NULL),
        ModifiedOn = GETDATE(), ModifiedByName = 'sys'
    WHERE WarehouseId IS NULL
      AND EXISTS (SELECT 1 FROM logistics.StockOutBoxes b WHERE b.BoxSerialNo = BundleNumber AND b.StockOutOn IS NOT NULL)
END
GO

-- DeliveryExpressManage.GetCustomerDeliveryExpressList (026's DeliveryServerController): a page of the customer's delivery
-- orders, newest first, all of them (@Status NULL), the stocked-out ones (1) or the others (0); table 1 their count, table 2
-- their photos (none are kept here). A reminder (operation record 28) marks IsRemind; a pick-up window past with the order
-- not stocked out marks IsTimeOut.
CREATE PROCEDURE [dbo].[GetDeliveryExpressListFromCustomer]
    @PageSize int, @PageIndex int, @CustomerID nvarchar(50), @Status bit = NULL, @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT t.* FROM (
        SELECT o.TransnationalId, o.ReceiverName, o.ExpressNo, o.OrderNo, o.Address, o.Mobile, o.Tel, o.ShouldCustomerAbroadFreight,
               o.ActualCustomerAbroadFreight, o.StockOutOn, o.StockOutByName, o.WarehouseId, o.StatuId,
               CAST(o.StatuId AS nvarchar(10)) AS StatuName, CASE o.PickUpTypeId WHEN 5 THEN N'自提' ELSE N'配送' END AS TypeName,
               ISNULL(o.PickUpTypeId, 1) AS PickUpTypeId, w.WareHouseName AS WarehouseName, o.RandomCode,
               CASE WHEN EXISTS (SELECT 1 FROM logistics.TransnationalOrderOperationRecords r WHERE r.TransnationalId = o.TransnationalId AND r.TypeId = 28) THEN 1 ELSE 0 END AS IsRemind,
               CASE WHEN o.StockOutOn IS NULL AND o.ExpectPickUpEndTime < GETDATE() THEN 1 ELSE 0 END AS IsTimeOut,
               o.CreatedOn, o.ExpectPickUpTime, o.ExpectPickUpEndTime, 0 AS IsFlashDelivery, 0 AS IsNeedCheckRange, o.CustomerCode,
               0 AS IsComment, 0 AS IsNeedComment, 0 AS OrderSourceId,
               ROW_NUMBER() OVER (ORDER BY o.CreatedOn DESC, o.TransnationalId DESC) AS RowNo
        FROM logistics.TransnationalExpressOrders o
        JOIN CRM.Customers c ON c.CustomerCode = o.CustomerCode
        LEFT JOIN logistics.Warehouses w ON w.WarehouseId = o.WarehouseId
        WHERE CAST(c.CustomerId AS nvarchar(50)) = @CustomerID AND o.DeletionStateCode = 0
          AND (@Status IS NULL OR (@Status = 1 AND o.StockOutOn IS NOT NULL) OR (@Status = 0 AND o.StockOutOn IS NULL))) t
    WHERE t.RowNo > (@PageIndex - 1) * @PageSize AND t.RowNo <= @PageIndex * @PageSize
    ORDER BY t.RowNo

    SELECT COUNT(*) FROM logistics.TransnationalExpressOrders o JOIN CRM.Customers c ON c.CustomerCode = o.CustomerCode
    WHERE CAST(c.CustomerId AS nvarchar(50)) = @CustomerID AND o.DeletionStateCode = 0
      AND (@Status IS NULL OR (@Status = 1 AND o.StockOutOn IS NOT NULL) OR (@Status = 0 AND o.StockOutOn IS NULL))

    SELECT CAST(NULL AS bigint) AS TransnationalId, CAST(NULL AS nvarchar(max)) AS ImageUrl WHERE 1 = 0
END
GO

-- DeliveryExpressManage.GetCustomerDeliveryExpressListByNew: the same list by status (@StatuId '0' or empty all, '1' delivered
-- (status 30), '2' stocked out and on its way, '3' not stocked out) and creation dates (YYYY-MM-DD, the end day included).
CREATE PROCEDURE [dbo].[GetDeliveryExpressListFromCustomer2022]
    @PageSize int, @PageIndex int, @CustomerID nvarchar(50), @StatuId nvarchar(10) = NULL, @StartDate nvarchar(20) = NULL,
    @EndDate nvarchar(20) = NULL, @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT t.* FROM (
        SELECT o.TransnationalId, o.ReceiverName, o.ExpressNo, o.OrderNo, o.Address, o.Mobile, o.Tel, o.ShouldCustomerAbroadFreight,
               o.ActualCustomerAbroadFreight, o.StockOutOn, o.StockOutByName, o.WarehouseId, o.StatuId,
               CAST(o.StatuId AS nvarchar(10)) AS StatuName, CASE o.PickUpTypeId WHEN 5 THEN N'自提' ELSE N'配送' END AS TypeName,
               ISNULL(o.PickUpTypeId, 1) AS PickUpTypeId, w.WareHouseName AS WarehouseName, o.RandomCode,
               CASE WHEN EXISTS (SELECT 1 FROM logistics.TransnationalOrderOperationRecords r WHERE r.TransnationalId = o.TransnationalId AND r.TypeId = 28) THEN 1 ELSE 0 END AS IsRemind,
               CASE WHEN o.StockOutOn IS NULL AND o.ExpectPickUpEndTime < GETDATE() THEN 1 ELSE 0 END AS IsTimeOut,
               o.CreatedOn, o.ExpectPickUpTime, o.ExpectPickUpEndTime, 0 AS IsFlashDelivery, 0 AS IsNeedCheckRange, o.CustomerCode,
               0 AS IsComment, 0 AS IsNeedComment, 0 AS OrderSourceId,
               ROW_NUMBER() OVER (ORDER BY o.CreatedOn DESC, o.TransnationalId DESC) AS RowNo
        FROM logistics.TransnationalExpressOrders o
        JOIN CRM.Customers c ON c.CustomerCode = o.CustomerCode
        LEFT JOIN logistics.Warehouses w ON w.WarehouseId = o.WarehouseId
        WHERE CAST(c.CustomerId AS nvarchar(50)) = @CustomerID AND o.DeletionStateCode = 0
          AND (@StatuId IS NULL OR @StatuId IN ('', '0') OR (@StatuId = '1' AND o.StatuId = 30)
               OR (@StatuId = '2' AND o.StockOutOn IS NOT NULL AND o.StatuId <> 30) OR (@StatuId = '3' AND o.StockOutOn IS NULL))
          AND (@StartDate IS NULL OR @StartDate = '' OR o.CreatedOn >= CAST(@StartDate AS datetime))
          AND (@EndDate IS NULL OR @EndDate = '' OR o.CreatedOn < DATEADD(day, 1, CAST(@EndDate AS datetime)))) t
    WHERE t.RowNo > (@PageIndex - 1) * @PageSize AND t.RowNo <= @PageIndex * @PageSize
    ORDER BY t.RowNo

    SELECT COUNT(*) FROM logistics.TransnationalExpressOrders o JOIN CRM.Customers c ON c.CustomerCode = o.CustomerCode
    WHERE CAST(c.CustomerId AS nvarchar(50)) = @CustomerID AND o.DeletionStateCode = 0
      AND (@StatuId IS NULL OR @StatuId IN ('', '0') OR (@StatuId = '1' AND o.StatuId = 30)
           OR (@StatuId = '2' AND o.StockOutOn IS NOT NULL AND o.StatuId <> 30) OR (@StatuId = '3' AND o.StockOutOn IS NULL))
      AND (@StartDate IS NULL OR @StartDate = '' OR o.CreatedOn >= CAST(@StartDate AS datetime))
      AND (@EndDate IS NULL OR @EndDate = '' OR o.CreatedOn < DATEADD(day, 1, CAST(@EndDate AS datetime)))

    SELECT CAST(NULL AS bigint) AS TransnationalId, CAST(NULL AS nvarchar(max)) AS ImageUrl WHERE 1 = 0
END
GO

-- DeliveryExpressManage.CheckIsDeliveryByWareAndAddress (a delivery order of boxes, DeliveryExpressManage.HomeDeliveryNew): whether the
-- warehouse delivers to the district; no delivery-area table is kept here, so a warehouse delivers in its own district's city.
CREATE PROCEDURE [dbo].[CheckIsDeliveryByWareAndAddress]
    @WarehouseId int, @DistrictId bigint
AS
BEGIN
    SELECT CASE WHEN EXISTS (SELECT 1 FROM logistics.Warehouses w
                             JOIN dbo.Districts wd ON wd.DistrictId = w.DistrictId
                             JOIN dbo.Districts ad ON ad.DistrictId = @DistrictId AND ad.CityId = wd.CityId
                             WHERE w.WarehouseId = @WarehouseId) THEN 1 ELSE 0 END AS IsDelivery
END
GO
