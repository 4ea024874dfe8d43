namespace Mellatec.Api.Exceptions
{
    /// <summary>
    /// The message numbers of the Orders API's coded errors (MellatecException(service, opCode, culture)): a parameter that is
    /// not valid, no box or order given, no expected freight found. Plain chosen values.
    /// </summary>
    public static class ApiErrorMessage
    {
        public const long SYSTEM_COMMON_MESSAGE_004 = 4;

        public const long EXPRESS_NO_INVALID = 101;

        public const long EXPRESS_EXPECTFREIGHT_IS_NULL = 102;
    }
}
