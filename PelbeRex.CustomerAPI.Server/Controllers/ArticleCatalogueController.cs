/*
 * Serves the article catalogue list for one website and language by asking the article service
 * obtained from the kernel. Failures come back inside the response body rather than as HTTP
 * errors.
 */
using Newtonsoft.Json;
using System;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Cms.Contracts;
using Mellatec.Portal.ApiClient.Helpers;
using System.Web.Http;
using Mellatec.Trace;
using Mellatec.Api.Response;
using Mellatec.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 文章分类
    /// </summary>
    public class ArticleCatalogueController : MellatecApiController
    {
        /// <summary>
        /// 获取文章分类列表
        /// </summary>
        /// <param name="language">语言 zh-cn:中文简体，zh-tw:中文繁体,uk:英文</param>
        public ArticleCataLoguesGetResponse Get(string language, Guid website_id)
        {
            try
            {
                ArticleCataLoguesGetResponse response = new ArticleCataLoguesGetResponse();
                IArticleService s = Kernel.GetService<IArticleService>();
                // Only the exact upper-case "EN" is rewritten to "UK" before the lookup. The
                // comparison is ordinal and case-sensitive, so "en" or "En" pass through
                // unchanged.
                if(language=="EN")
                {
                    language = "UK";
                }
                response.CataLogues = s.GetArticleCataLogues(website_id, language);
                return response;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info(ex.Message, ex.StackTrace);
                // Any exception is logged with its stack trace and turned into a normal response
                // carrying the fixed error code and the exception message, so callers must inspect
                // ErrCode.
                return new ArticleCataLoguesGetResponse() { ErrCode = "500.15.2", ErrMsg = ex.Message };
            }
        }
    }
}
