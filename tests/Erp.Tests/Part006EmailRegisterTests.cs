using Mellatec;
using Mellatec.Basic.Contracts;
using Mellatec.Email.Services;
using Mellatec.Email.Services.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Server.Services.Services;
using Xunit;

namespace Erp.Tests
{
    public class Part006EmailRegisterTests
    {
        [Fact]
        public void MailNoticeAndTextServicesResolveAfterTheEmailRegister()
        {
            // Registration has to run before the lookups, since resolving depends on what Do put
            // into Kernel.
            Mellatec.Email.Services.Register.ServiceRegister.Do();

            Assert.IsType<EmailService>(Kernel.GetService<IEmailSendService>());
            Assert.IsType<NotifyService>(Kernel.GetService<INotifyService>());
            Assert.IsType<SmsService>(Kernel.GetService<ISmsService>());
        }
    }
}
