using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Response;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// 用户调查问卷
    /// </summary>
    public class QuestionnairesMamager
    {
        /// <summary>
        /// Loads the front website's newest questionnaire with its titles and choices. QuestionnairesType "2" is the
        /// new-user survey, answered before there is an account, so the response's CustomerId is 0; otherwise
        /// ("1", the existing users' survey) it is the logged-in customer.
        /// </summary>
        public static QuestionnairesResponse LoadQuestionnaires(long customer_id, string language, long front_website_id, string questionnaires_type)
        {
            QuestionnairesResponse response = new QuestionnairesResponse();
            response.CustomerId = questionnaires_type == "2" ? 0 : customer_id;

            IVoteService voteService = Kernel.GetService<IVoteService>();
            int total;
            List<Questionnaire> questionnaires = voteService.GetQuestionNairs((int)front_website_id, "modified", "desc", 1, 0, out total);
            response.Questionnaire = questionnaires.FirstOrDefault();
            if (response.Questionnaire != null)
            {
                response.Votes = voteService.GetQuestionsWithOptions(response.Questionnaire.UniqueId, int.MaxValue, 0, out total);
            }
            return response;
        }
    }
}
