-- Stored procedures that part 017 (PelbeRex.Crm.Services) calls through DB.GetDataSet,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- CyroNixService.CheckCustomerPwdIsRight: checks a customer's login password (@TypeId 1, the member login account's)
-- or pay password (else, the customer's). Code 0: no such customer; 8: no pay password set; 20: wrong password
-- (LastCount and LockTime left empty: no lock-out is kept); 100: right.
CREATE PROCEDURE [dbo].[CheckCustomerPwdIsRight]
    @CustomerId bigint,
    @TypeId tinyint,
    @Pwd nvarchar(200),
    @BrowserInfo nvarchar(500),
    @Ip nvarchar(50),
    @DeviceId nvarchar(200),
    @Version nvarchar(50)
AS
BEGIN
    DECLARE @Stored nvarchar(200)
    IF NOT EXISTS (SELECT 1 FROM CRM.Customers WHERE CustomerId = @CustomerId AND DeletionStateCode = 0)
    BEGIN
        SELECT 0 AS Code, CAST(NULL AS int) AS LastCount, CAST(NULL AS datetime) AS LockTime
        RETURN
    END
    IF @TypeId = 1
        SELECT TOP 1 @Stored = Password FROM [user].MemberLoginAccounts WHERE CustomerId = @CustomerId
    ELSE
    BEGIN
        SELECT @Stored = PayPassword FROM CRM.Customers WHERE CustomerId = @CustomerId
        IF @Stored IS NULL OR @Stored = N''
        BEGIN
            SELECT 8 AS Code, CAST(NULL AS int) AS LastCount, CAST(NULL AS datetime) AS LockTime
            RETURN
        END
    END
    IF @Stored IS NOT NULL AND @Stored = @Pwd
        SELECT 100 AS Code, CAST(NULL AS int) AS LastCount, CAST(NULL AS datetime) AS LockTime
    ELSE
        SELECT 20 AS Code, CAST(NULL AS int) AS LastCount, CAST(NULL AS datetime) AS LockTime
END
GO
