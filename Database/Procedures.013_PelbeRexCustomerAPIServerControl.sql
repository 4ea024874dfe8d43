-- Stored procedures that part 013 (the Customer API's controllers) calls through DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- IMKeyController.Post: the context of a customer's chat with a shop. Table 0: the customer (no row for an unknown
-- one, which the caller refuses); 1: the product asked about (@ProductId, of dbo.Products); 2: the shop's products,
-- newest first (ten); 3: the customer's orders holding the shop's items, or only the order @OrderNo when given,
-- newest first (ten); 4: the shop's items of those orders, matched to their order by OrderId. @Language is taken.
CREATE PROCEDURE [dbo].[GetIMKeyInfo]
    @CustomerId bigint,
    @ProductId nvarchar(50) = NULL,
    @OrderNo nvarchar(50) = NULL,
    @ShopId bigint,
    @Language nvarchar(10) = NULL
AS
BEGIN
    SELECT c.CustomerId, c.CustomerCode, c.CustomerName FROM CRM.Customers c WHERE c.CustomerId = @CustomerId
    SELECT p.Id AS ProductId, p.ProductName, p.Price, p.ShopId FROM dbo.Products p WHERE CAST(p.Id AS nvarchar(50)) = @ProductId
    SELECT TOP 10 p.Id AS ProductId, p.ProductName, p.Price, p.ShopId FROM dbo.Products p
    WHERE p.ShopId = @ShopId ORDER BY p.CreationTime DESC
    SELECT TOP 10 o.OrderId, o.OrderNo, o.CreatedOn FROM trade.CustomerOrders o
    WHERE o.CustomerId = @CustomerId AND (ISNULL(@OrderNo, N'') = N'' OR o.OrderNo = @OrderNo)
      AND EXISTS (SELECT 1 FROM trade.CustomerOrderItems i WHERE i.OrderId = o.OrderId AND i.ShopId = @ShopId)
    ORDER BY o.CreatedOn DESC
    SELECT i.ItemId, i.OrderId, i.ProductId, i.GoodsName AS ProductName, i.GoodsImgURL AS ProductImgUrl, i.Price, i.Quantity
    FROM trade.CustomerOrderItems i
    JOIN trade.CustomerOrders o ON o.OrderId = i.OrderId
    WHERE o.CustomerId = @CustomerId AND i.ShopId = @ShopId AND (ISNULL(@OrderNo, N'') = N'' OR o.OrderNo = @OrderNo)
END
GO
