using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// One choice of a question.
    /// </summary>
    [Serializable]
    public class Choice : MellatecObject
    {
        public long ChoiceId { get; set; }

        public string Text { get; set; }
    }
}
