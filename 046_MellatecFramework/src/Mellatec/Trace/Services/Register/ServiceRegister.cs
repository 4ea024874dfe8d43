namespace Mellatec.Trace.Services.Register
{
    /// <summary>
    /// Registers the trace services.
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
        }
    }
}
