-- Stored procedures that part 020 (PelbeRex.Finance.Data) calls (through 019's DBhpler) and the finance model's
-- function import prop_dele, in their plainest working form.

-- ImportingDAL.GetDeleteID: deletes an imported bank-statement batch (its running-water rows and the batch's record).
CREATE PROCEDURE [dbo].[prop_dele]
    @BatchID bigint
AS
BEGIN
    DELETE FROM dbo.RunningWaterAccount WHERE BatchId = @BatchID
    DELETE FROM dbo.PreventDuplications WHERE BatchId = @BatchID
END
GO
