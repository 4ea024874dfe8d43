namespace Mellatec.Api.Enums
{
    /// <summary>A back-office user's role, as IPassportService.GetBackgroundUsersOfWebsite takes it: CustomerService, the customer service that audits orders, is 28 (the id 024's SystemAutoAsignAuditCSWorker asks for).</summary>
    public enum BackgroundUserRoles
    {
        CustomerService = 28
    }
}
