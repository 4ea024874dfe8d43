using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A CMS article as ArticleService hands it out: list entries carry the title and cover image,
    /// a single article also its content, chapters, pictures and attachments.
    /// </summary>
    [Serializable]
    public class Article : MellatecObject
    {
        public long ArticleId { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public string CoverImageUrl { get; set; }

        public List<Chapter> Chapters { get; set; }

        public List<Picture> Pictures { get; set; }

        public List<Attachment> Attachments { get; set; }

        public DateTime CreatedOn { get; set; }

        public DateTime ModifiedOn { get; set; }
    }
}
