namespace Mellatec.Mall.Service.Register
{
    /// <summary>
    /// Registers the mall services. The Orders API calls it at its start; the mall contract that
    /// code resolves here (IMallService) has no implementation in any part, so there is nothing to
    /// add (IMallBalanceService is registered by the finance register).
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
        }
    }
}
