using System;

namespace Mellatec.Api
{
    /// <summary>
    /// A feedback item as the customer API lists it.
    /// </summary>
    [Serializable]
    public class Question_API
    {
        public string Title { get; set; }

        public int SexTypeId { get; set; }

        public string Phone { get; set; }

        public string Contact { get; set; }

        public string Description { get; set; }

        public string Email { get; set; }
    }
}
