-- Stored procedures that part 041 (Mellatec, the trace and e-mail workers) calls through DB.GetData,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- DeployDataWorker (@TypeId 2), BoxCodeDeployDataWorker (@TypeId 1): the message-push tasks not yet run, oldest first,
-- a hundred at a time (UniqueId; the workers load each task by it). @Index (the worker's turn) and @TypeId are taken;
-- the workers themselves tell the task types apart.
CREATE PROCEDURE [dbo].[GetDeployDataTaskByType]
    @Index int,
    @TypeId nvarchar(10)
AS
BEGIN
    SELECT TOP 100 t.UniqueId, t.TaskTypeId, t.BussinessId
    FROM dbo.MessagePushTasks t
    WHERE t.IsRun = 0 OR t.IsRun IS NULL
    ORDER BY t.CreatedOn
END
GO
