using Mellatec.Server.Services.Contracts;

namespace Mellatec.Translation.Services.Register
{
    /// <summary>
    /// Registers the translation service.
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
            Kernel.AddService<ITranslateService, TranslateService>();
        }
    }
}
