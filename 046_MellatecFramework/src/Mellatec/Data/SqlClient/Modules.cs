namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The modules whose numbers make up a MellatecException's code (status.module.code): the
    /// customer API's login and customer services (Service.Login, 176, the module of the
    /// customer API's errors).
    /// </summary>
    public static class Modules
    {
        public enum Service
        {
            Login = 176
        }
    }
}
