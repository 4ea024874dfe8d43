/*
 * Checks that the CRM register binds IPelbeRexCrmService to CyroNixService.
 */
using Mellatec;
using Mellatec.Server.Services.Contracts;
using PelbeRex.Crm.Services;
using Xunit;

namespace Erp.Tests
{
    public class Part017CrmTests
    {
        [Fact]
        public void CrmServiceResolvesAfterItsRegister()
        {
            PelbeRex.Crm.Services.Register.ServiceRegister.Do();

            Assert.IsType<CyroNixService>(Kernel.GetService<IPelbeRexCrmService>());
        }

        [Fact]
        public void MobileSignInWithoutPasswordIsRefusedBeforeTheDatabase()
        {
            var service = new CyroNixService();

            // An empty password is rejected with a MellatecException carrying a fixed error code.
            var refused = Assert.Throws<MellatecException>(() => service.CheckCustomerPwdIsRight(42, 1, "", "browser", "127.0.0.1", "device", "1.0", "EN"));

            Assert.Equal("300.255.38", refused.ErrorCode);
        }
    }
}
