using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A file attached to an article.
    /// </summary>
    [Serializable]
    public class Attachment
    {
        public string Title { get; set; }

        public string Extension { get; set; }

        public string VirtualPath { get; set; }

        public long FileSize { get; set; }
    }
}
