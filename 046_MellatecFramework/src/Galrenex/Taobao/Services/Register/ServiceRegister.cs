using Mellatec;
using Mellatec.Server.Services.Contracts;
using Mellatec.Taobao.Services;

namespace Galrenex.Taobao.Services.Register
{
    /// <summary>
    /// Registers the Taobao services of part 044: the authorization and the purchase service.
    /// ITaobaoProductMultilingualService has two implementations there (DORNEVELProductMultilingualService,
    /// TaoWorldProductMultilingualService) and no caller tells which one the programs use, so it stays unregistered.
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
            Kernel.AddService<ITaobaoAuthService, TaobaoAuthService>();
            Kernel.AddService<ITaobaoPurchaseService, TaobaoPurchaseService>();
        }
    }
}
