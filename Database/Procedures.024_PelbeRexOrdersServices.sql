-- Stored procedures that part 024 (PelbeRex.Orders.Services) calls through DB.GetData,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- SystemAutoAsignAuditCSWorker: the customer orders waiting for an audit CS (status 需分拣审核, 1, and
-- not audited yet), oldest first, with the CS they are assigned to, if any (the worker reassigns an
-- order whose CS is offline).
CREATE PROCEDURE [dbo].[GetAutoAsignAuditOrders]
AS
BEGIN
    SELECT OrderId AS ORDERID, AssignedById
    FROM trade.CustomerOrders
    WHERE Status = 1 AND OrderAuditOn IS NULL AND DeletionStateCode = 0
    ORDER BY CreatedOn
END
GO

-- SystemAutoAsignPurchaseCSWorker: the customer orders waiting to be handed to a purchasing CS
-- (status 等待客服分配订单 / 待处理, 3), oldest first, with the purchasing CS they are assigned to, if any.
CREATE PROCEDURE [dbo].[GetAutoAsignPurchasingOrders]
AS
BEGIN
    SELECT OrderId AS ORDERID, AssignedPurchasingById
    FROM trade.CustomerOrders
    WHERE Status = 3 AND DeletionStateCode = 0
    ORDER BY CreatedOn
END
GO

-- CancelUnPaiedCustomerOrdersWorker: the customer orders audited more than 72 hours ago whose payment
-- has not come (status 3, audited, as the payment reminder worker reads it, with no payment audit).
-- One row per order, the OrderId in the first column.
CREATE PROCEDURE [dbo].[GetBeCancelledOrders]
AS
BEGIN
    SELECT OrderId
    FROM trade.CustomerOrders
    WHERE Status = 3 AND OrderAuditOn IS NOT NULL AND PayAuditOn IS NULL
      AND OrderAuditOn < DATEADD(hour, -72, GETDATE()) AND DeletionStateCode = 0
    ORDER BY OrderAuditOn
END
GO
