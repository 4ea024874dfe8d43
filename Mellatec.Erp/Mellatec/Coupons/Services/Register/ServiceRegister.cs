/*
 * Registers the coupon and activity services with the kernel, mapping each contract interface to
 * its implementing class.
 */
using Mellatec.Items.Services;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Coupons.Services.Register
{
    public class ServiceRegister
    {
        public static void Do()
        {
            Kernel.AddService<ICouponService, CouponService>();
            Kernel.AddService<IActivityService, ActivityService>();
        }
    }
}
