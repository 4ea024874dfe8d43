/*
 * One answer option of a question (TitleId); its id is nullable, so an option can exist without
 * one.
 */
using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class ChoiceAnswer
    {
        public long? ChoiceAnswerId { get; set; }

        public byte QuestionnairesTypeId { get; set; }

        public string Text { get; set; }

        public long TitleId { get; set; }
    }
}
