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
