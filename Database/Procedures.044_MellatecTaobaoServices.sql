-- Stored procedures that part 044 (Mellatec.Taobao.Services) calls through DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- TaobaoOpenAccountUtils.LoadAllAccounts: the mall's active open-platform accounts (table 0), the master accounts
-- they name (table 1) and the scopes of those accounts (table 2, AccountId and Scope).
CREATE PROCEDURE [dbo].[GetAliAccounts]
    @MallId int
AS
BEGIN
    SELECT a.AccountId, a.Open1688Id, a.AppKey, a.AppSecret, a.IsOverseasInterface, a.Token, a.RefreshToken, a.MasterAccountId, a.AccountTypeId
    FROM dbo.AliAccounts a
    WHERE a.MallId = @MallId AND a.IsActive = 1
    ORDER BY a.AccountId
    SELECT m.AccountId, m.Open1688Id, m.AppKey, m.AppSecret, m.IsOverseasInterface, m.Token, m.RefreshToken, m.MasterAccountId, m.AccountTypeId
    FROM dbo.AliAccounts m
    WHERE m.AccountId IN (SELECT a.MasterAccountId FROM dbo.AliAccounts a WHERE a.MallId = @MallId AND a.IsActive = 1 AND a.MasterAccountId IS NOT NULL)
    SELECT s.AccountId, s.Scope
    FROM dbo.AliAccountScopes s
    WHERE s.AccountId IN (SELECT a.AccountId FROM dbo.AliAccounts a WHERE a.MallId = @MallId AND a.IsActive = 1)
END
GO
