namespace Mellatec.Messages
{
    /// <summary>
    /// The text-message errors (Resource.SendSms): a code not found, a code out of time, an
    /// account without a member.
    /// </summary>
    public sealed class SendSmsResource
    {
        public readonly int NOT_ACTIVATE = 14;

        public readonly int ACCOUNT_NOT_NAME = 19;

        public readonly int MSG_OUTTIME = 37;

        public static explicit operator int(SendSmsResource resource)
        {
            return 176;
        }
    }
}
