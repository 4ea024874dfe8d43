/*
 * Returns a questionnaire and its votes for one customer, next to an error code, a message and a
 * sub-message. The object and the list are null until set.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class QuestionnairesResponse
    {
        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }

        public string SubErrMsg { get; set; }

        public long CustomerId { get; set; }

        public Mellatec.Api.Domain.Questionnaire Questionnaire { get; set; }

        public List<Mellatec.Api.Domain.Vote> Votes { get; set; }
    }
}
