using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// One question (title) of a questionnaire, with the choices a customer picks from.
    /// </summary>
    [Serializable]
    public class Vote : MellatecObject
    {
        public long TitleId { get; set; }

        public string Title { get; set; }

        public int QuestionTypeId { get; set; }

        public List<Choice> Choices { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }
    }
}
