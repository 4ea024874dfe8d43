/*
 * Returns questions with a Count and a Message. The list is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class FAQResponse
    {
        public int Count { get; set; }

        public string Message { get; set; }

        public List<Mellatec.Api.Domain.Question> questionList { get; set; }
    }
}
