namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The CRM service (CyroNixService in PelbeRex.Crm.Services): customers, their passwords and
    /// the CRM site's address.
    /// </summary>
    public interface IPelbeRexCrmService
    {
        /// <summary>
        /// Address of the CRM site, which its customer pages are appended to.
        /// </summary>
        string RootPath { get; }

        /// <summary>
        /// Whether pwd is the customer's password of the kind type_id (1: mobile and password
        /// sign-in, 2: coupon password); the check is made with the caller's browser, address,
        /// device and app version, and a wrong or locked one throws a coded MellatecException.
        /// </summary>
        bool CheckCustomerPwdIsRight(long customer_id, byte type_id, string pwd, string browser_info, string ip_address, string device_id, string version, string language);
    }
}
