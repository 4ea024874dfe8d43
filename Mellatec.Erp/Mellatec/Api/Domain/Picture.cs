using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A picture of an article.
    /// </summary>
    [Serializable]
    public class Picture
    {
        public string Title { get; set; }

        public string ImagePath { get; set; }
    }
}
