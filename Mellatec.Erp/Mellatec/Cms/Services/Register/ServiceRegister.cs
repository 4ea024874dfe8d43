using Mellatec.Cms.Contracts;
using Mellatec.Cms.Services;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Cms.Services.Register
{
    /// <summary>
    /// Binds the article, vote and question contracts to their implementations in the central kernel.
    /// </summary>
    public class ServiceRegister
    {
        /// <summary>
        /// Call at startup, before anything resolves IArticleService, IVoteService or IQuestionService.
        /// </summary>
        public static void Do()
        {
            Kernel.AddService<IArticleService, ArticleService>();
            Kernel.AddService<IVoteService, VoteService>();
            Kernel.AddService<IQuestionService, QuestionService>();
        }
    }
}
