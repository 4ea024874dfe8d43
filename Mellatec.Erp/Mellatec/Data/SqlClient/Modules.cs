namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The modules whose numbers make up a MellatecException's code (status.module.code): the
    /// customer API's login and customer services (Service.Login, 176, the module of the
    /// customer API's errors).
    /// </summary>
    public static class Modules
    {
        /// <summary>
        /// The orders module (177), whose 51 is an order not found (CancelCustomerOrder's 400.177.51).
        /// </summary>
        public const int ApiOrderService = 177;

        /// <summary>
        /// The warehouse's errors (100), the service number 027's transfer pages give their message group 245 (100.245.5: no number scanned).
        /// </summary>
        public const int Wms = 100;

        public enum Service
        {
            Login = 176
        }
    }
}
