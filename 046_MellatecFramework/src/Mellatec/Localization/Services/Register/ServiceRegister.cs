namespace Mellatec.Localization.Services.Register
{
    /// <summary>
    /// Registers the localization services.
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
        }
    }
}
