using Mellatec;
using Mellatec.Coupons.Services;
using Mellatec.Items.Services;
using Mellatec.Server.Services.Contracts;
using Xunit;

namespace Erp.Tests
{
    public class Part011CouponsRegisterTests
    {
        [Fact]
        public void CouponAndActivityServicesResolveAfterTheCouponsRegister()
        {
            Mellatec.Coupons.Services.Register.ServiceRegister.Do();

            Assert.IsType<CouponService>(Kernel.GetService<ICouponService>());
            Assert.IsType<ActivityService>(Kernel.GetService<IActivityService>());
        }
    }
}
