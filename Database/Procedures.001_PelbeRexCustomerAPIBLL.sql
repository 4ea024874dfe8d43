-- Stored procedures that part 001 (the Customer API's BLL) calls through DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- FavoritesManager.GetFavorites: a page of the customer's favourites, newest first.
-- First result set: the total count (first cell); second: the rows of page @PageIndex (from 1) of @PageSize rows.
CREATE PROCEDURE [dbo].[GetCustomerFavorites]
    @CustomerId bigint,
    @PageIndex int,
    @PageSize int
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT COUNT(*) AS Total FROM CRM.CustomerFavorites WHERE CustomerId = @CustomerId
    SELECT t.ID, t.CustomerId, t.MallId, t.OutProductId, t.ProductName, t.ProductUrl, t.ProductImgUrl, t.CreatedOn
    FROM (SELECT f.ID, f.CustomerId, f.MallId, f.OutProductId, f.ProductName, f.ProductUrl, f.ProductImgUrl, f.CreatedOn,
                 ROW_NUMBER() OVER (ORDER BY f.CreatedOn DESC) AS RowNo
          FROM CRM.CustomerFavorites f
          WHERE f.CustomerId = @CustomerId) t
    WHERE t.RowNo > (@PageIndex - 1) * @PageSize AND t.RowNo <= @PageIndex * @PageSize
    ORDER BY t.RowNo
END
GO

-- CrmManager.GetDistrictIdByCityName, 027's InternationalPackageCreateAddress: the district of that name in the city of
-- that name (names in any of the languages kept). @WebsiteId is taken; districts are not kept per website.
CREATE PROCEDURE [dbo].[GetBasicDistrictIdByCityName]
    @WebsiteId int,
    @CityName nvarchar(100),
    @DistrictName nvarchar(100)
AS
BEGIN
    SELECT TOP 1 d.DistrictId, d.DistrictName, c.CityId, c.CityName
    FROM dbo.Districts d
    JOIN dbo.Cities c ON c.CityId = d.CityId
    WHERE d.DeletionStateCode = 0
      AND (c.CityName = @CityName OR c.EnName = @CityName OR c.CnName = @CityName OR c.ThCityName = @CityName)
      AND (d.DistrictName = @DistrictName OR d.EnName = @DistrictName OR d.CnName = @DistrictName OR d.ThDistrictName = @DistrictName)
    ORDER BY d.DistrictId
END
GO

-- CrmManager.GetCustomerExpressAddressList: the customer's addresses of a type (Name, Mobile, Address).
CREATE PROCEDURE [dbo].[GetCustomerExpressAddress]
    @CustomerId bigint,
    @TypeId nvarchar(10)
AS
BEGIN
    SELECT a.AddressId, a.ReceiverName AS Name, a.Mobile, ISNULL(a.FullAddress, a.Address) AS Address, a.DistrictId
    FROM dbo.CustomerReceiveAddresses a
    WHERE a.CustomerId = @CustomerId AND a.DeletionStateCode = 0 AND CAST(a.AddressTypeId AS nvarchar(10)) = @TypeId
    ORDER BY a.IsDefaultAddress DESC, a.AddressId
END
GO

-- CrmManager.GetCustomerDistributionService: the customer's delivery service (StatuId 1 normal, 0 not; its type).
CREATE PROCEDURE [dbo].[CheckCustomerDistributionService]
    @CustomerId bigint,
    @Language nvarchar(10)
AS
BEGIN
    SELECT TOP 1 CASE WHEN s.IsNormal = 1 THEN 1 ELSE 0 END AS StatuId,
           CASE WHEN s.IsNormal = 1 THEN N'Normal' ELSE N'Abnormal' END AS StatuName,
           s.DeliveryServiceTypeId, s.IsAutoDelivery, s.IsAutoDeduction, s.AddressId
    FROM dbo.Customer2DistributionServices s
    WHERE s.CustomerId = @CustomerId
END
GO

-- CrmManager.GetCustomerPwdIsLock: whether the customer is locked (IsLock; LockTime empty: no lock time is kept).
-- @TypeId is taken.
CREATE PROCEDURE [dbo].[CheckCustomerPwdIsLockByType]
    @CustomerId bigint,
    @TypeId nvarchar(10)
AS
BEGIN
    SELECT CASE WHEN c.IsLock = 1 THEN 1 ELSE 0 END AS IsLock, CAST(NULL AS datetime) AS LockTime
    FROM CRM.Customers c
    WHERE c.CustomerId = @CustomerId
    UNION ALL
    SELECT 0, CAST(NULL AS datetime) WHERE NOT EXISTS (SELECT 1 FROM CRM.Customers WHERE CustomerId = @CustomerId)
END
GO

-- ==== procs: procedures that compiled code calls and Database/ lacked (branch procs) ====

-- CrmManager.GetFrontWebsiteEmployeeList: the passport's employees of a country (not deleted), by employee number.
CREATE PROCEDURE [dbo].[GetFrontWebsiteEmployeeList]
    @CountryCode nvarchar(10)
AS
BEGIN
    SELECT e.EmployeeId, e.FirstName, e.LastName, e.EmployeeNo, e.JobTitleId
    FROM dbo.Employees e
    WHERE e.CountryCode = @CountryCode AND e.DeletionStateCode = 0
    ORDER BY e.EmployeeNo, e.EmployeeId
END
GO

-- CrmManager.GetFrontWebsiteEmployeeListById: the employees of the front website's country (FrontWebsites.CountryCode).
CREATE PROCEDURE [dbo].[GetFrontWebsiteEmployeeListById]
    @WebsiteId int
AS
BEGIN
    SELECT e.EmployeeId, e.FirstName, e.LastName, e.EmployeeNo, e.JobTitleId
    FROM dbo.Employees e
    JOIN dbo.FrontWebsites w ON w.CountryCode = e.CountryCode
    WHERE w.WebsiteId = @WebsiteId AND e.DeletionStateCode = 0
    ORDER BY e.EmployeeNo, e.EmployeeId
END
GO

-- CrmManager.GetCustomerIdentityInfo: the customer's identity record (the latest one), no row when none.
-- SexTypeId and StatuId come back as tinyint (the caller unboxes them as byte). No table here names the sexes or the
-- review states (dbo.SexTypes holds only ids), so SexType and StatuName carry the ids as text; @Language is taken.
CREATE PROCEDURE [dbo].[GetCustomerIdentityInfo]
    @CustomerId bigint,
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT TOP 1 i.Name, i.Birthday, CAST(i.SexTypeId AS tinyint) AS SexTypeId, CAST(i.SexTypeId AS nvarchar(10)) AS SexType,
           CAST(i.StatuId AS tinyint) AS StatuId, CAST(i.StatuId AS nvarchar(10)) AS StatuName,
           i.IDCard, i.IDCardFrontPath, i.IDCardEndPath, i.IDCardHoldPath
    FROM dbo.CustomerIdentityInfoes i
    WHERE i.CustomerId = @CustomerId
    ORDER BY i.CreatedOn DESC
END
GO

-- CrmManager.GetCustomerDefaultWarehouse (013 GetCustomerDefaultWarehouseController): the customer's default pick-up
-- warehouse, the one 027's UpdateCustomerDefaultWare sets (dbo.Customer2TransportWarehouses, its name from
-- logistics.Warehouses). One row for a customer that exists; while none is set, DefaultWareId 0 and IsNeedSetting 1.
-- No row for an unknown customer. @Language is taken; warehouse names are kept in one language.
CREATE PROCEDURE [dbo].[GetCustomerDefaultWareInfo2023]
    @CustomerId bigint,
    @Language nvarchar(10)
AS
BEGIN
    SELECT TOP 1 ISNULL(t.WarehouseId, 0) AS DefaultWareId, ISNULL(w.WareHouseName, N'') AS DefaultWareName,
           CASE WHEN t.WarehouseId IS NULL THEN 1 ELSE 0 END AS IsNeedSetting
    FROM CRM.Customers c
    LEFT JOIN dbo.Customer2TransportWarehouses t ON t.CustomerId = c.CustomerId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = t.WarehouseId
    WHERE c.CustomerId = @CustomerId
END
GO

-- CrmManager.CheckCustomerDistributionService (013 CustomerDistributionService GET, and before POST opens, changes or
-- closes the service): what the delivery service needs of the customer, one row a check (TypeId, TypeName, TypeValue,
-- IsVerify 1/0, VerifyMsg, BusinessId). The checks are chosen here: 1, a default receiving address (BusinessId its
-- AddressId); 2, a verified mobile number (BusinessId the customer). @Language is taken; the texts are in English.
CREATE PROCEDURE [dbo].[CheckCustomerDistributionServiceIsOk]
    @CustomerId bigint,
    @Language nvarchar(10)
AS
BEGIN
    SELECT CAST(1 AS tinyint) AS TypeId, N'DefaultAddress' AS TypeName, ISNULL(a.Address, N'') AS TypeValue,
           CASE WHEN a.AddressId IS NULL THEN 0 ELSE 1 END AS IsVerify,
           CASE WHEN a.AddressId IS NULL THEN N'Please set a default receiving address' ELSE N'' END AS VerifyMsg,
           ISNULL(CAST(a.AddressId AS nvarchar(20)), N'') AS BusinessId
    FROM CRM.Customers c
    LEFT JOIN dbo.CustomerReceiveAddresses a ON a.CustomerId = c.CustomerId AND a.IsDefaultAddress = 1 AND a.DeletionStateCode = 0
    WHERE c.CustomerId = @CustomerId
    UNION ALL
    SELECT CAST(2 AS tinyint), N'Mobile', ISNULL(c.Mobile, N''),
           CASE WHEN c.IsMobileVerified = 1 AND ISNULL(c.Mobile, N'') <> N'' THEN 1 ELSE 0 END,
           CASE WHEN c.IsMobileVerified = 1 AND ISNULL(c.Mobile, N'') <> N'' THEN N'' ELSE N'Please verify a mobile number' END,
           CAST(c.CustomerId AS nvarchar(20))
    FROM CRM.Customers c
    WHERE c.CustomerId = @CustomerId
END
GO

-- CrmManager.CheckCustomerNeedService (013 CheckCustomerNeedService): the first service the customer still has to set,
-- always one row (TypeId, Msg, IsConstraint 1/0). Chosen here: 1, no default warehouse (constraining: the packages have
-- nowhere to go); 2, the delivery service not open (a suggestion); 0, nothing to set. @Language is taken; texts in English.
CREATE PROCEDURE [dbo].[CheckCustomerServiceIsNeedSetting2025]
    @CustomerId bigint,
    @Language nvarchar(10)
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM dbo.Customer2TransportWarehouses WHERE CustomerId = @CustomerId)
        SELECT CAST(1 AS tinyint) AS TypeId, N'Please set your default warehouse' AS Msg, 1 AS IsConstraint
    ELSE IF NOT EXISTS (SELECT 1 FROM dbo.Customer2DistributionServices WHERE CustomerId = @CustomerId AND IsNormal = 1)
        SELECT CAST(2 AS tinyint) AS TypeId, N'Open the delivery service to have your parcels brought to you' AS Msg, 0 AS IsConstraint
    ELSE
        SELECT CAST(0 AS tinyint) AS TypeId, N'' AS Msg, 0 AS IsConstraint
END
GO
