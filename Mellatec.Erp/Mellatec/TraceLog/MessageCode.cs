namespace Mellatec.TraceLog
{
    /// <summary>
    /// The message groups (context ids) of a coded MellatecException: service.context.opCode, e.g. the
    /// passport's "300.247.7" (a wrong password).
    /// </summary>
    public static class MessageCode
    {
        public const int DefaultError = 247;

        public const int InvalidSessionKey = 401;
    }
}
