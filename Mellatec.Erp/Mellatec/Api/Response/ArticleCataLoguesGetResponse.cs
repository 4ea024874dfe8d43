/*
 * Returns article catalogues together with an error code and message, all in one object.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class ArticleCataLoguesGetResponse
    {
        /// <summary>
        /// Null unless set; readers cannot rely on an empty list.
        /// </summary>
        public List<Mellatec.Api.Domain.ArticleCatalogue> CataLogues { get; set; }

        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }
    }
}
