namespace Mellatec.Api.SysCodes
{
    /// <summary>
    /// The message groups (MellatecException's context_id) of the ERP web pages' coded errors, one enum a page, its members
    /// the messages the page raises. Nothing here tells their numbers: each page's group is numbered here in the order of the pages (1, 2), chosen.
    /// </summary>
    public static class AreaErpWeb
    {
        /// <summary>
        /// 027's Package/InternationalPackageChoiseAddress: the customer code given names no customer.
        /// </summary>
        public enum InternationalPackageChoiseAddress
        {
            SyCode_CustomerDoesNotExistPlaseRetry = 1
        }

        /// <summary>
        /// 027's Package/InternationalPackageCreateAddress: the customer code given names no customer.
        /// </summary>
        public enum InternationalPackageCreateAddress
        {
            SyCode_CustomerDoesNotExistPlaseRetry = 2
        }
    }
}
