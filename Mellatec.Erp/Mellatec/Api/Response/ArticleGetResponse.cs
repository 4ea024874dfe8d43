/*
 * Returns one article, or error code and message text.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class ArticleGetResponse
    {
        public Mellatec.Api.Domain.Article Article { get; set; }

        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }
    }
}
