/*
 * Holds one question with its title, its text in the lowercase desc property, a contact name,
 * phone and email, and its creation and change times.
 */
using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class Question
    {
        public System.DateTime CreatedOn { get; set; }

        public System.DateTime ModifiedOn { get; set; }

        public string Title { get; set; }

        public Guid UniqueId { get; set; }

        public string desc { get; set; }

        public string ContactName { get; set; }

        public string Tel { get; set; }

        public string Email { get; set; }
    }
}
