using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The survey service (VoteService in Mellatec.Cms.Services): questionnaires, their questions
    /// and choices, and the customers' answers.
    /// </summary>
    public interface IVoteService
    {
        List<Questionnaire> GetQuestionNairs(int front_website_id, string order_by, string sort_order, int page_size, int page_index, out int total);

        List<Vote> GetQuestions(Guid question_nair_unique_id, int page_size, int page_index, out int total);

        List<Vote> GetQuestionsWithOptions(Guid question_nair_unique_id, int page_size, int page_index, out int total);

        /// <summary>
        /// Saves the answers and gives the customer a coupon worth the sum of their CouponAmount.
        /// </summary>
        void SubmitVotes(List<CustomerAnswer> customer_answers);
    }
}
