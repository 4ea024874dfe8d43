-- Stored procedures that part 029 (PelbeRex.Wms.Services, the WMS workers) calls through DB.GetData / DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- StorageService.OwnerlessPackages.GetTransportBoxFromCustomer: the customer's transport boxes received between @DateFrom and @DateTo
-- (either may be NULL).
-- 025's TransportBoxManage.GetCustomerTransportBoxList (the box list) calls it with a page: page @PageIndex (from 1) of
-- @PageSize of the customer's boxes (not deleted), newest first (table 0), and how many match (table 1). Filters, each
-- taking all when empty: @Status 1 the boxes out to the customer, 0 the others; @OrderNo part of the box's order number;
-- @StartDate and @EndDate bound its creation; @PickTypeId its delivery service's type ('0' all); @GoodStatuId its stock
-- state. @Rate turns the box cost (in the base currency) into the customer's currency, as the reader does. A box's
-- amount is its freight (actual, else what is to be earned) with its other fees (insurance, box cost, forklift fees), less
-- its discounts; a box that must pay its freight and has not can be ticked to pay (IsCheckPay). Nothing here keeps a
-- box's company, receipt confirmation or delivery fee, nor the names of the states and types but the stock states' Chinese
-- ones, so those are 0, empty or the id.
CREATE PROCEDURE [dbo].[GetTransportBoxFromCustomer]
    @CustomerId bigint,
    @DateFrom datetime = NULL,
    @DateTo datetime = NULL,
    @PageSize int = NULL,
    @PageIndex int = NULL,
    @Status bit = NULL,
    @OrderNo nvarchar(100) = NULL,
    @Language nvarchar(10) = NULL,
    @Rate decimal(18,6) = NULL,
    @StartDate nvarchar(30) = NULL,
    @EndDate nvarchar(30) = NULL,
    @PickTypeId nvarchar(10) = NULL,
    @GoodStatuId tinyint = NULL
AS
BEGIN
    IF @PageSize IS NOT NULL
    BEGIN
        IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
        IF @Rate IS NULL OR @Rate = 0 SET @Rate = 1
        CREATE TABLE #Page (BoxId bigint, RowNo int)
        INSERT INTO #Page (BoxId, RowNo)
        SELECT b.BoxId, ROW_NUMBER() OVER (ORDER BY b.CreatedOn DESC, b.BoxId DESC)
        FROM logistics.StockOutBoxes b
        JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
        WHERE c.CustomerId = @CustomerId AND b.DeletionStateCode = 0
          AND (@Status IS NULL OR (@Status = 1 AND b.StockOutOn IS NOT NULL) OR (@Status = 0 AND b.StockOutOn IS NULL))
          AND (@OrderNo IS NULL OR @OrderNo = '' OR b.OrderNo LIKE '%' + @OrderNo + '%')
          AND (@StartDate IS NULL OR @StartDate = '' OR b.CreatedOn >= CAST(@StartDate AS datetime))
          AND (@EndDate IS NULL OR @EndDate = '' OR b.CreatedOn < DATEADD(day, 1, CAST(@EndDate AS datetime)))
          AND (@PickTypeId IS NULL OR @PickTypeId = '' OR @PickTypeId = '0' OR EXISTS (SELECT 1 FROM dbo.DistributionServiceBoxes d
               WHERE d.BoxSerialNo = b.BoxSerialNo AND d.DeliveryServiceTypeId = CAST(@PickTypeId AS int)))
          AND (@GoodStatuId IS NULL OR b.InStockStatusId = @GoodStatuId)

        SELECT b.BoxId, b.BoxSerialNo, b.ReceivedOn, b.StockOutOn, ISNULL(s.CnName, CAST(b.InStockStatusId AS nvarchar(10))) AS StatuName,
               b.CN2THFreightAmount, b.ShouldIncomeCN2THFreightAmount, b.TH2THFreightAmount, b.ShouldIncomeTH2THFreightAmount,
               b.InsuranceAmount, b.BoxCost, b.PayFreightOn, b.BoxWeight AS Weight, b.BoxVolume AS Volume, b.AbroadBoxWeight,
               CAST(ISNULL(b.BoxWeight, 0) AS decimal(18,4)) AS BoxWeight, b.AbroadBoxVolume, CAST(ISNULL(b.BoxVolume, 0) AS decimal(18,4)) AS BoxVolume,
               b.InStockStatusId, CAST(0 AS bigint) AS comId,
               CASE WHEN EXISTS (SELECT 1 FROM dbo.DistributionServiceBoxes d WHERE d.BoxSerialNo = b.BoxSerialNo) THEN 1 ELSE 0 END AS isDev,
               CASE WHEN b.IsNeedPayFreight = 1 AND b.PayFreightOn IS NULL THEN 1 ELSE 0 END AS IsCheckPay,
               CAST(ISNULL(b.CN2THFreightAmount, ISNULL(b.ShouldIncomeCN2THFreightAmount, 0)) + ISNULL(b.TH2THFreightAmount, ISNULL(b.ShouldIncomeTH2THFreightAmount, 0))
                    + ISNULL(b.InsuranceAmount, 0) + ISNULL(b.BoxCost, 0) * 1.0 / @Rate + ISNULL(b.KHForkliftFee, 0) + ISNULL(b.CNForkliftFee, 0)
                    - ISNULL((SELECT SUM(a.DiscountAmount) FROM dbo.StockOutBoxDiscountAmounts a WHERE a.BoxSerialNo = b.BoxSerialNo), 0) AS decimal(18,4)) AS TotalAmount,
               c.DefaultCurrencyCode,
               ISNULL((SELECT MAX(CAST(d.DeliveryServiceTypeId AS nvarchar(10))) FROM dbo.DistributionServiceBoxes d WHERE d.BoxSerialNo = b.BoxSerialNo), '') AS TypeName,
               CASE @Language WHEN 'EN' THEN f.EnName WHEN 'TH' THEN f.ThName WHEN 'KH' THEN f.KHName WHEN 'ID' THEN f.IdName WHEN 'VN' THEN f.VNName ELSE f.CnName END AS FreightType,
               b.OrderNo, b.StockOutOn AS AbroadStockOutOn,
               CAST(ISNULL(b.InsuranceAmount, 0) + ISNULL(b.BoxCost, 0) * 1.0 / @Rate + ISNULL(b.KHForkliftFee, 0) + ISNULL(b.CNForkliftFee, 0) AS decimal(18,4)) AS OtherAmount,
               CAST(b.CalculateFreightTypeId AS nvarchar(10)) AS CalTypeName, CAST(b.CalculateFreightTypeId AS tinyint) AS CalculateFreightTypeId,
               CAST((SELECT COUNT(*) FROM dbo.TransportPackages t WHERE t.BoxId = b.BoxId AND t.DeletionStateCode = 0) AS int) AS PackageCount,
               0 AS IsTimeOut, CAST(NULL AS datetime) AS EstimateTime, CAST(NULL AS datetime) AS ConfirmReceTime, N'' AS ConfirmReceCity,
               w.WareHouseName AS WarehouseName, CAST(ISNULL(b.TargetWarehouseId, b.WarehouseId) AS int) AS WarehouseId, b.QuoteTypeId,
               CAST(ISNULL(b.AbroadBoxVolume, ISNULL(b.BoxVolume, 0)) AS decimal(18,4)) AS WeightVolume,
               CAST(ISNULL(b.AbroadBoxWeight, ISNULL(b.BoxWeight, 0)) AS decimal(18,4)) AS VolumeWeight,
               CAST(ISNULL(b.BoxCost, 0) AS decimal(18,4)) AS UsdBoxCost, CAST(ISNULL(b.BoxFreight, 0) AS decimal(18,4)) AS UsdBoxFreight,
               CAST(ISNULL(b.BoxGoodPayment, 0) AS decimal(18,4)) AS UsdBoxGoodPayment, CAST(ISNULL(b.KHForkliftFee, 0) AS decimal(18,4)) AS KHForkliftFee,
               CAST(ISNULL(b.CNForkliftFee, 0) AS decimal(18,4)) AS CNForkliftFee, m.ShippingMark, CAST(0 AS decimal(18,4)) AS DeliveryFee,
               CASE WHEN EXISTS (SELECT 1 FROM dbo.DistributionServiceBoxes d WHERE d.BoxSerialNo = b.BoxSerialNo) THEN 1 ELSE 0 END AS IsNeedCheckRange,
               (SELECT SUM(a.DiscountAmount) FROM dbo.StockOutBoxDiscountAmounts a WHERE a.BoxSerialNo = b.BoxSerialNo) AS DiscountAmount,
               0 AS IsFlashDelivery, N'' AS NotFlashDeliveryReason, o.CountryName AS FromCountry, N'' AS FromCountryCode
        FROM #Page p
        JOIN logistics.StockOutBoxes b ON b.BoxId = p.BoxId
        JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
        LEFT JOIN dbo.InStockStatus s ON s.ID = b.InStockStatusId
        LEFT JOIN dic.TransnationalFreightTypes f ON f.ID = b.TranationalFreightTypeId
        LEFT JOIN logistics.Warehouses w ON w.WarehouseId = ISNULL(b.TargetWarehouseId, b.WarehouseId)
        LEFT JOIN logistics.Warehouses o ON o.WarehouseId = b.WarehouseId
        LEFT JOIN dbo.ShippingMarks m ON m.WebsiteId = c.FrontWebsiteId AND m.FreightTypeId = b.TranationalFreightTypeId
             AND m.WarehouseId = ISNULL(b.TargetWarehouseId, b.WarehouseId)
        WHERE p.RowNo > (@PageIndex - 1) * @PageSize AND p.RowNo <= @PageIndex * @PageSize
        ORDER BY p.RowNo
        SELECT COUNT(*) AS Total FROM #Page
        DROP TABLE #Page
        RETURN
    END
    SELECT b.OrderNo, b.CustomerCode, b.BoxSerialNo, b.ReceivedOn
    FROM logistics.StockOutBoxes b
    JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    WHERE c.CustomerId = @CustomerId AND b.DeletionStateCode = 0
      AND (@DateFrom IS NULL OR b.ReceivedOn >= @DateFrom) AND (@DateTo IS NULL OR b.ReceivedOn < @DateTo)
    ORDER BY b.ReceivedOn DESC, b.BoxSerialNo
END
GO

-- AutoCalculateTransportBoxPrice2023 (@TypeId 2, the online-shopping boxes: CalculateFreightTypeId 1, an order's box),
-- AutoCalculateTransportPackageBoxPrice2018 (@TypeId 1, the transport-package boxes: any other CalculateFreightTypeId but the
-- transfer box 2 and the abroad-to-abroad 10, 20 and 30, which AutoCalculateTransportPackageBoxPrice_New prices): the
-- China-side boxes (no target warehouse) whose freight the system has not yet priced (not audited, no customer freight,
-- not paid). TranationalFreightTypeId: the box's, else its international row's (same serial number, a target warehouse);
-- agentId: the customer's settlement agent (crm.Agents2SettlementCustomer), NULL for the workers' master agent;
-- IsCompany 0, sepcAgentId and SepcRule NULL: no column here marks a company customer or a special rule.
CREATE PROCEDURE [dbo].[GetWaitCalculateTransportBoxes_New]
    @TypeId int
AS
BEGIN
    SELECT b.BoxSerialNo, b.CustomerCode, b.WarehouseId,
           COALESCE(b.TranationalFreightTypeId, (SELECT TOP 1 i.TranationalFreightTypeId FROM logistics.StockOutBoxes i
                                                 WHERE i.BoxSerialNo = b.BoxSerialNo AND i.TargetWarehouseId IS NOT NULL AND i.DeletionStateCode = 0)) AS TranationalFreightTypeId,
           a.AgentId AS agentId, 0 AS IsCompany, NULL AS sepcAgentId, NULL AS SepcRule
    FROM logistics.StockOutBoxes b
    LEFT JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    LEFT JOIN crm.Agents2SettlementCustomer a ON a.CustomerId = c.CustomerId
    WHERE b.TargetWarehouseId IS NULL AND b.AuditedOn IS NULL AND b.DeletionStateCode = 0
      AND b.ShouldIncomeCN2THFreightAmount IS NULL AND b.PayFreightOn IS NULL
      AND ((@TypeId = 2 AND b.CalculateFreightTypeId = 1) OR (@TypeId = 1 AND b.CalculateFreightTypeId NOT IN (1, 2, 10, 20, 30)))
    ORDER BY b.CreatedOn
END
GO

-- CalculateBoxFreightAsync, AutoCalculateTransportBoxPrice2018/2023: which of the new customer's first three shipments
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

-- CalculateBoxFreightAsync (the fee-service message's step 1, a box's freight): the freight rules of customer @CustomerId
-- for a box from warehouse @FromWareId to @TargetWareId, one row. Code '0' when either warehouse is not a passport
-- warehouse (not deleted) or the customer has no rule, else '1'. CustomerRuleId: the customer's own rule
-- (dbo.Customer2AgentFreightRules), else its settlement agent's (crm.Agents2SettlementCustomer) default customer rule
-- (Agent2FreightRules type 2); AgentRuleId: that agent's contract rule (type 1), NULL without an agent; CountryCode: the
-- target warehouse's; SepcAgentId NULL and IsCompany 0 (no column here marks a special agent or a company customer).
-- @FreightTypeId is taken: the caller looks the rules' prices up by freight type.
CREATE PROCEDURE [dbo].[GetCustomerAgentFreightRuleByFromAndToWare]
    @FromWareId int,
    @TargetWareId int,
    @CustomerId bigint,
    @FreightTypeId tinyint
AS
BEGIN
    DECLARE @AgentId uniqueidentifier, @CustomerRuleId uniqueidentifier, @AgentRuleId uniqueidentifier
    SET @AgentId = (SELECT TOP 1 a.AgentId FROM crm.Agents2SettlementCustomer a WHERE a.CustomerId = @CustomerId)
    SET @CustomerRuleId = COALESCE((SELECT TOP 1 c.RuleId FROM dbo.Customer2AgentFreightRules c WHERE c.CustomerId = @CustomerId),
                                   (SELECT TOP 1 r.UniqueId FROM dbo.Agent2FreightRules r WHERE r.AgentId = @AgentId AND r.RuleTypeId = 2 AND r.IsDefault = 1 AND r.DeletionStateCode = 0))
    SET @AgentRuleId = (SELECT TOP 1 r.UniqueId FROM dbo.Agent2FreightRules r WHERE r.AgentId = @AgentId AND r.RuleTypeId = 1 AND r.DeletionStateCode = 0)
    SELECT CASE WHEN @CustomerRuleId IS NOT NULL
                 AND EXISTS (SELECT 1 FROM PelbeRex_Passport.dbo.Warehouses w WHERE w.WarehouseId = @FromWareId AND w.DeletionStateCode = 0)
                 AND EXISTS (SELECT 1 FROM PelbeRex_Passport.dbo.Warehouses w WHERE w.WarehouseId = @TargetWareId AND w.DeletionStateCode = 0)
                THEN '1' ELSE '0' END AS Code,
           @CustomerRuleId AS CustomerRuleId, @AgentRuleId AS AgentRuleId,
           (SELECT w.CountryCode FROM PelbeRex_Passport.dbo.Warehouses w WHERE w.WarehouseId = @TargetWareId) AS CountryCode,
           NULL AS SepcAgentId, 0 AS IsCompany
END
GO

-- StorageService.TracesAndExpressOrderSync (the customer's transport boxes): each box of the customer with its warehouse and stock status.
-- SendAbroadOn is when the box left China (its stock-out), SendCustomerOn when the abroad box left for the customer;
-- CustomerOrderUniqueId and IsFreightDelayCharge are not kept on a box (NULL and 0).
CREATE PROCEDURE [dbo].[GetCustomerTransportBoxes]
    @CustomerId bigint
AS
BEGIN
    SELECT b.UniqueId, b.BoxSerialNo, b.CTWOrderNo, b.OrderNo, b.CustomerCode, b.WarehouseId, w.WareHouseName AS WarehouseName,
           b.InStockStatusId, CAST(b.InStockStatusId AS nvarchar(10)) AS StatuName, b.BoxWeight, b.BoxVolume,
           b.CN2THFreightAmount, b.TH2THFreightAmount, b.ShouldIncomeCN2THFreightAmount, b.ShouldIncomeTH2THFreightAmount,
           b.PayFreightOn, b.ReceivedOn, b.StockOutOn, b.StockOutOn AS SendAbroadOn,
           (SELECT MAX(a.StockOutOn) FROM logistics.StockOutBoxes a WHERE a.BoxSerialNo = b.BoxSerialNo AND a.TargetWarehouseId IS NOT NULL) AS SendCustomerOn,
           b.AuditedById, b.AuditedByName, b.AuditedOn, b.th2thAuditedById, b.th2thAuditedByName, b.th2thAudietdOn,
           CAST(NULL AS uniqueidentifier) AS CustomerOrderUniqueId, 0 AS IsFreightDelayCharge, b.Remark,
           b.CreatedById, b.CreatedByName, b.CreatedOn, b.ModifiedById, b.ModifiedByName, b.ModifiedOn
    FROM logistics.StockOutBoxes b
    JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = b.WarehouseId
    WHERE c.CustomerId = @CustomerId AND b.TargetWarehouseId IS NULL AND b.DeletionStateCode = 0
    ORDER BY b.CreatedOn DESC
END
GO

-- AutoTransportBoxReceiveCheckCode: the boxes received and not yet stocked out whose customers have not been told
-- (BoxId; the worker checks each against the operation record). @Id (the operation record) is taken.
CREATE PROCEDURE [dbo].[GetStockOutBoxListByOperation]
    @Id uniqueidentifier
AS
BEGIN
    SELECT b.BoxId, b.BoxSerialNo, b.CustomerCode
    FROM logistics.StockOutBoxes b
    WHERE b.SynNotifiedOn IS NULL AND b.ReceivedOn IS NOT NULL AND b.StockOutOn IS NULL AND b.DeletionStateCode = 0
    ORDER BY b.ReceivedOn
END
GO

-- AutoSyncTransportBoxByBoxData: the China-side boxes (no target warehouse) that have no abroad box of the same serial
-- number yet.
CREATE PROCEDURE [dbo].[GetUnFoundTranBoxByChinaBox]
AS
BEGIN
    SELECT b.BoxSerialNo
    FROM logistics.StockOutBoxes b
    WHERE b.TargetWarehouseId IS NULL AND b.StockOutOn IS NOT NULL AND b.DeletionStateCode = 0
      AND NOT EXISTS (SELECT 1 FROM logistics.StockOutBoxes a WHERE a.BoxSerialNo = b.BoxSerialNo AND a.TargetWarehouseId IS NOT NULL)
    ORDER BY b.StockOutOn
END
GO

-- StorageService.TransportBoxAndPackage.GetTransportPackageNewLocation: the locations of the warehouse's storages with how many stock-in
-- orders lie there not yet stocked out (num); the caller takes the emptiest. @WebsiteId and @FreightType are taken.
CREATE PROCEDURE [dbo].[GetPackageLocationId]
    @WarehouseId int,
    @WebsiteId int,
    @FreightType nvarchar(20)
AS
BEGIN
    SELECT l.LocationId AS locationId, l.LocationName,
           (SELECT COUNT(*) FROM logistics.StockInOrders o WHERE o.LocationId = l.LocationId AND o.StockOutOn IS NULL AND o.DeletionStateCode = 0) AS num
    FROM dbo.StorageNewLocations l
    JOIN logistics.Storages s ON s.StorageId = l.StorageId
    WHERE s.WarehouseId = @WarehouseId AND l.DeletionStateCode = 0 AND s.DeletionStateCode = 0
    ORDER BY l.SortOrder, l.LocationId
END
GO

-- AutoCreateStockOutOrderOfEnough96Hours (LODA orders forced out after N days): the customer orders whose goods have
-- waited in the warehouse @WarehouseId more than 96 hours without a stock-out order, each with the warehouse the goods
-- go to (the stock-in's target warehouse).
CREATE PROCEDURE [dbo].[GetLodaCustomerOrderTimeOutList]
    @WarehouseId int
AS
BEGIN
    SELECT DISTINCT s.CustomerOrderNo AS OrderNo, s.TargetWarehouseId AS WarehouseId
    FROM logistics.StockInOrders s
    WHERE s.WarehouseId = @WarehouseId AND s.StockOutStatuId = 5 AND s.StockOutOrderId IS NULL AND s.DeletionStateCode = 0
      AND s.TargetWarehouseId IS NOT NULL AND s.CustomerOrderNo IS NOT NULL AND s.CreatedOn < DATEADD(hour, -96, GETDATE())
END
GO

-- AutoCreateStockOutOrderByBrandOrder (the air orders, freight type CE, shipped out by order number): the customer
-- orders with CE goods waiting to go out (quality-checked, no stock-out order yet), each with the warehouse they wait in.
CREATE PROCEDURE [dbo].[GetStockInOrderNoSpecFreightType]
AS
BEGIN
    SELECT DISTINCT s.CustomerOrderNo, s.WarehouseId
    FROM logistics.StockInOrders s
    WHERE s.StockOutStatuId = 5 AND s.StockOutOrderId IS NULL AND s.DeletionStateCode = 0
      AND s.TransnationalFreightTypes = 'CE' AND s.CustomerOrderNo IS NOT NULL AND s.CustomerOrderNo <> ''
END
GO

-- ==== procs: procedures that compiled code calls and Database/ lacked (branch procs) ====

-- AutoCreateStockOutOrderOfPriorityOut (货到即发): the member orders, by target warehouse, that have an item marked to be
-- sent on arrival (CustomerOrderItem2ArriveStockOut) and stock-ins waiting to go out (TempStockInOrders) for that
-- warehouse. One row per order and warehouse (CustomerOrderNo, WarehouseId); the worker makes one quick-send order each.
CREATE PROCEDURE [dbo].[GetCustomerOrderArriveStockOutByOrderItem]
AS
BEGIN
    SELECT t.CustomerOrderNo, t.TargetWarehouseId AS WarehouseId
    FROM dbo.TempStockInOrders t
    WHERE t.TargetWarehouseId IS NOT NULL AND t.CustomerOrderNo IS NOT NULL
      AND EXISTS (SELECT 1 FROM trade.CustomerOrders o
                  JOIN trade.CustomerOrderItems i ON i.OrderId = o.OrderId
                  JOIN trade.CustomerOrderItem2ArriveStockOut a ON a.ItemUniqueId = i.UniqueId
                  WHERE o.OrderNo = t.CustomerOrderNo)
    GROUP BY t.CustomerOrderNo, t.TargetWarehouseId
    ORDER BY MIN(t.CreatedOn)
END
GO

-- AutoCreateStockOutByVvipUserPackage (VIP包裹出库): the package combine records not yet stocked out whose combining
-- time is over (IsEnd, or EndTime passed), with their VIP stock-ins waiting (TempStockInOrders with a VipCode) by VIP code
-- and freight type: VipCode, TransnationalFreightTypes, WarehouseId, CustomerCode, UniqueId (the record), ExpressNo
-- (a transport package of the record: the worker takes its receiver).
CREATE PROCEDURE [dbo].[GetStockOutVipCodeByPackages]
AS
BEGIN
    SELECT t.VipCode, t.TransnationalFreightTypes, r.WarehouseId, r.CustomerCode, r.UniqueId, MIN(p.ExpressNo) AS ExpressNo
    FROM dbo.PackageCombineRecords r
    JOIN dbo.TransportPackages p ON p.CombinedShippingIdentifier = r.UniqueId AND p.DeletionStateCode = 0
    JOIN trade.ExpressOrders e ON e.ExpressNo = p.ExpressNo
    JOIN dbo.TempStockInOrders t ON t.ExpressOrderId = e.ExpressOrderId
    WHERE r.StockOutOn IS NULL AND (r.IsEnd = 1 OR r.EndTime <= GETDATE())
      AND t.VipCode IS NOT NULL AND t.VipCode <> ''
    GROUP BY t.VipCode, t.TransnationalFreightTypes, r.WarehouseId, r.CustomerCode, r.UniqueId
    ORDER BY r.UniqueId
END
GO

-- AutoCreateStockOutByVvipUserPackage.CreateStockOutOrder: the stock-ins of the combine record @RecordId waiting to go out
-- with the freight type @FreightType. First result set: Flag (1: more remain than this set holds; the worker then makes
-- another order; 0 here, every waiting stock-in comes in one set); second: VipCode, TransnationalFreightTypes, StockInSerialNo.
CREATE PROCEDURE [dbo].[GetStockInOrderListByVip]
    @RecordId uniqueidentifier,
    @FreightType nvarchar(50)
AS
BEGIN
    SELECT 0 AS Flag
    SELECT t.VipCode, t.TransnationalFreightTypes, t.StockInSerialNo
    FROM dbo.TempStockInOrders t
    JOIN trade.ExpressOrders e ON e.ExpressOrderId = t.ExpressOrderId
    JOIN dbo.TransportPackages p ON p.ExpressNo = e.ExpressNo AND p.DeletionStateCode = 0
    WHERE p.CombinedShippingIdentifier = @RecordId AND t.TransnationalFreightTypes = @FreightType
    ORDER BY t.CreatedOn
END
GO

-- AutoCreateStockOutOrderByEveryDay (N天集包发货): at warehouse @WarehouseId, the customers' package groups whose combining
-- time is over (the combine record not stocked out, IsEnd or EndTime passed), with stock-ins waiting to go out, by freight
-- type: CustomerCode, ExpressNo (a transport package of the group), TransnationalFreightTypes, WarehouseId,
-- CombinedShippingIdentifier (the combine record).
CREATE PROCEDURE [dbo].[GetTransportPackageTimeOutCodeList]
    @WarehouseId int
AS
BEGIN
    SELECT r.CustomerCode, MIN(p.ExpressNo) AS ExpressNo, t.TransnationalFreightTypes, r.WarehouseId,
           r.UniqueId AS CombinedShippingIdentifier
    FROM dbo.PackageCombineRecords r
    JOIN dbo.TransportPackages p ON p.CombinedShippingIdentifier = r.UniqueId AND p.DeletionStateCode = 0
    JOIN trade.ExpressOrders e ON e.ExpressNo = p.ExpressNo
    JOIN dbo.TempStockInOrders t ON t.ExpressOrderId = e.ExpressOrderId
    WHERE r.WarehouseId = @WarehouseId AND r.StockOutOn IS NULL AND (r.IsEnd = 1 OR r.EndTime <= GETDATE())
    GROUP BY r.CustomerCode, t.TransnationalFreightTypes, r.WarehouseId, r.UniqueId
    ORDER BY r.CustomerCode
END
GO

-- AutoCreateStockOutOrderByEveryDay.CreateStockOutOrder: the next ten stock-ins (the worker calls again while a call gives
-- ten) of the customer at the warehouse waiting to go out with freight type @Type, of the combine record @CombineId (any
-- when NULL), oldest first: StockInSerialNo.
CREATE PROCEDURE [dbo].[GetTransportPackageTimeOutCodeDetails]
    @WarehouseId int,
    @CombineId uniqueidentifier = NULL,
    @CustomerCode nvarchar(50),
    @Type nvarchar(50)
AS
BEGIN
    SELECT TOP 10 t.StockInSerialNo
    FROM dbo.TempStockInOrders t
    JOIN trade.ExpressOrders e ON e.ExpressOrderId = t.ExpressOrderId
    JOIN dbo.TransportPackages p ON p.ExpressNo = e.ExpressNo AND p.DeletionStateCode = 0
    WHERE t.WarehouseId = @WarehouseId AND t.CustomerCode = @CustomerCode AND t.TransnationalFreightTypes = @Type
      AND (@CombineId IS NULL OR p.CombinedShippingIdentifier = @CombineId)
    ORDER BY t.CreatedOn, t.StockInOrderId
END
GO

-- AutoCreateStockOutOrderEveryDayByVip: the combine records (not stocked out, combining over) whose waiting stock-ins
-- carry no VIP code. First result set: UniqueId (the record), ExpressNo (a transport package of it); second: each record's
-- freight types (UniqueId, TransnationalFreightTypes); third: its waiting stock-ins (UniqueId, TransnationalFreightTypes,
-- StockInSerialNo).
CREATE PROCEDURE [dbo].[GetTransportPackageByCombineService]
AS
BEGIN
    CREATE TABLE #Waiting (UniqueId uniqueidentifier, ExpressNo nvarchar(100), TransnationalFreightTypes nvarchar(50), StockInSerialNo nvarchar(50))
    INSERT INTO #Waiting (UniqueId, ExpressNo, TransnationalFreightTypes, StockInSerialNo)
    SELECT r.UniqueId, p.ExpressNo, t.TransnationalFreightTypes, t.StockInSerialNo
    FROM dbo.PackageCombineRecords r
    JOIN dbo.TransportPackages p ON p.CombinedShippingIdentifier = r.UniqueId AND p.DeletionStateCode = 0
    JOIN trade.ExpressOrders e ON e.ExpressNo = p.ExpressNo
    JOIN dbo.TempStockInOrders t ON t.ExpressOrderId = e.ExpressOrderId
    WHERE r.StockOutOn IS NULL AND (r.IsEnd = 1 OR r.EndTime <= GETDATE()) AND (t.VipCode IS NULL OR t.VipCode = '')
    SELECT UniqueId, MIN(ExpressNo) AS ExpressNo FROM #Waiting GROUP BY UniqueId ORDER BY UniqueId
    SELECT DISTINCT UniqueId, TransnationalFreightTypes FROM #Waiting ORDER BY UniqueId
    SELECT UniqueId, TransnationalFreightTypes, StockInSerialNo FROM #Waiting ORDER BY UniqueId, StockInSerialNo
    DROP TABLE #Waiting
END
GO

-- AutoCalculateCombineTransportPackageBoxPrice (合包报价): the package combine records whose freight is not calculated yet
-- (CalculateFreight NULL) and whose combining is over. First result set: the records (UniqueId); second: each record's groups
-- by target warehouse and freight type (UniqueId, TargetWarehouseId, TranationalFreightTypeId); third: the boxes of each
-- group (UniqueId, TargetWarehouseId, TranationalFreightTypeId, BoxSerialNo): the boxes holding the record's transport
-- packages, as their China-side rows (with a target warehouse) give them.
CREATE PROCEDURE [dbo].[GetWaitCalculateCombinePackage]
AS
BEGIN
    CREATE TABLE #Boxes (UniqueId uniqueidentifier, TargetWarehouseId int, TranationalFreightTypeId tinyint, BoxSerialNo nvarchar(50))
    INSERT INTO #Boxes (UniqueId, TargetWarehouseId, TranationalFreightTypeId, BoxSerialNo)
    SELECT DISTINCT r.UniqueId, b.TargetWarehouseId, b.TranationalFreightTypeId, b.BoxSerialNo
    FROM dbo.PackageCombineRecords r
    JOIN dbo.TransportPackages p ON p.CombinedShippingIdentifier = r.UniqueId AND p.DeletionStateCode = 0
    JOIN logistics.StockOutBoxes b ON b.BoxSerialNo = p.BoxSerialNo AND b.TargetWarehouseId IS NOT NULL AND b.DeletionStateCode = 0
    WHERE r.CalculateFreight IS NULL AND (r.IsEnd = 1 OR r.EndTime <= GETDATE()) AND b.TranationalFreightTypeId IS NOT NULL
    SELECT DISTINCT UniqueId FROM #Boxes
    SELECT DISTINCT UniqueId, TargetWarehouseId, TranationalFreightTypeId FROM #Boxes
    SELECT UniqueId, TargetWarehouseId, TranationalFreightTypeId, BoxSerialNo FROM #Boxes ORDER BY UniqueId, BoxSerialNo
    DROP TABLE #Boxes
END
GO

-- Galrenex's collect-box pricing worker (AutoCalculateStockCollectBoxPrice.cs): the collect boxes, by the warehouse of their boxes, whose
-- settlement for that warehouse (StockOutCollect2ReceiveRecords) is not priced yet and not paid: UniqueId (the collect
-- box), WarehouseId.
CREATE PROCEDURE [dbo].[GetWaitCalculateAgentStockOutCollectBoxByGalrenex]
AS
BEGIN
    SELECT DISTINCT c.UniqueId, b.WarehouseId
    FROM dbo.StockOutCollectBoxes c
    JOIN logistics.StockOutBoxes b ON b.CollectUniqueId = c.UniqueId AND b.DeletionStateCode = 0
    WHERE c.DeletionStateCode = 0
      AND NOT EXISTS (SELECT 1 FROM dbo.StockOutCollect2ReceiveRecords s
                      WHERE s.CollectUniqueId = c.UniqueId AND s.TargetWarehouseId = b.WarehouseId
                        AND (s.SettlementCost IS NOT NULL OR s.PayFreightOn IS NOT NULL))
END
GO

-- ExpressService.GetFullInfo: the full text of a customer's receive address (its FullAddress, else address, district and
-- city joined); no row for an unknown address.
CREATE PROCEDURE [dbo].[GetFullInfo]
    @AddressId bigint
AS
BEGIN
    SELECT CASE WHEN a.FullAddress IS NULL OR a.FullAddress = '' THEN a.Address + N' ' + a.DistrictName + N' ' + a.CityName
                ELSE a.FullAddress END AS FullInfo
    FROM dbo.CustomerReceiveAddresses a
    WHERE a.AddressId = @AddressId
END
GO

-- AutoCreateStockOutOrderByTransportPackageByNew (转运到齐): the stock-ins waiting to go out (TempStockInOrders) of the
-- transport packages (not deleted) that are not combined with others (a combine record's stock-ins go out through the combine
-- workers) and carry no VIP code, oldest first: StockInSerialNo. The worker checks the rest (car record, outbound order, source).
CREATE PROCEDURE [dbo].[GetStockInOrderOutByTransportPackage_NEW]
AS
BEGIN
    SELECT t.StockInSerialNo
    FROM dbo.TempStockInOrders t
    JOIN trade.ExpressOrders e ON e.ExpressOrderId = t.ExpressOrderId
    JOIN dbo.TransportPackages p ON p.ExpressNo = e.ExpressNo AND p.DeletionStateCode = 0
    WHERE p.CombinedShippingIdentifier IS NULL AND (t.VipCode IS NULL OR t.VipCode = '')
    ORDER BY t.CreatedOn, t.StockInOrderId
END
GO

-- ExpressService.GetFreightAmount (025's express quotation): the freight of a parcel of the weight on the line between two
-- warehouses for the freight type (dbo.ExpressFreightQuotes: the band MinWeight < weight <= MaxWeight). Code 1 when the start
-- warehouse is unknown, 2 the end, 3 both in one city (the service takes no same-city parcels), 4 no quote on the line,
-- 5 none or several for the weight; 100 with the Freight. The package's sides are not used.
CREATE PROCEDURE [dbo].[GetExpressPackageEstimateFreightByNew]
    @FromWareId bigint,
    @ToWareId bigint,
    @Weight decimal(18,4),
    @PackageLength bigint = NULL,
    @PackageWidth bigint = NULL,
    @PackageHeight bigint = NULL,
    @FreightTypeId tinyint,
    @Language nvarchar(10) = NULL
AS
BEGIN
    DECLARE @FromCity nvarchar(200), @ToCity nvarchar(200), @Count int
    SELECT @FromCity = CityName FROM logistics.Warehouses WHERE WarehouseId = @FromWareId
    SELECT @ToCity = CityName FROM logistics.Warehouses WHERE WarehouseId = @ToWareId
    IF @FromCity IS NULL
    BEGIN
        SELECT 1 AS Code, CAST(0 AS decimal(18,4)) AS Freight
        RETURN
    END
    IF @ToCity IS NULL
    BEGIN
        SELECT 2 AS Code, CAST(0 AS decimal(18,4)) AS Freight
        RETURN
    END
    IF @FromCity = @ToCity AND @FromCity <> N''
    BEGIN
        SELECT 3 AS Code, CAST(0 AS decimal(18,4)) AS Freight
        RETURN
    END
    IF NOT EXISTS (SELECT 1 FROM dbo.ExpressFreightQuotes WHERE FromWarehouseId = @FromWareId AND ToWarehouseId = @ToWareId AND FreightTypeId = @FreightTypeId)
    BEGIN
        SELECT 4 AS Code, CAST(0 AS decimal(18,4)) AS Freight
        RETURN
    END
    SELECT @Count = COUNT(*) FROM dbo.ExpressFreightQuotes
    WHERE FromWarehouseId = @FromWareId AND ToWarehouseId = @ToWareId AND FreightTypeId = @FreightTypeId AND MinWeight < @Weight AND @Weight <= MaxWeight
    IF @Count <> 1
    BEGIN
        SELECT 5 AS Code, CAST(0 AS decimal(18,4)) AS Freight
        RETURN
    END
    SELECT 100 AS Code, Freight FROM dbo.ExpressFreightQuotes
    WHERE FromWarehouseId = @FromWareId AND ToWarehouseId = @ToWareId AND FreightTypeId = @FreightTypeId AND MinWeight < @Weight AND @Weight <= MaxWeight
END
GO

-- ExpressService.GetFreightAmount2022 (the local delivery quote that the box price workers add for a contracted agent's box):
-- the freight of the parcels of @udt_ExpressItemData between two warehouses, from the line's dbo.ExpressFreightQuotes with the
-- source as their freight type, by the band (MinWeight < weight <= MaxWeight) of the charged weight: each parcel its weight or,
-- when larger, its volume weight (length x width x height / 6000), times its count. Code 1 when the line has no quote, 2 a
-- charged weight not above 0, 3 none or several for the weight; 100 with the Freight, ModeId 1 (by weight), ModeAmount the
-- charged weight and IsAbroad of the end warehouse.
CREATE TYPE [dbo].[udt_ExpressItemData] AS TABLE (
    PackageCount int,
    PackageLength decimal(18,4),
    PackageWidth decimal(18,4),
    PackageHeight decimal(18,4),
    Weight decimal(18,4),
    ItemTypeId tinyint
)
GO

CREATE PROCEDURE [dbo].[GetExpressPackageEstimateFreight2023]
    @FromWareId bigint,
    @ToWareId bigint,
    @SourceId tinyint,
    @udt_ExpressItemData [dbo].[udt_ExpressItemData] READONLY
AS
BEGIN
    DECLARE @Weight decimal(18,4), @Count int
    IF NOT EXISTS (SELECT 1 FROM dbo.ExpressFreightQuotes WHERE FromWarehouseId = @FromWareId AND ToWarehouseId = @ToWareId AND FreightTypeId = @SourceId)
    BEGIN
        SELECT 1 AS Code, CAST(0 AS decimal(18,4)) AS Freight
        RETURN
    END
    SELECT @Weight = SUM(PackageCount * CASE WHEN PackageLength * PackageWidth * PackageHeight / 6000 > Weight
                                             THEN PackageLength * PackageWidth * PackageHeight / 6000 ELSE Weight END)
    FROM @udt_ExpressItemData
    IF @Weight IS NULL OR @Weight <= 0
    BEGIN
        SELECT 2 AS Code, CAST(0 AS decimal(18,4)) AS Freight
        RETURN
    END
    SELECT @Count = COUNT(*) FROM dbo.ExpressFreightQuotes
    WHERE FromWarehouseId = @FromWareId AND ToWarehouseId = @ToWareId AND FreightTypeId = @SourceId AND MinWeight < @Weight AND @Weight <= MaxWeight
    IF @Count <> 1
    BEGIN
        SELECT 3 AS Code, CAST(0 AS decimal(18,4)) AS Freight
        RETURN
    END
    SELECT 100 AS Code, q.Freight, 1 AS ModeId, @Weight AS ModeAmount, ISNULL((SELECT CAST(w.IsAbroad AS int) FROM logistics.Warehouses w WHERE w.WarehouseId = @ToWareId), 0) AS IsAbroad
    FROM dbo.ExpressFreightQuotes q
    WHERE q.FromWarehouseId = @FromWareId AND q.ToWarehouseId = @ToWareId AND q.FreightTypeId = @SourceId AND q.MinWeight < @Weight AND @Weight <= q.MaxWeight
END
GO

-- PopParcelService.PddOutNotice: a stock-out order's boxes (table 0: one row a box, its number, weight and size, the size in
-- whole centimetres as the notice parses it) and the parcels in them (table 1: the box and the parcel's express number), through
-- the stock-in orders the order took.
CREATE PROCEDURE [dbo].[GetStockOutOrderInfoData]
    @UniqueId uniqueidentifier
AS
BEGIN
    SELECT DISTINCT b.BoxId AS boxid, b.BoxSerialNo AS boxserialno, b.BoxWeight AS boxweight,
        CAST(b.BoxLength AS int) AS boxlength, CAST(b.BoxWidth AS int) AS boxwidth, CAST(b.BoxHeight AS int) AS boxheight
    FROM dbo.StockOutOrders o
    JOIN logistics.StockInOrders i ON i.StockOutOrderId = o.StockOutOrderId
    JOIN logistics.StockOutBoxes b ON b.BoxId = i.BoxId
    WHERE o.UniqueId = @UniqueId;

    SELECT i.BoxId AS boxid, e.ExpressNo AS expressno
    FROM dbo.StockOutOrders o
    JOIN logistics.StockInOrders i ON i.StockOutOrderId = o.StockOutOrderId AND i.BoxId IS NOT NULL
    JOIN trade.ExpressOrders e ON e.ExpressOrderId = i.ExpressOrderId
    WHERE o.UniqueId = @UniqueId;
END
GO

-- AutoCalculateTransportBoxPrice2018's second pass: the collect boxes whose settlement for their target warehouse
-- (StockOutCollect2ReceiveRecords) is not priced yet and not paid: UniqueId.
CREATE PROCEDURE [dbo].[GetWaitCalculateAgentStockOutCollectBoxByLoda]
AS
BEGIN
    SELECT c.UniqueId
    FROM dbo.StockOutCollectBoxes c
    WHERE c.DeletionStateCode = 0 AND c.TargetWarehouseId IS NOT NULL
      AND NOT EXISTS (SELECT 1 FROM dbo.StockOutCollect2ReceiveRecords s
                      WHERE s.CollectUniqueId = c.UniqueId AND s.TargetWarehouseId = c.TargetWarehouseId
                        AND (s.SettlementCost IS NOT NULL OR s.PayFreightOn IS NOT NULL))
    ORDER BY c.CreatedOn
END
GO

-- AutoCalculateKongYunBoxPrice: the air-freight boxes (TranationalFreightTypeId 3, 4, 5, the types it prices) with a target
-- warehouse (it prices one row of the serial number by the other, both with one) whose freight is not priced and not paid, once a serial number: BoxSerialNo, TranationalFreightTypeId, the customer's settlement
-- agent's contract rule (ComRuleId, Agent2FreightRules type 1) and default customer rule (cusRuleId, type 2), and IsCompany
-- 0 (no column here marks a company customer).
CREATE PROCEDURE [dbo].[GetWaitCalculateTransportBoxByKongYun]
AS
BEGIN
    SELECT DISTINCT b.BoxSerialNo, b.TranationalFreightTypeId,
           (SELECT TOP 1 r.UniqueId FROM dbo.Agent2FreightRules r WHERE r.AgentId = a.AgentId AND r.RuleTypeId = 1 AND r.DeletionStateCode = 0) AS ComRuleId,
           (SELECT TOP 1 r.UniqueId FROM dbo.Agent2FreightRules r WHERE r.AgentId = a.AgentId AND r.RuleTypeId = 2 AND r.IsDefault = 1 AND r.DeletionStateCode = 0) AS cusRuleId,
           0 AS IsCompany
    FROM logistics.StockOutBoxes b
    LEFT JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    LEFT JOIN crm.Agents2SettlementCustomer a ON a.CustomerId = c.CustomerId
    WHERE b.TargetWarehouseId IS NOT NULL AND b.DeletionStateCode = 0 AND b.TranationalFreightTypeId IN (3, 4, 5)
      AND b.ShouldIncomeCN2THFreightAmount IS NULL AND b.PayFreightOn IS NULL
END
GO

-- AutoCalculateTransportBoxByWebsite: the China-side boxes (no target warehouse) of the customers of site @WebsiteId
-- (CRM.Customers.FrontWebsiteId) whose freight is not priced and not paid: BoxSerialNo, TranationalFreightTypeId (the box's,
-- else its international row's), agentId (the customer's settlement agent) and IsCompany 0 (no column here marks one).
CREATE PROCEDURE [dbo].[GetWaitCalculateTransportBoxesByWebsite]
    @WebsiteId int
AS
BEGIN
    SELECT b.BoxSerialNo,
           COALESCE(b.TranationalFreightTypeId, (SELECT TOP 1 i.TranationalFreightTypeId FROM logistics.StockOutBoxes i
                                                 WHERE i.BoxSerialNo = b.BoxSerialNo AND i.TargetWarehouseId IS NOT NULL AND i.DeletionStateCode = 0)) AS TranationalFreightTypeId,
           a.AgentId AS agentId, 0 AS IsCompany
    FROM logistics.StockOutBoxes b
    JOIN CRM.Customers c ON c.CustomerCode = b.CustomerCode
    LEFT JOIN crm.Agents2SettlementCustomer a ON a.CustomerId = c.CustomerId
    WHERE b.TargetWarehouseId IS NULL AND b.DeletionStateCode = 0 AND c.FrontWebsiteId = @WebsiteId
      AND b.ShouldIncomeCN2THFreightAmount IS NULL AND b.PayFreightOn IS NULL
    ORDER BY b.CreatedOn
END
GO

-- AutoWaitPayTransportBoxAtWare (国内在仓箱子扣费): the boxes still at their domestic warehouse (no target warehouse, not
-- deleted) whose freight is paid before they go on (IsNeedPayFreight), priced (ShouldIncomeCN2THFreightAmount) and not paid
-- yet (PayFreightOn), oldest first: BoxSerialNo and the warehouse they wait at (ChinaWareId). The worker checks them again.
CREATE PROCEDURE [dbo].[GetWaitPayTransportBoxAtWare]
AS
BEGIN
    SELECT b.BoxSerialNo, b.WarehouseId AS ChinaWareId
    FROM logistics.StockOutBoxes b
    WHERE b.TargetWarehouseId IS NULL AND b.DeletionStateCode = 0 AND b.IsNeedPayFreight = 1
      AND b.ShouldIncomeCN2THFreightAmount IS NOT NULL AND b.PayFreightOn IS NULL
    ORDER BY b.CreatedOn, b.BoxId
END
GO

-- AutoSyncOpenPlatformByOrder (同步开放平台订单): the open platform's orders not entered yet (no package row), oldest first,
-- then the goods of those orders.
CREATE PROCEDURE [dbo].[GetSyncWaitOrderList]
AS
BEGIN
    SELECT o.Id, o.TradeOrderId, o.CustomerId, o.WebsiteId, o.warehouseCode, o.billCode, o.shipType, o.BuyerName, o.BuyerMobile,
           o.BuyerCountryCode, o.BuyerProvince, o.BuyerCity, o.BuyerDistrict, o.BuyerStreetaddress
    FROM dbo.OpenPlatformOrders o
    WHERE NOT EXISTS (SELECT 1 FROM dbo.OpenPlatformOrder2Packages p WHERE p.OrderId = o.Id)
    ORDER BY o.CreatedOn
    SELECT i.OrderId, i.ItemName, i.ItemQuantity, i.Length, i.width, i.High, i.ItemWeight
    FROM dbo.OpenPlatformOrderItems i
    WHERE NOT EXISTS (SELECT 1 FROM dbo.OpenPlatformOrder2Packages p WHERE p.OrderId = i.OrderId)
END
GO

-- AutoSyncOpenPlatformByOrder: the package an open platform's order was entered as (or, for an express number already
-- entered, the order's trade id and the reason), which takes the order off the waiting list.
CREATE PROCEDURE [dbo].[InsertOrder2Package]
    @OrderId uniqueidentifier,
    @PackageId uniqueidentifier,
    @ExpressNo nvarchar(100),
    @Remark nvarchar(500)
AS
BEGIN
    INSERT INTO dbo.OpenPlatformOrder2Packages (OrderId, PackageId, ExpressNo, Remark, CreatedOn)
    VALUES (@OrderId, @PackageId, @ExpressNo, @Remark, GETDATE())
END
GO

-- BoxDistributionManage.GetInWarehouseBoxDistributionServiceToMq (GET api/InWareBoxDistribution): the customers whose
-- in-warehouse distribution service is on (dbo.Customer2DistributionServices.IsNormal, as 028's PublicMethod reads it) and
-- that have boxes to hand over (table 0: CustomerCode), and those boxes (table 1: CustomerCode, BoxSerialNo): at their
-- warehouse (no TargetWarehouseId), signed in there (not in status 5 or 15, which HandleInWarehouseBoxDistributionService
-- refuses), not deleted and not yet out.
CREATE PROCEDURE [dbo].[GetDistributionServiceBoxAtWare]
AS
BEGIN
    SELECT DISTINCT c.CustomerCode
    FROM CRM.Customers c
    JOIN dbo.Customer2DistributionServices s ON s.CustomerId = c.CustomerId AND s.IsNormal = 1
    JOIN logistics.StockOutBoxes b ON b.CustomerCode = c.CustomerCode
    WHERE b.TargetWarehouseId IS NULL AND b.InStockStatusId NOT IN (5, 15) AND b.DeletionStateCode = 0 AND b.StockOutOn IS NULL;

    SELECT c.CustomerCode, b.BoxSerialNo
    FROM CRM.Customers c
    JOIN dbo.Customer2DistributionServices s ON s.CustomerId = c.CustomerId AND s.IsNormal = 1
    JOIN logistics.StockOutBoxes b ON b.CustomerCode = c.CustomerCode
    WHERE b.TargetWarehouseId IS NULL AND b.InStockStatusId NOT IN (5, 15) AND b.DeletionStateCode = 0 AND b.StockOutOn IS NULL
    ORDER BY c.CustomerCode, b.BoxId;
END
GO

-- AutoAlibabaPurchaseTradeSyncTrace: what a 1688 purchase trace reports, by its id: the trace's purchase order
-- (PurchaseOrderId) with its 1688 order number (OutTradeSN) and its customer order's customer (CustomerId, the buyer
-- reported), and its parcel (the purchase order's ExpressOrderId): signed in at the China warehouse (SignInOn,
-- WareHouseName, CompanyName, ExpressNo: type 1), checked (StockInOn, the QC's end: type 5), entered (CreatedOn,
-- StockInOrderId the parcel's id, LPName its carrier: types 10 and 15), sent on (StockOutOn, warehousename: types 20, 30, 35)
-- and received abroad (ReceivedOn, the purchase order's AbroadReceiveFinishedOn: type 25). No row tells a problem's kind
-- or time, so typeId and CreateOn (type 0) are empty. The second table: the 1688 offers (OutId) of the purchase's goods.
CREATE PROCEDURE [dbo].[GetAlibabaPurchaseTradeTraceByType]
    @ID int
AS
BEGIN
    SELECT po.OutTradeSN, co.CustomerId, CAST(NULL AS tinyint) AS typeId, CAST(NULL AS datetime) AS CreateOn,
           eo.SignInOn, w.WareHouseName, c.CompanyName, eo.ExpressNo, eo.QCCheckInEndOn AS StockInOn,
           eo.CreatedOn, eo.ExpressOrderId AS StockInOrderId, c.CompanyName AS LPName,
           eo.StockOutOn, w.WareHouseName AS warehousename, po.AbroadReceiveFinishedOn AS ReceivedOn
    FROM dbo.AlibabaPurchaseTradeSyncTraces t
    JOIN trade.PurchaseOrders po ON po.PurchaseOrderId = t.PurchaseOrderId
    LEFT JOIN trade.CustomerOrders co ON co.OrderNo = po.CustomerOrderNo
    LEFT JOIN trade.ExpressOrders eo ON eo.ExpressOrderId = po.ExpressOrderId
    LEFT JOIN logistics.Warehouses w ON w.WarehouseId = eo.WarehouseId
    LEFT JOIN basic.Companies c ON c.CompanyId = eo.ExpressCompanyId
    WHERE t.ID = @ID

    SELECT CAST(ci.OutId AS bigint) AS OutId
    FROM dbo.AlibabaPurchaseTradeSyncTraces t
    JOIN trade.PurchaseItems p ON p.PurchaseOrderId = t.PurchaseOrderId
    JOIN trade.CustomerOrderItems ci ON ci.ItemId = p.OrderGoodId
    WHERE t.ID = @ID
END
GO
