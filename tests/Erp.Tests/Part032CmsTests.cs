/*
 * Checks that once the CMS ServiceRegister.Do has run, the kernel returns ArticleService for
 * IArticleService and VoteService for IVoteService. Registration must therefore come before either
 * lookup.
 */
using Mellatec;
using Mellatec.Cms.Contracts;
using Mellatec.Cms.Services;
using Mellatec.Server.Services.Contracts;
using Xunit;

namespace Erp.Tests
{
    public class Part032CmsTests
    {
        [Fact]
        public void ArticleAndVoteServicesResolveAfterTheirRegister()
        {
            Mellatec.Cms.Services.Register.ServiceRegister.Do();

            Assert.IsType<ArticleService>(Kernel.GetService<IArticleService>());
            Assert.IsType<VoteService>(Kernel.GetService<IVoteService>());
        }
    }
}
