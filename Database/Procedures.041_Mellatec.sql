-- Stored procedures that part 041 (Mellatec, the trace and e-mail workers) calls through DB.GetData,
-- in their plainest working form: the parameters the callers pass, the columns they read.

-- DeployDataWorker (@TypeId 2), BoxCodeDeployDataWorker (@TypeId 1): the message-push tasks not yet run nor finished,
-- oldest first, a hundred for each instance of the worker (UniqueId; the workers load each task by it): @Index n takes
-- the (n+1)-th hundred, so instances never share a task. @TypeId 1: the box tasks that BoxCodeDeployDataWorker reads by
-- number (TaskTypeId 10, a box's pick-up code; 15, an international delivery's); 2: every other type (TaskTypeEnum).
CREATE PROCEDURE [dbo].[GetDeployDataTaskByType]
    @Index int,
    @TypeId nvarchar(10)
AS
BEGIN
    SELECT t.UniqueId, t.TaskTypeId, t.BussinessId
    FROM dbo.MessagePushTasks t
    WHERE t.IsRun = 0 AND t.TaskFinishOn IS NULL
      AND ((@TypeId = '1' AND t.TaskTypeId IN (10, 15)) OR (@TypeId = '2' AND t.TaskTypeId NOT IN (10, 15)))
    ORDER BY t.CreatedOn, t.UniqueId
    OFFSET @Index * 100 ROWS FETCH NEXT 100 ROWS ONLY
END
GO
