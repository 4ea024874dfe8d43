/*
 * Serves the help center's articles and catalogues by calling the CMS IArticleService and copying
 * the results into the light Article_BLL and ArticleCatalogue_BLL shapes. The service is resolved
 * from Kernel once per ArticleManager instance, in the field initializer, and all four methods
 * share it. Every list method turns a null or empty cover image URL into an empty string, so
 * callers never receive null there.
 */
using System;
using System.Collections.Generic;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Server.Services.Contracts;
using Mellatec.Cms.Contracts;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// 帮助中心文章管理
    /// </summary>
    public class ArticleManager
    {
        /// <summary>
        /// 获取单篇文章
        /// </summary>
        /// <returns></returns>
        public Article_BLL GetArticle(Guid uniqueId)
        {
            var article = articleService.GetArtice(uniqueId);
            // Only the title and content are copied; UniqueId and CoverImageUrl are left at their
            // defaults in the single-article result.
            return new Article_BLL() { Title = article.Title,Content = article.Content }; ;
        }

        /// <summary>
        /// 获取目录
        /// </summary>
        /// <returns></returns>
        public List<ArticleCatalogue_BLL> GetCatalogues(Guid website_id,string language)
        {
            //这个目录绑定了站点的语言
            if (language == "EN")
            {
                // The match is exact and case-sensitive: "EN" becomes "UK", while "en" or any
                // other code is passed through unchanged.
                language = "UK";
            }

            var cataloglues=articleService.GetArticleCataLogues(website_id, language);

            var result = new List<ArticleCatalogue_BLL>();
            cataloglues.ForEach((p) =>
            {
                // SimpleIntroduce is always set to an empty string, because the catalogue data
                // provides no introduction.
                result.Add(new ArticleCatalogue_BLL() { CatalogueName = p.CatalogueName, SimpleIntroduce = string.Empty, UniqueId = p.UniqueId, CoverImageUrl = String.IsNullOrEmpty(p.CoverImageUrl) ? string.Empty : p.CoverImageUrl });             
            });

            return result;
        }

        /// <summary>
        /// 获取文章列表
        /// </summary>
        /// <param name="catalogueId"></param>
        /// <param name="page_size"></param>
        /// <param name="page_index"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<Article_BLL> GetArticles(Guid catalogueId, int page_size, int page_index,out int total)
        {
            // The total comes straight from the service through the out parameter. The page index
            // and size are handed on in the order the service takes them, which differs from this
            // method's own parameter order.
            var articles = articleService.GetArticles(catalogueId, page_index, page_size, out total);
            var result = new List<Article_BLL>();
            articles.ForEach((p) =>
            {
                result.Add(new Article_BLL() { Content = p.Content,Title = p.Title,UniqueId = p.UniqueId, CoverImageUrl = String.IsNullOrEmpty(p.CoverImageUrl) ? string.Empty : p.CoverImageUrl });
            });
            return result;
        }

        /// <summary>
        /// 获取首页文章
        /// </summary>
        /// <param name="website_id"></param>
        /// <param name="language"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<Article_BLL> GetArticlesToShowInHomePage(Guid website_id,string language,int count)
        {
            // The count is passed to the service as is; this method applies no limit or check of
            // its own.
            var articles = articleService.GetArticlesToShowInHomePage(website_id,language,count);
            var result = new List<Article_BLL>();
            articles.ForEach((p) =>
            {
                result.Add(new Article_BLL() { Content = p.Content, Title = p.Title, UniqueId = p.UniqueId, CoverImageUrl = String.IsNullOrEmpty(p.CoverImageUrl) ? string.Empty : p.CoverImageUrl });
            });
            return result;
        }

        //文章目录服务
        IArticleService articleService = Kernel.GetService<IArticleService>();
    }
}
