using Mellatec;
using Mellatec.Server.Services.Contracts;
using Mellatec.Taobao.Services;

namespace Galrenex.Taobao.Services.Register
{
    /// <summary>
    /// Registers the Taobao services of part 044: the authorization, the purchase and the product service.
    /// Of ITaobaoProductMultilingualService's two implementations there, DORNEVELProductMultilingualService is the
    /// fuller (it also takes a Dorbetix product id and fills the supplier); TaoWorldProductMultilingualService stays.
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
            Kernel.AddService<ITaobaoAuthService, TaobaoAuthService>();
            Kernel.AddService<ITaobaoPurchaseService, TaobaoPurchaseService>();
            Kernel.AddService<ITaobaoProductMultilingualService, DORNEVELProductMultilingualService>();
        }
    }
}
