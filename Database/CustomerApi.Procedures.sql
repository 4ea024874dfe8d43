-- The stored procedures that the Customer API's jobs call, in their plainest working form.
-- GetCustomerBasicInfo (016's CustomerInfoCacheManager): the customer's profile, then the kinds of the joint logins
-- bound to it (1 Facebook, 2 Google, 3 WeChat).
CREATE PROCEDURE [dbo].[GetCustomerBasicInfo]
    @CustomerId bigint
AS
BEGIN
    SELECT C.CustomerId, C.CustomerCode, C.CustomerName, C.CustomerName AS Name, C.UniqueId, C.Email, C.Mobile, C.IsMobileVerified,
        C.OutCustomerId, C.Country, C.DefaultCurrencyCode AS Currency, C.Language, C.FrontWebsiteId
    FROM [CRM].[Customers] C
    WHERE C.CustomerId = @CustomerId AND C.DeletionStateCode = 0
    SELECT J.LoginType
    FROM [dbo].[JointLogins] J
    WHERE J.CustomerId = @CustomerId AND J.DeletionStateCode = 0
END
GO
-- GetCustomerReceiveAddress (001's ReceiveAddressesManager): the customer's live receiving addresses, default first, those
-- whose receiver, mobile or address holds the search text when one is given.
CREATE PROCEDURE [dbo].[GetCustomerReceiveAddress]
    @CustomerId bigint,
    @AddressTypeId bigint = NULL,
    @SearchText nvarchar(200) = NULL,
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT A.AddressId, A.Address, A.AddressTypeId, A.CityName AS City, A.DistrictId, A.DistrictName, ISNULL(A.IsDefaultAddress, 0) AS IsDefaultAddress,
        A.IsVerify, A.LatSize, A.LngSize, A.Mobile, A.Postalcode, A.ReceiverName, A.UniqueId
    FROM [dbo].[CustomerReceiveAddresses] A
    WHERE A.CustomerId = @CustomerId AND A.DeletionStateCode = 0
        AND (@SearchText IS NULL OR @SearchText = '' OR A.ReceiverName LIKE '%' + @SearchText + '%' OR A.Mobile LIKE '%' + @SearchText + '%'
            OR A.Address LIKE '%' + @SearchText + '%')
    ORDER BY ISNULL(A.IsDefaultAddress, 0) DESC, A.AddressId DESC
END
GO
-- GetCustomerReceiveAddressDetail (001's ReceiveAddressesManager): one of the customer's addresses, then its pictures.
CREATE PROCEDURE [dbo].[GetCustomerReceiveAddressDetail]
    @CustomerId bigint,
    @AddressId bigint,
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT A.AddressId, A.Address, A.AddressTypeId, A.CityName AS City, A.DistrictId, A.DistrictName, ISNULL(A.IsDefaultAddress, 0) AS IsDefaultAddress,
        A.IsVerify, A.LatSize, A.LngSize, A.Mobile, A.Postalcode, A.ReceiverName, A.UniqueId
    FROM [dbo].[CustomerReceiveAddresses] A
    WHERE A.CustomerId = @CustomerId AND A.AddressId = @AddressId AND A.DeletionStateCode = 0
    SELECT I.ImageUrl
    FROM [dbo].[CustomerAddress2ImageInfos] I JOIN [dbo].[CustomerReceiveAddresses] A ON A.UniqueId = I.AddressUniqueId
    WHERE A.CustomerId = @CustomerId AND A.AddressId = @AddressId
END
GO
-- GetBasicDistrictIdByCityName (001's CrmManager): the district of the city and district names (in any of their
-- languages); none when nothing matches, and the caller keeps its default district.
CREATE PROCEDURE [dbo].[GetBasicDistrictIdByCityName]
    @WebsiteId int,
    @CityName nvarchar(200),
    @DistrictName nvarchar(200) = NULL
AS
BEGIN
    SELECT TOP 1 D.DistrictId
    FROM [dbo].[Districts] D JOIN [dbo].[Cities] C ON C.CityId = D.CityId
    WHERE (C.CityName LIKE @CityName + '%' OR C.EnName LIKE @CityName + '%' OR C.CnName LIKE @CityName + '%')
        AND (@DistrictName IS NULL OR @DistrictName = '' OR D.DistrictName LIKE @DistrictName + '%' OR D.EnName LIKE @DistrictName + '%'
            OR D.CnName LIKE @DistrictName + '%')
    ORDER BY D.DistrictId
END
GO
