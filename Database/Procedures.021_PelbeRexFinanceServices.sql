-- Stored procedures that part 021 (PelbeRex.Finance.Services) calls through DB.GetData / DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- SyncThirdPartyPaymentRecordsWorker: whether top-ups from a Wing account are held back (IsLimit 1 when listed).
CREATE PROCEDURE [dbo].[CheckThirdWingPaymentIsLimit]
    @AccountName nvarchar(200)
AS
BEGIN
    SELECT CASE WHEN EXISTS (SELECT 1 FROM dbo.ThirdWingPaymentLimits WHERE AccountName = @AccountName) THEN 1 ELSE 0 END AS IsLimit
END
GO

-- PayService.OrderPaymentsAndRecords.GetCustomerAccountingRecords: a page of the customer's balance details (of one order when @OrderNo is
-- given), newest first. Table 0: the count; table 1: the rows of page @PageIndex (from 1) of @PageSize rows.
CREATE PROCEDURE [dbo].[GetCustomerAccountingRecord]
    @OrderNo nvarchar(50) = NULL,
    @CustomerId bigint,
    @PageSize int,
    @PageIndex int,
    @Language nvarchar(10)
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT COUNT(*) AS RecordCount FROM balance.BalanceDetails
    WHERE CustomerId = @CustomerId AND (@OrderNo IS NULL OR @OrderNo = N'' OR OrderNo = @OrderNo)
    SELECT t.ChargeId, t.SerialNo, t.OrderNo, t.CreatedOn, t.CurrencyCode, t.Income, t.IncomeMode, t.Pay, t.PaymentMode, t.Balance, t.Remark, t.HasDetail
    FROM (SELECT d.ChargeId, d.SerialNo, d.OrderNo, d.CreatedOn, d.CurrencyCode, ISNULL(d.Income, 0) AS Income,
                 CAST(d.IncomeModeId AS nvarchar(10)) AS IncomeMode, ISNULL(d.Pay, 0) AS Pay, CAST(d.PaymentModeId AS nvarchar(10)) AS PaymentMode,
                 ISNULL(d.Balance, 0) AS Balance, d.Remark, 0 AS HasDetail,
                 ROW_NUMBER() OVER (ORDER BY d.CreatedOn DESC, d.ChargeId DESC) AS RowNo
          FROM balance.BalanceDetails d
          WHERE d.CustomerId = @CustomerId AND (@OrderNo IS NULL OR @OrderNo = N'' OR d.OrderNo = @OrderNo)) t
    WHERE t.RowNo > (@PageIndex - 1) * @PageSize AND t.RowNo <= @PageIndex * @PageSize
    ORDER BY t.RowNo
END
GO

-- SyncThirdPartyPaymentDownloadBill, after a day's MPay running water is stored: each record not yet checked whose order
-- number a third-party balance audit check record names is marked checked and linked to that record.
CREATE PROCEDURE [dbo].[UpdateBalanceAuditThirdPaymentCheckRecords]
AS
BEGIN
    UPDATE dbo.ThirdPartyPaymentRunningWaterRecords
    SET CheckedOn = GETDATE(), CheckedByName = N'System',
        RecordId = (SELECT MIN(c.UniqueId) FROM dbo.ThirdPartyBalanceAuditCheckRecords c WHERE c.OutOrderNo = ThirdPartyPaymentRunningWaterRecords.OutOrderNo)
    WHERE CheckedOn IS NULL
      AND EXISTS (SELECT 1 FROM dbo.ThirdPartyBalanceAuditCheckRecords c WHERE c.OutOrderNo = ThirdPartyPaymentRunningWaterRecords.OutOrderNo)
END
GO

-- PayService.PayForCustomerOrderByNew: a marketing coupon (type 3) for the order. Table 0: the coupon; table 1: its
-- favourable price on the order (FavPrice, summed as the discount), while the coupon is unused (StatusId 1).
CREATE PROCEDURE [dbo].[GetMarketingCouponsForOrders]
    @OrderNo nvarchar(50),
    @CustomerCouponsId nvarchar(50)
AS
BEGIN
    SELECT Id, StatusId FROM dbo.CustomerCoupons WHERE Id = @CustomerCouponsId
    SELECT DiscountAmount AS FavPrice FROM dbo.CustomerCoupons WHERE Id = @CustomerCouponsId AND StatusId = 1
END
GO
