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
