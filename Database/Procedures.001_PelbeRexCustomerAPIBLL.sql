-- Stored procedures that part 001 (the Customer API's BLL) calls through DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- favoritesManager.GetFavorites: a page of the customer's favourites, newest first.
-- First result set: the total count (first cell); second: the rows of page @PageIndex (from 1) of @PageSize rows.
CREATE PROCEDURE [dbo].[GetCustomerFavorites]
    @CustomerId bigint,
    @PageIndex int,
    @PageSize int
AS
BEGIN
    IF @PageIndex IS NULL OR @PageIndex < 1 SET @PageIndex = 1
    IF @PageSize IS NULL OR @PageSize < 1 SET @PageSize = 20
    SELECT COUNT(*) AS Total FROM CRM.CustomerFavorites WHERE CustomerId = @CustomerId
    SELECT t.ID, t.CustomerId, t.MallId, t.OutProductId, t.ProductName, t.ProductUrl, t.ProductImgUrl, t.CreatedOn
    FROM (SELECT f.ID, f.CustomerId, f.MallId, f.OutProductId, f.ProductName, f.ProductUrl, f.ProductImgUrl, f.CreatedOn,
                 ROW_NUMBER() OVER (ORDER BY f.CreatedOn DESC) AS RowNo
          FROM CRM.CustomerFavorites f
          WHERE f.CustomerId = @CustomerId) t
    WHERE t.RowNo > (@PageIndex - 1) * @PageSize AND t.RowNo <= @PageIndex * @PageSize
    ORDER BY t.RowNo
END
GO
