using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A page of articles with the count of all that match; ErrCode and ErrMsg tell a failure.
    /// </summary>
    [Serializable]
    public class ArticlesListGetResponse
    {
        public List<Article> Articles { get; set; }

        public int TotalCount { get; set; }

        public int TotalRecords { get; set; }

        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }
    }
}
