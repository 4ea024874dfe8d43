-- Stored procedures that part 025 (PelbeRex.Orders.Api.Core) calls through DB.GetData / DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- OrdersManage.2/.3: a customer's receiving address with its district, city, province and region; 001's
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

-- DeliveryExpressManage.9, 028 PublicMethod.6, 029 ExpressService: whether the customer's flash deliveries go free.
-- Code 100 with IsReduction: no free-delivery rule is kept here, so IsReduction is 0.
CREATE PROCEDURE [dbo].[CheckCustomerIsReduction]
    @CustomerId bigint,
    @SourceId tinyint
AS
BEGIN
    SELECT 100 AS Code, 0 AS IsReduction, CAST(0 AS decimal(18,4)) AS Freight
END
GO

-- DeliveryExpressManage.9, 028 PublicMethod.6, 029 ExpressService: the flash-delivery freight estimate. Code 1 tells the
-- callers the freight calculator is not turned on (no rate card for it is kept here); Freight 0.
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
