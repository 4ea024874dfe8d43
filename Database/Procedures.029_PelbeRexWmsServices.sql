-- Stored procedures that part 029 (PelbeRex.Wms.Services, the WMS workers) calls through DB.GetData / DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- StorageService.10.GetTransportBoxFromCustomer: the customer's transport boxes received between @DateFrom and @DateTo
-- (either may be NULL).
CREATE PROCEDURE [dbo].[GetTransportBoxFromCustomer]
    @CustomerId bigint,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL
AS
BEGIN
    SELECT b.OrderNo, b.CustomerCode, b.BoxSerialNo, b.ReceivedOn
    FROM logistics.StockOutBoxes b
    JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    WHERE c.CustomerId = @CustomerId AND b.DeletionStateCode = 0
      AND (@DateFrom IS NULL OR b.ReceivedOn >= @DateFrom) AND (@DateTo IS NULL OR b.ReceivedOn < @DateTo)
    ORDER BY b.ReceivedOn DESC, b.BoxSerialNo
END
GO

-- AutoCalculateTransportBoxPrice2023 (@TypeId 2), AutoCalculateTransportPackageBoxPrice2018 (@TypeId 1): the China-side
-- transport boxes (no target warehouse) whose freight the system has not yet priced (not audited). @TypeId is taken.
CREATE PROCEDURE [dbo].[GetWaitCalculateTransportBoxes_New]
    @TypeId int
AS
BEGIN
    SELECT b.BoxSerialNo, b.CustomerCode, b.WarehouseId
    FROM logistics.StockOutBoxes b
    WHERE b.TargetWarehouseId IS NULL AND b.AuditedOn IS NULL AND b.DeletionStateCode = 0
    ORDER BY b.CreatedOn
END
GO

-- CalculateBoxfreightAsync, AutoCalculateTransportBoxPrice2018/2023: which of the new customer's first three shipments
-- to the warehouse this one is (RankId 1, 2, 3: the reduction step), counting the boxes (@TypeId 1) or packages (2)
-- whose freight was already paid; 0 past the third.
CREATE PROCEDURE [dbo].[CheckCustomerUnReductionActive]
    @CustomerCode nvarchar(50),
    @TypeId int,
    @TargetWareId int
AS
BEGIN
    DECLARE @Paid int
    SELECT @Paid = COUNT(*) FROM logistics.StockOutBoxes
    WHERE CustomerCode = @CustomerCode AND WarehouseId = @TargetWareId AND PayFreightOn IS NOT NULL AND DeletionStateCode = 0
    IF @Paid < 3
        SELECT @Paid + 1 AS RankId
    ELSE
        SELECT 0 AS RankId
END
GO
