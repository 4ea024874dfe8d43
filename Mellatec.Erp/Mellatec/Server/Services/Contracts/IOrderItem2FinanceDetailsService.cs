namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The service that books order and purchase items into the finance details. The finance
    /// register binds it; no caller of the programs calls a member of it through the kernel.
    /// </summary>
    public interface IOrderItem2FinanceDetailsService
    {
    }
}
