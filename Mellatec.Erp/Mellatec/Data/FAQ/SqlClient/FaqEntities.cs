using Mellatec.Data.SqlClient;

namespace Mellatec.Data.FAQ.SqlClient
{
    /// <summary>
    /// The customers' questions and their replies (Questions, QuestionReplys, QuestionCategories)
    /// are sets of the ERP model, so the callers that import Mellatec.Data.FAQ.SqlClient open that
    /// same context under this name: same connection string, container and entity types.
    /// </summary>
    public class FaqEntities : ErpEntities
    {
    }
}
