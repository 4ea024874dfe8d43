namespace Mellatec.Api
{
    /// <summary>
    /// The application a customer's password check comes from, as the Orders API hands it to
    /// IPelbeRexCrmService.CheckCustomerPwdIsRight's type_id: the CRM portal app checks the pay password (1).
    /// </summary>
    public enum PlatformType : byte
    {
        CrmPortalApp = 1
    }
}
