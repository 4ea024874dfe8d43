using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Cms.Contracts
{
    /// <summary>
    /// The CMS article service (ArticleService in Mellatec.Cms.Services): catalogues and articles
    /// of a storefront website.
    /// </summary>
    public interface IArticleService
    {
        /// <summary>
        /// One article with its chapters, pictures and attachments; throws when none has the id.
        /// </summary>
        Article GetArtice(Guid artileIdUniqueId);

        /// <summary>
        /// The visible catalogues of the website in the language (all languages when empty).
        /// </summary>
        List<ArticleCatalogue> GetArticleCataLogues(Guid website_id, string language);

        /// <summary>
        /// A page (zero-based currentIndex) of the published, visible articles of a catalogue;
        /// total is the count of all of them.
        /// </summary>
        List<Article> GetArticles(Guid catalogue_unique_id, int currentIndex, int pageSize, out int total);

        /// <summary>
        /// At most count published articles of the website and language marked for the home page.
        /// </summary>
        List<Article> GetArticlesToShowInHomePage(Guid website_unique_id, string language, int count);
    }
}
