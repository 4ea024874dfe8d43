-- Stored procedures that part 031 (Mellatec.Web.UI.WebControls, the drop-down lists) calls through DB.GetData /
-- DB.GetDataSet, in their plainest working form: the parameters the callers pass, the columns they read.

-- FeeItemDropDownList: the valid fee items (FeeItemName, FeeItemId).
CREATE PROCEDURE [dbo].[GetFeeItemNameList]
AS
BEGIN
    SELECT f.FeeItemId, f.FeeItemName FROM dbo.FeeItems f WHERE f.DeletionStateCode = 0 ORDER BY f.DataIndex, f.FeeItemId
END
GO

-- FinanceAccountDropDownList: the active finance accounts of a card type (0: any), shown as the bank's name
-- with the account's SignCode. @RangeId and @Country are taken; the finance model keeps neither on an account.
CREATE PROCEDURE [dbo].[GetFinanceAccountData]
    @RangeId tinyint,
    @CardTypeId tinyint,
    @Country tinyint
AS
BEGIN
    SELECT a.FinanceAccountId, ISNULL(b.BankName, a.AccountName) AS Bank, a.SignCode, a.AccountNo, a.CurrencyCode
    FROM finance.FinanceAccounts a
    LEFT JOIN dbo.FinanceBanks b ON b.BankId = a.BankId
    WHERE a.DeletionStateCode = 0 AND a.IsActive = 1 AND (@CardTypeId = 0 OR a.BankCardTypeId = @CardTypeId)
    ORDER BY a.SignCode
END
GO

-- PayAccountDropDownList: the active pay accounts (SignCode, FinanceAccountId), of a card type when one is sent.
-- @Country is taken; the finance model keeps no country on an account.
CREATE PROCEDURE [dbo].[GetFinancePayAccount]
    @Country nvarchar(20) = NULL,
    @CardType tinyint = NULL
AS
BEGIN
    SELECT a.FinanceAccountId, a.SignCode
    FROM finance.FinanceAccounts a
    WHERE a.DeletionStateCode = 0 AND a.IsActive = 1 AND (@CardType IS NULL OR a.BankCardTypeId = @CardType)
    ORDER BY a.SignCode
END
GO

-- UserPurchaseAccountByWareDropDownList: the mall's purchase (agent) accounts of a purchase CS (0: any).
-- @WarehouseId is taken; the model keeps no warehouse on an agent account.
CREATE PROCEDURE [dbo].[GetPurchaseAccountNo]
    @MallId int,
    @CsId bigint,
    @WarehouseId int
AS
BEGIN
    SELECT a.AccountId, a.AccountName
    FROM trade.MallAgentAccounts a
    WHERE a.DeletionStateCode = 0 AND a.MallId = @MallId AND (@CsId = 0 OR a.PurchaseCsId = @CsId)
    ORDER BY a.SortOrder, a.AccountId
END
GO

-- StockInUserDropDownList: the users who take stock in at the warehouse (NativeName, UserId).
CREATE PROCEDURE [dbo].[GetWarehouseStockInUser]
    @WarehouseId int
AS
BEGIN
    SELECT u.UserId, u.NativeName, u.WarehouseId FROM dbo.WarehouseStockInUsers u WHERE u.WarehouseId = @WarehouseId ORDER BY u.NativeName
END
GO
