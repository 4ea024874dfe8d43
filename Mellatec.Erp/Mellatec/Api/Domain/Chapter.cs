using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// One chapter of an article.
    /// </summary>
    [Serializable]
    public class Chapter
    {
        public string ChapterTitle { get; set; }

        public string Content { get; set; }
    }
}
