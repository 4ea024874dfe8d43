using Mellatec.Cms.Contracts;
using Mellatec.Cms.Services;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Cms.Services.Register
{
    /// <summary>
    /// Binds the article and vote contracts to their implementations in the central kernel.
    /// </summary>
    public class ServiceRegister
    {
        /// <summary>
        /// Call at startup, before anything resolves IArticleService or IVoteService.
        /// </summary>
        public static void Do()
        {
            Kernel.AddService<IArticleService, ArticleService>();
            Kernel.AddService<IVoteService, VoteService>();
        }
    }
}
