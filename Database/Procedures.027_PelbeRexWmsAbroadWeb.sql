-- Stored procedures that part 027 (the abroad WMS web pages) calls through DB.GetData / DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- AbroadBatchConfirmReceive, AbroadConfirmReceived: the owner (agent) customer of a network warehouse.
CREATE PROCEDURE [dbo].[GetAgentCustomerId]
    @WareHouseId int
AS
BEGIN
    SELECT o.OwnerCustomerId AS CustomerId FROM dbo.OwnerCustomer2NetworkWarehouse o WHERE o.WarehouseId = @WareHouseId
END
GO

-- CollectBoxPrint: a collect box (table 0: CollectSerialNo and DevCount, the boxes in it), its delivery orders
-- (table 1: one per customer receiver of its boxes) and their boxes (table 2).
CREATE PROCEDURE [dbo].[GetPeiSongInfoByCollectNo]
    @CollectSerialNo nvarchar(50)
AS
BEGIN
    SELECT c.UniqueId AS CollectUniqueId, c.CollectSerialNo,
           (SELECT COUNT(*) FROM logistics.StockOutBoxes b WHERE b.CollectUniqueId = c.UniqueId AND b.DeletionStateCode = 0) AS DevCount
    FROM dbo.StockOutCollectBoxes c
    WHERE c.CollectSerialNo = @CollectSerialNo AND c.DeletionStateCode = 0
    SELECT t.TransnationalId, t.OrderNo, t.CustomerCode, t.ReceiverName, t.Mobile, t.Address, t.CityName, t.DistrictName
    FROM logistics.TransnationalExpressOrders t
    WHERE t.DeletionStateCode = 0 AND t.OrderNo IN (SELECT b.OrderNo FROM logistics.StockOutBoxes b JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = b.CollectUniqueId WHERE c.CollectSerialNo = @CollectSerialNo)
    SELECT b.BoxSerialNo, b.OrderNo, b.CustomerCode, b.BoxWeight, b.BoxVolume
    FROM logistics.StockOutBoxes b
    JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = b.CollectUniqueId
    WHERE c.CollectSerialNo = @CollectSerialNo AND b.DeletionStateCode = 0
END
GO
