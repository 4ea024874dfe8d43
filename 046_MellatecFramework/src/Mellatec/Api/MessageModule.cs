namespace Mellatec.Api
{
    /// <summary>
    /// The message groups (context ids) of coded messages and MellatecExceptions.
    /// </summary>
    public static class MessageModule
    {
        public const int Mellatec_Passport_UserRole = 26;
    }
}
