/*
 * Carries a customer's questionnaire answers with its type, front website id and currency code.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class QuestionnairesRequest
    {
        public string App_Key { get; set; }

        /// <summary>
        /// Null unless filled; this and the domain answer type both take part in binary
        /// serialization.
        /// </summary>
        public List<Mellatec.Api.Domain.ChoiceAnswer> ChoiceAnswerList { get; set; }

        public string DefaultCurrencyCode { get; set; }

        /// <summary>
        /// A long here, while other requests carry the front website id as int or string.
        /// </summary>
        public long FrontWebSiteId { get; set; }

        public string Language { get; set; }

        public string QuestionnairesType { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }
    }
}
