-- Stored procedures that part 023 (PelbeRex.Orders.Core) calls through DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- PurchaseBuyerOrderDAL: picks the purchase CS to assign, from the users in @xml (EntityToXmlHelper's
-- <ArrayOfBackgroundUser><BackgroundUser><UserId>..</UserId>..): the one with the fewest purchase orders
-- in goods status @status (first in the list on a tie). One row, the UserId in the first column.
CREATE PROCEDURE [dbo].[GetAssignedCSToOrders]
    @xml nvarchar(max),
    @status int = NULL
AS
BEGIN
    DECLARE @pos int, @end int, @UserId bigint, @Count int, @BestId bigint, @BestCount int
    SET @pos = CHARINDEX(N'<UserId>', @xml)
    WHILE @pos > 0
    BEGIN
        SET @end = CHARINDEX(N'</UserId>', @xml, @pos)
        IF @end = 0 BREAK
        SET @UserId = CAST(SUBSTRING(@xml, @pos + 8, @end - @pos - 8) AS bigint)
        SELECT @Count = COUNT(*) FROM trade.PurchaseOrders WHERE PurchaseById = @UserId AND (@status IS NULL OR PurchaseGoodsStatuId = @status) AND DeletionStateCode = 0
        IF @BestId IS NULL OR @Count < @BestCount
        BEGIN
            SET @BestId = @UserId
            SET @BestCount = @Count
        END
        SET @pos = CHARINDEX(N'<UserId>', @xml, @end)
    END
    IF @BestId IS NOT NULL
        SELECT @BestId AS UserId
END
GO
