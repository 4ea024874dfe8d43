namespace Mellatec.Trace.Services.Register
{
    /// <summary>
    /// Registers the trace services. The programs call it at their start; no code resolves a
    /// service of this group through the kernel, so there is nothing to add.
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
        }
    }
}
