-- Stored procedures that part 016 (PelbeRex, the Customer API's cache) and 028 call through DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- CustomerInfoCacheManager.RefreshCustomerInfo (read as Customer), PublicMethod.9.CheckIsComCustomer (IsCombine):
-- the customer (table 0) and the joint-login types bound to it (table 1, LoginType).
CREATE PROCEDURE [dbo].[GetCustomerBasicInfo]
    @CustomerId bigint
AS
BEGIN
    SELECT c.CustomerId, c.CustomerCode, c.CustomerName, c.CustomerEnName, c.CustomerCnName, c.CustomerThName, c.Email, c.Mobile, c.Tel,
           c.Country, c.IsActive, c.FrontWebsiteId, c.DefaultCurrencyCode, c.Language, c.RankId, c.SalesId, c.SalesName,
           c.IsCredit, c.CreaditAmount, c.IsVIP, c.IsLock, c.IsMobileVerified, c.ServiceLevelType, c.UniqueId, c.CreatedOn,
           CASE WHEN c.IsPackagesAutoCombined = 1 THEN 1 ELSE 0 END AS IsCombine
    FROM CRM.Customers c
    WHERE c.CustomerId = @CustomerId AND c.DeletionStateCode = 0
    SELECT j.LoginType, j.OpenId, j.Username FROM dbo.JointLogins j WHERE j.CustomerId = @CustomerId
END
GO
