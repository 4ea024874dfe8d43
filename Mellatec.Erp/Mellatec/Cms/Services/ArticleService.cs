/*
 * Reads CMS articles and catalogues from the database and maps their rows to the API contract
 * objects. Each method opens its own Db in a using block and materialises results before the
 * context is disposed, so calls share no state and need no particular order. The list methods
 * order by Importance or creation time and page with a zero-based index through Skip and Take. The
 * detail methods build one article together with its chapters, pictures and attachments. Cover
 * image URLs are made by prefixing the stored relative path with a fixed image host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Cms.Contracts;
using Mellatec.Api;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;

namespace Mellatec.Cms.Services
{
    /// <summary>
    /// Implements IArticleService; every method here is stateless apart from the database it reads.
    /// </summary>
    public class ArticleService : IArticleService
    {
        /// <summary>
        /// Returns one page of articles created on the calendar day of date, for catalogues
        /// belonging to the given website, oldest first.
        /// </summary>
        public ArticlesListGetResponse GetDayArticles(Guid websiteUniqueId, DateTime date, int pageSize, int pageIndex)
        {
            // The query must be enumerated inside this block; once db is disposed, the deferred
            // queries below could no longer run.
            using (Db db = new Db(true))
            {
                // Only the date parts are compared, so any time on date matches any article
                // created that day.
                var query = db.CMS_Articles.Where(a => a.CreatedOn.Date == date.Date && a.CMS_Catalogues.WebsiteUniqueId== websiteUniqueId).OrderBy(a => a.CreatedOn);
                // The projection is built once and reused both for the page and for the counts.
                var query2 = query.Select(a => new Article
                {
                    CreatedOn = a.CreatedOn,
                    UniqueId = a.UniqueId,
                    CoverImageUrl = "http://img.sample-media.example" + a.CoverImagePath,
                    Title = a.Title
                });

                // The page is pageIndex-based from zero: with pageSize 10 and pageIndex 2, rows 21
                // to 30 are returned. TotalCount and TotalRecords both get the full match count,
                // so two count queries run.
                return new ArticlesListGetResponse
                {
                    Articles = query2.Skip(pageSize * pageIndex).Take(pageSize).ToList(),
                    TotalCount = query2.Count(),
                    TotalRecords = query2.Count()
                };
            }
        }

        /// <summary>
        /// Lists the visible catalogues of one website, ordered by Importance ascending, with cover
        /// image URLs filled in.
        /// </summary>
        public List<ArticleCatalogue> GetArticleCataLogues(Guid website_id, string language)
        {
            List<ArticleCatalogue> cataLogues = new List<ArticleCatalogue>();
            using (Db db = new Db(true))
            {

                // An empty or null language turns the country filter into true, so every language
                // is returned. Otherwise CountryCode must equal language exactly.
                db.CMS_Catalogues.Where(e => (string.IsNullOrEmpty(language) ? true : e.CountryCode.Equals(language)) && e.WebsiteUniqueId.Equals(website_id) && e.IsVisible == true).OrderBy(e => e.Importance).ToList().ForEach(c =>
                {
                    cataLogues.Add(new ArticleCatalogue
                    {
                        CatalogueId = c.CataId,
                        CatalogueName = c.CatalogueName,
                        CountryCode = c.CountryCode,
                        UniqueId = c.UniqueId,
                        CoverImageUrl = "http://img.sample-media.example" + c.CoverImagePath
                    });
                });

            }

            return cataLogues;
        }
        /// <summary>
        /// Same as the website overload but across all websites, and without UniqueId or
        /// CoverImageUrl in the results.
        /// </summary>
        public List<ArticleCatalogue> GetArticleCataLogues(string language)
        {
            List<ArticleCatalogue> cataLogues = new List<ArticleCatalogue>();
            using (Db db = new Db(true))
            {

                db.CMS_Catalogues.Where(e => (string.IsNullOrEmpty(language) ? true : e.CountryCode.Equals(language)) && e.IsVisible == true).OrderBy(e => e.Importance).ToList().ForEach(c =>
                {
                    cataLogues.Add(new ArticleCatalogue
                    {
                        CatalogueId = c.CataId,
                        CatalogueName = c.CatalogueName,
                        CountryCode = c.CountryCode,
                    });
                });

            }

            return cataLogues;
        }
        /// <summary>
        /// Returns the visible direct children of the catalogue whose CataId is cataLogueId,
        /// ordered by Importance; an unknown id simply gives an empty list.
        /// </summary>
        public List<ArticleCatalogue> GetArticleCataLogues(long cataLogueId)
        {
            List<ArticleCatalogue> cataLogues = new List<ArticleCatalogue>();
            using (Db db = new Db(true))
            {

                db.CMS_Catalogues.Where(e => e.ParentId == cataLogueId && e.IsVisible == true).OrderBy(e => e.Importance).ToList().ForEach(c =>
                {
                    cataLogues.Add(new ArticleCatalogue
                    {
                        CatalogueId = c.CataId,
                        CatalogueName = c.CatalogueName,
                        CountryCode = c.CountryCode,
                    });
                });

            }

            return cataLogues;
        }
        /// <summary>
        /// Pages visible articles of one catalogue by Importance and reports the unpaged count
        /// through total. A catalogueId of 0 drops the catalogue filter, so all visible articles
        /// are paged.
        /// </summary>
        public List<Article> GetArticles(long catalogueId, int currentIndex, int pageSize, out int total)
        {
            using (Db db = new Db(true))
            {
                // Only IsVisible is checked here; the unique-id overload further down also
                // requires ArticleStatusId 200.
                var query = db.CMS_Articles.Where(a => (catalogueId == 0 ? true : a.CataId == catalogueId) && a.IsVisible == true).OrderBy(a => a.Importance);


                var query2 = query.Select(a => new Article
                {
                    UniqueId = a.UniqueId,
                    Title = a.Title,
                    CoverImageUrl = "http://img.sample-media.example" + a.CoverImagePath
                });
                // total is counted before paging, so it covers every match and not just the
                // returned page.
                total = query2.Count();

                return query2.Skip(currentIndex * pageSize).Take(pageSize).ToList();
            }
        }
        /// <summary>
        /// Returns up to count articles flagged for the home page, in published status 200, for one
        /// website and language, lowest Importance first.
        /// </summary>
        public List<Article> GetArticlesToShowInHomePage(Guid website_unique_id, string language, int count)
        {
            using (Db db = new Db(true))
            {
                // The inner join drops articles whose CataId has no catalogue row. Unlike
                // GetArticleCataLogues, language is not optional here: an empty value must equal
                // CountryCode literally.
                var query = from a in db.CMS_Articles
                            join c in db.CMS_Catalogues on a.CataId equals c.CataId
                            where c.WebsiteUniqueId.Equals(website_unique_id) && c.CountryCode.Equals(language) && a.IsShowInHomePage == true && a.ArticleStatusId == 200
                            orderby a.Importance
                            select new Article
                            {
                                UniqueId = a.UniqueId,
                                Title = a.Title,
                                CoverImageUrl = "http://img.sample-media.example" + a.CoverImagePath

                            };
                return query.Take(count).ToList();
            }

        }
        /// <summary>
        /// Resolves the catalogue by its unique id, then pages its visible articles with status
        /// 200, ordered by Importance.
        /// </summary>
        public List<Article> GetArticles(Guid catalogue_unique_id, int currentIndex, int pageSize, out int total)
        {
            using (Db db = new Db(true))
            {

                // FirstOrDefault returns null when no catalogue has this unique id, and an empty
                // page with a total of 0 is returned in that case.
                var catalogue = db.CMS_Catalogues.FirstOrDefault(p => p.UniqueId.Equals(catalogue_unique_id));
                if (catalogue == null)
                {
                    total = 0;
                    return new List<Article>();
                }

                // The numeric CataId is copied into a local so the article query below filters on
                // a plain value.
                var catalogueId = catalogue.CataId;

                // If the found catalogue's CataId is 0, the catalogue filter is dropped and
                // articles from all catalogues are paged.
                var query = db.CMS_Articles.Where(a => (catalogueId == 0 ? true : a.CataId == catalogueId) && a.ArticleStatusId == 200 && a.IsVisible == true).OrderBy(a => a.Importance);


                var query2 = query.Select(a => new Article
                {
                    UniqueId = a.UniqueId,
                    Title = a.Title,
                    CoverImageUrl = "http://img.sample-media.example" + a.CoverImagePath
                });
                total = query2.Count();

                return query2.Skip(currentIndex * pageSize).Take(pageSize).ToList();
            }
        }

        /// <summary>
        /// Builds a full article by numeric id, loading its chapters, pictures and attachments with
        /// separate queries on the same context.
        /// </summary>
        public Article GetArticle(long articleId)
        {
            Article article = new Article();
            using (Db db = new Db(true))
            {
                // When no row matches, a is null and an exception is raised, as in GetArtice.
                var a = db.CMS_Articles.Where(p => p.ArticleId.Equals(articleId)).ToList().FirstOrDefault();
                if (a == null)
                    throw new Exception("Article not found. id:" + articleId.ToString());

                var chapters = new List<Chapter>();
                // Chapters and pictures keep their Importance order; attachments are taken in
                // whatever order the database returns.
                db.CMS_Chapters.Where(b => b.ArticleId.Equals(articleId)).OrderBy(b => b.Importance).ToList().ForEach(c =>
                {
                    chapters.Add(new Chapter
                    {
                        ChapterTitle = c.ChapterTitle,
                        Content = c.Content
                    });
                });
                var pictures = new List<Picture>();
                db.CMS_Pictures.Where(d => d.ArticleId.Equals(articleId)).OrderBy(d => d.Importance).ToList().ForEach(e =>
                {
                    pictures.Add(new Picture
                    {
                        Title = e.Title,
                        ImagePath = e.ImagePath
                    });
                });
                var attachments = new List<Attachment>();
                // Each attachment's Title comes from the FreindlyName column.
                db.CMS_Attachments.Where(f => f.ArticleId.Equals(articleId)).ToList().ForEach(g =>
                {
                    attachments.Add(new Attachment
                    {
                        Title = g.FreindlyName,
                        Extension = g.Extension,
                        VirtualPath = g.VirtualPath,
                        FileSize = g.FileSize
                    });
                });

                article.ArticleId = a.ArticleId;
                article.Title = a.Title;
                article.Content = a.Content;
                article.Chapters = chapters;
                article.Pictures = pictures;
                article.Attachments = attachments;
                article.CreatedOn = a.CreatedOn;
                // An article that was never modified reports its creation time as ModifiedOn, so
                // callers always get a value.
                if (a.ModifiedOn.HasValue)
                    article.ModifiedOn = a.ModifiedOn.Value;
                else
                    article.ModifiedOn = a.CreatedOn;
            }
            return article;
        }
        /// <summary>
        /// Same assembly as GetArticle but looks the article up by UniqueId and filters the child
        /// rows by the found ArticleId.
        /// </summary>
        public Article GetArtice(Guid artileIdUniqueId)
        {
            Article article = new Article();
            using (Db db = new Db(true))
            {
                var query = db.CMS_Articles.Where(p => p.UniqueId == artileIdUniqueId);
                // FirstOrDefault runs as a single-row query here, whereas GetArticle first loads
                // every match into a list.
                var a = query.FirstOrDefault();
                if (a == null)
                    throw new Exception("找不到对应的文章。unique id:" + artileIdUniqueId.ToString());

                var chapters = new List<Chapter>();
                db.CMS_Chapters.Where(b => b.ArticleId.Equals(a.ArticleId)).OrderBy(b => b.Importance).ToList().ForEach(c =>
                {
                    chapters.Add(new Chapter
                    {
                        ChapterTitle = c.ChapterTitle,
                        Content = c.Content
                    });
                });
                var pictures = new List<Picture>();
                // Pictures are not ordered by Importance in this method, so their order can differ
                // from GetArticle's for the same article.
                db.CMS_Pictures.Where(d => d.ArticleId.Equals(a.ArticleId)).ToList().ForEach(e =>
                {
                    pictures.Add(new Picture
                    {
                        Title = e.Title,
                        ImagePath = e.ImagePath
                    });
                });
                var attachments = new List<Attachment>();
                db.CMS_Attachments.Where(f => f.ArticleId.Equals(a.ArticleId)).ToList().ForEach(g =>
                {
                    attachments.Add(new Attachment
                    {
                        Title = g.FreindlyName,
                        Extension = g.Extension,
                        VirtualPath = g.VirtualPath,
                        FileSize = g.FileSize
                    });
                });

                article.ArticleId = a.ArticleId;
                article.Title = a.Title;
                article.Content = a.Content;
                article.Chapters = chapters;
                article.Pictures = pictures;
                article.Attachments = attachments;
                article.CreatedOn = a.CreatedOn;
                if (a.ModifiedOn.HasValue)
                    article.ModifiedOn = a.ModifiedOn.Value;
                else
                    article.ModifiedOn = a.CreatedOn;
            }
            return article;
        }

        /// <summary>
        /// Finds a visible, non-deleted catalogue by unique id and returns all non-deleted
        /// catalogues sharing its ParentId, so the list holds it and its siblings.
        /// </summary>
        public List<ArticleCatalogue> GetArticleCataLogues(Guid cataLogueUniqueId)
        {
            List<ArticleCatalogue> cataLogues = new List<ArticleCatalogue>();
            using (Db db = new Db(true))
            {
                // DeletionStateCode 0 marks rows that are kept; the same test is applied to the
                // siblings below.
                var query = db.CMS_Catalogues.Where(e => e.UniqueId == cataLogueUniqueId && e.IsVisible == true && e.DeletionStateCode == 0).OrderBy(e => e.Importance);
                CMS_Catalogues parentCata = query.FirstOrDefault();
                if (parentCata == null)
                {
                    // A missing, hidden or deleted catalogue ends the call with an exception
                    // rather than an empty list.
                    throw new Exception("找不到该栏目 UniqueId  id:" + cataLogueUniqueId.ToString());
                }
                // Siblings are filtered only on deletion state, so hidden siblings are included.
                // The found catalogue always matches its own ParentId and appears in the result.
                db.CMS_Catalogues.Where(a => a.ParentId == parentCata.ParentId && a.DeletionStateCode == 0).OrderBy(a => a.Importance).ToList().ForEach(c =>
                {
                    cataLogues.Add(new ArticleCatalogue
                    {
                        CatalogueId = c.CataId,
                        CatalogueName = c.CatalogueName,
                        CountryCode = c.CountryCode,
                        UniqueId = c.UniqueId,
                    });
                });
            }

            return cataLogues;
        }
    }
}
