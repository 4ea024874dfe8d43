using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The customers' questions and feedback (QuestionService in Mellatec.Cms.Services): a question is a
    /// row of Questions, its text the customer's first reply in QuestionReplys.
    /// </summary>
    public interface IQuestionService
    {
        List<Question> GetQuestionList(long customer_id, int page_size, int page_index, out long total);

        Question GetQuestion(long customer_id, int type_id, Guid unique_id);

        Question CreateQuestion(long customer_id, long created_by_id, string created_by_name, string title, string description,
            string contact_name, string name, string tel, string email, string modified_by_name, int sex_type_id, int question_type_id, string language);
    }
}
