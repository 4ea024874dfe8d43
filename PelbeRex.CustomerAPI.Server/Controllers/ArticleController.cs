/*
 * Returns articles in two ways: a paged list for a catalogue through the article service, and the
 * content of a single article for a website, read by direct SQL against the Erp database. The
 * single-article path first maps the website id to a catalogue id and builds and checks a signed
 * request. If no catalogue id is mapped, it looks the catalogue up by name. It then reads the
 * first undeleted article in that catalogue for the requested language. Both actions catch every
 * exception, log it and return a response with an error code instead of throwing.
 */
using System;
using Mellatec;
using Mellatec.Api.Response;
using Mellatec.Cms.Contracts;
using Mellatec.Trace;
using Mellatec.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 文章
    /// </summary>
    public class ArticleController : MellatecApiController
    {
        /// <summary>
        /// 获取文章列表
        /// </summary>
        public ArticlesListGetResponse Get(Guid catalogue_id, int page_size, int page_index)
        {
            try
            {
                ArticlesListGetResponse response = new ArticlesListGetResponse();
                IArticleService s = Kernel.GetService<IArticleService>();

                int totalCount;
                // The service takes page_index before page_size, the reverse of this action's
                // parameter order. totalCount comes back through the out parameter and is the
                // overall count reported to the client, not the length of the returned page.
                response.Articles = s.GetArticles(catalogue_id, page_index, page_size, out totalCount);
                response.TotalCount = totalCount;
                return response;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info(ex.Message, ex.StackTrace);
                return new ArticlesListGetResponse() { ErrCode = "500.15.2", ErrMsg = ex.Message };
            }
        }
        /// <summary>
        /// 获取文章内容
        /// </summary>
        /// <param name="Language">语言 zh-cn:中文简体，zh-tw:中文繁体,uk:英文</param>
        public ArticleGetResponse Get(string App_Key, string UniqueId, string Sign, string Language,int WebSiteId)
        {
            try
            {
                // Zero means no catalogue is known yet. Website 7 and any id not listed in the
                // switch keep 0, so they go through the name lookup below.
                long cataId = 0;
                switch(WebSiteId)
                {
                    case 2:
                        cataId = 1160302;
                        break;
                    case 6:
                        cataId = 1160304;
                        break;
                    case 8:
                        cataId = 1160303;
                        break;
                    case 9:
                        cataId = 1160268;
                        break;
                    case 7:
                        break;
                }

                ArticleGetResponse response = new ArticleGetResponse();

                #region 请求参数


                // Guid.Parse throws on a missing or malformed UniqueId. That exception lands in
                // the catch block and produces the error response.
                Mellatec.Api.Request.GetArticleRequest request = new Mellatec.Api.Request.GetArticleRequest()
                {
                    App_Key = App_Key,
                    UniqueId = System.Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language,
                    WebSiteId = WebSiteId
                };
                //验签名
                Mellatec.Portal.ApiClient.Helpers.SignUtils<Mellatec.Api.Request.GetArticleRequest> BindSign = new Mellatec.Portal.ApiClient.Helpers.SignUtils<Mellatec.Api.Request.GetArticleRequest>(request);
                int v = BindSign.VerificationReq(request.Sign);


                #endregion

              
                if(cataId==0)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendFormat("SELECT TOP 1 CataId FROM [dbo].[CMS_Catalogues] WHERE CatalogueName = '{0}' AND WebsiteId = '{1}'", "服务协议",WebSiteId);
                    // Only the first matching row is used. If no catalogue matches, cataId stays 0
                    // and the article query runs with CataId 0.
                    System.Data.DataTable dtCate = Mellatec.Data.SqlClient.DB.GetData(sb.ToString(), Mellatec.Data.SqlClient.DB.DataBase.Erp);
                    if (dtCate.Rows.Count > 0)
                    {
                        cataId = Convert.ToInt32(dtCate.Rows[0]["CataId"]);
                    }
                }
                // Single quotes in the language are doubled so the value stays inside its quoted
                // SQL literal, and a null language becomes an empty string.
                string safeLanguage = (Language ?? string.Empty).Replace("'", "''");
                System.Text.StringBuilder sbArticle = new System.Text.StringBuilder();
                sbArticle.AppendFormat("SELECT TOP 1 ArticleId,Content,Title FROM [dbo].[CMS_Articles] WHERE CataId = '{0}' AND Language = '{1}' AND DeletionStateCode = 0", cataId, safeLanguage);
                System.Data.DataTable article = Mellatec.Data.SqlClient.DB.GetData(sbArticle.ToString(), Mellatec.Data.SqlClient.DB.DataBase.Erp);
                // When no article row matches, Article stays null and the response is still
                // returned without an error code.
                if (article.Rows.Count>0)
                {
                    response.Article = new Mellatec.Api.Domain.Article();
                    response.Article.ArticleId = Convert.ToInt32(article.Rows[0]["ArticleId"]);
                    response.Article.Content = article.Rows[0]["Content"].ToString();
                    response.Article.Title = article.Rows[0]["Title"].ToString();
                }
                return response;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info(ex.Message, ex.StackTrace);
                return new ArticleGetResponse() { ErrCode = "500.15.2", ErrMsg = ex.Message };
            }
        }
    }
}
