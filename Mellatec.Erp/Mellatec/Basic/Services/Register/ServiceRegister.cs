using Mellatec.Basic.Contracts;

namespace Mellatec.Basic.Services.Register
{
    /// <summary>
    /// Registers the basic services.
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
            Kernel.AddService<IBasicService, BasicService>();
        }
    }
}
