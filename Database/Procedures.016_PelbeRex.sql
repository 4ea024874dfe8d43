-- Stored procedures that part 016 (PelbeRex, the Customer API's cache) and 028 call through DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- CustomerInfoCacheManager.RefreshCustomerInfo (read as Customer), PublicMethod.StockInAndLookups.CheckIsComCustomer (IsCombine):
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

-- CustomerRegisterManager.SetCouponsAsync and 001's CustomerRegisterRedisManager, after a customer with a verified mobile
-- registers: gives the customer one coupon (dbo.CustomerCoupons, StatusId 1: unused; 021's PayService marks a used one 2)
-- of each coupon template for new customers (DesignatedUser 1, a value chosen here) that is not withdrawn (Delor) and
-- still handed out, once a template. The coupon runs UseCouponsDay days from now where the template sets them, else
-- until the template's ExpiredOn.
CREATE PROCEDURE [dbo].[SetNewCustomerCoupons]
    @CustomerId bigint
AS
BEGIN
    INSERT INTO dbo.CustomerCoupons (Id, TemplateId, OwnerCustomerId, ShopId, StatusId, DiscountType, SerialName, SerialNumber,
           DiscountAmount, EffeectiveDate, ExpiredOn, Superimposed, OrderAmount, CreationTime)
    SELECT NEWID(), t.Id, @CustomerId, t.ShopId, 1, t.DiscountType, t.CouponsName, ISNULL(t.CouponsCode, N''),
           t.DiscountAmount, GETDATE(), CASE WHEN t.UseCouponsDay > 0 THEN DATEADD(day, t.UseCouponsDay, GETDATE()) ELSE t.ExpiredOn END,
           t.Superimposed, t.MinOrderAmount, GETDATE()
    FROM dbo.MarketingCouponTemplates t
    WHERE t.DesignatedUser = 1 AND ISNULL(t.Delor, 0) = 0
      AND (t.CollectionPeriodendTime IS NULL OR t.CollectionPeriodendTime >= GETDATE())
      AND (t.UseCouponsDay > 0 OR t.ExpiredOn >= GETDATE())
      AND NOT EXISTS (SELECT 1 FROM dbo.CustomerCoupons c WHERE c.OwnerCustomerId = @CustomerId AND c.TemplateId = t.Id)
END
GO
