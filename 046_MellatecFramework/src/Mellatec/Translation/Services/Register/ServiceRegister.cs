namespace Mellatec.Translation.Services.Register
{
    /// <summary>
    /// Registers the translation services.
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
        }
    }
}
